/*
 * Drives the restaurant sale form: it resets or fills the controls from the sale held in _Venta,
 * validates and saves it, prints its documents, and handles the detail grid and lookup events. A
 * save in Guardar runs in a fixed order. It checks the form, copies the boxes into _Venta and
 * computes the total and balance. It then opens the payment-method dialog, asks for confirmation
 * and saves through Ventas.Get().Guardar. After that it prints, optionally edits remission guides,
 * and finally resets the form with ConfigurarCampos(3). The form and its handlers share _Venta and
 * the flags Cancel, OkReturn, Editando, IsDoubleClick and RowsScrolling, and most handlers turn
 * exceptions into a message box.
 */
namespace Ixmezo.Winforms.Ventas
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Contabilidad;
    using Ixmezo.Negocio.CuentasPorCobrar;
    using Ixmezo.Negocio.Remisiones;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Ventas;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Reportes;
    using Ixmezo.Winforms;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Remisiones;
    using SpreadsheetLight;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using CuentaPorCobrar = Ixmezo.Entidades.CuentaPorCobrar;
    using Remision = Ixmezo.Entidades.Remision;
    using Tercero = Ixmezo.Entidades.Tercero;

    public partial class frmEdicionVentaRestaurante : Edicion
    {
        #region Métodos

        /// <summary>
        /// Each value of orden has its own separate if block, so 0, 1, 2 and 3 each run one branch
        /// and any other value does nothing. Orders 0 and 3 clear _Venta and the inputs, 1 reloads
        /// the default client and the seller, and 2 copies an already loaded _Venta into the
        /// controls. An exception in any branch is shown in a message box and is not passed on.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Limpiar runs first, so the ConfigurarClienteVendedor call below reads
                    // DocumentoId from the sale as it is after the reset.
                    _Venta.Limpiar();
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtCodigoVendedor.Text = null;
                    txtNombreVendedor.Text = null;
                    txtConcepto.Text = null;
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;
                    ConfigurarClienteVendedor(_Venta.DocumentoId);
                    ConsultarDetalle();
                    // This keeps the user's column but moves to the first row. It needs
                    // ConsultarDetalle to leave at least one row and a current cell; otherwise the
                    // catch shows the exception.
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                    ConfigurarClienteVendedor(3);
                    MostrarTotal();
                    // In Agregar mode, a parameter value of "S" (compared in upper case) sends
                    // focus straight to the grid, and any other value sends it to the client name
                    // box. In other modes focus goes to the number box, where Enter loads a sale.
                    if (_Venta.Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }
                if (orden.Equals(1))
                {
                    // Both ids are zeroed before the lookups. If a lookup leaves one unset,
                    // Guardar's checks for ids above zero block the save instead of a stale id
                    // being kept.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // The client stored in the sale must still exist; on an empty result the
                    // branch returns with none of the controls filled.
                    List<Tercero> Terceros = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (Terceros.Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Venta.Numero.ToString();
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    txtPorcentajeDescuento.Text = _Venta.PorcentajeDescuento.ToString();
                    txtImpuesto.Text = _Venta.IVA.ToString();
                    txtNotas.Text = _Venta.Notas;
                    // The seller id is copied before BuscarTercero runs, so the seller lookup uses
                    // the id stored in the sale even if the client lookup changes
                    // _Venta.VendedorId.
                    int VendedorId = _Venta.VendedorId;
                    BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    BuscarVendedor(VendedorId.ToString(), 0, true);
                    // The combos are set again after the lookups, so the stored payment form and
                    // price list win over any selection the lookups change.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes the bound controls reread every item without
                    // rebuilding their schema, and Refresh repaints the grid with the loaded
                    // lines.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    txtConcepto.Text = _Venta.Concepto;
                }
                // This is the reset used after a save. Unlike order 0 it writes a fixed series,
                // calls ConfigurarCliente, and leaves the seller boxes as they are, so the seller
                // carries over to the next sale.
                if (orden.Equals(3))
                {
                    _Venta.Limpiar();
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtConcepto.Text = null;
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;
                    ConfigurarCliente(_Venta.DocumentoId);
                    ConsultarDetalle();
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                    ConfigurarClienteVendedor(3);
                    MostrarTotal();
                    if (_Venta.Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }
                        // In Agregar mode the series and number held by the cleared sale replace
                        // the fixed defaults written above.
                        txtSerie.Text = _Venta.Serie;
                        txtNumero.Text = _Venta.Numero.ToString();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes product details to the status label for the current grid row. The grid row index
        /// is also used as the index into _Venta.Detalle, so both must keep the same order. Nothing
        /// happens unless there are lines, a current row exists and that line is Seleccionado,
        /// which leaves the label's old text in place.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if ((_Venta.Detalle.Count > 0) && (grdDetalle.Rows.Count > 0) && grdDetalle.CurrentRow != null)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Genero.ToUpper().Equals("FISICO"))
                        {
                            int BodegaId = Variables.PuntoEmision.BodegaId;
                            int ProductoId = _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                            // Stock is asked for the emission point's warehouse as of the typed
                            // emission date; text that is not a date throws and is shown by the
                            // catch.
                            decimal Stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(BodegaId, ProductoId, Convert.ToDateTime(txtFechaEmision.Text));
                            // The position shown is 1-based. For example, on the third row with
                            // NumeroRegistros 5, 8 lines, a product "Pan", 24 units per box and
                            // stock 40, the label reads "3/5/8, Pan, Unidades Caja: 24, Stock:
                            // 40".
                            string Informacion = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _Venta.NumeroRegistros.ToString() + "/" + _Venta.Detalle.Count.ToString() + ", " + _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto +
                                ", Unidades Caja: " + Math.Round(_Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto, 2) + ", Stock: " + Stock;
                            lblStatusGrid.Text = Informacion;
                        }
                        else
                        {
                            lblStatusGrid.Text = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each failed check shows a message, focuses the field involved where there is one, and
        /// returns before anything is saved. An exception anywhere ends in the catch, which shows
        /// its message.
        /// </summary>
        private void Guardar()
        {
            try
            {
                List<PuntoEmision> PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo();
                string okCancel = null;
                // The warning appears only when the parameter is "S" and more than one emission
                // point exists. Its default button is No, and answering No ends before any state
                // changes.
                if (Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S"))
                {
                    if (PuntosEmision.Count > 1)
                    {
                        // DialogResult.ToString() yields "Yes" or "No", which is why the answers
                        // are compared as strings.
                        okCancel = MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();
                        if (okCancel == "No")
                        {
                            return;
                        }
                    }
                }
                okCancel = null;
                // Cancel starts each attempt as false and becomes true only when the user declines
                // the final confirmation.
                Cancel = false;
                // Totals are refreshed from the grid before any check, so the saved figures match
                // what is on screen.
                MostrarTotal();
                // Cambiar mode requires a sale to be already loaded, which means a VentaId above
                // zero.
                if ((_Venta.Modo == Ixmezo.Negocio.Sistema.Modo.Cambiar) && (_Venta.VentaId <= 0))
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The combo value is copied only when something is selected. With no selection,
                // the id already in _Venta is kept and must be above zero.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                }
                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboListasVenta.Focus();
                    return;
                }
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    // The payment form is taken from _FormasPago at the combo's selected index, so
                    // that list must be in the same order as the combo's items.
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }
                // The emission point and warehouse always come from the session's
                // Variables.PuntoEmision and not from the form; a warehouse id of zero or less
                // blocks the save.
                _Venta.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
                _Venta.PuntoEmision = Variables.PuntoEmision;
                _Venta.BodegaId = Variables.PuntoEmision.BodegaId;
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreCliente.Focus();
                    return;
                }
                // The seller is looked up again from the code box just before the check, so a code
                // edited after loading is what gets saved.
                BuscarVendedor(txtCodigoVendedor.Text, 1, false);
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreVendedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }
                _Venta.TipoVentaId = 0;
                // Convert.ToDateTime and Convert.ToInt32 throw on text that is not a date or an
                // integer, and the catch then shows the error with nothing saved.
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = "";
                _Venta.Notas = txtNotas.Text;
                // The total is computed first so that the balance, calculated with balance
                // calculation switched on just for this call, starts from the new total.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = chkNumeracionManual.Checked;

                // manejo de formas de pago en restaurante
                frmEdicionMetodosPagoVenta EdicionMetodosPagoVenta = new frmEdicionMetodosPagoVenta(_Venta);
                // The dialog works on the same _Venta object. Closing it without OkReturn returns
                // silently with Cancel still false, while declining the next question sets Cancel
                // to true.
                EdicionMetodosPagoVenta.ShowDialog();
                if (EdicionMetodosPagoVenta.OkReturn)
                {
                    okCancel = MessageBox.Show("¿Desea guardar esta venta?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (okCancel == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else return;


                // Guardar is reached only after every check and both dialogs have passed. OkReturn
                // is set after it returns, so an exception during the save leaves OkReturn as it
                // was, and the printing uses the VentaId held by _Venta after the save.
                Ventas.Get().Guardar(_Venta);
                OkReturn = true;
                Imprimir(_Venta.VentaId);
                ImprimirComprobanteIngreso(_Venta.VentaId);
                // With the parameter set to "S", a new sale opens a guide editor for it. A changed
                // sale looks up its guides: with none it warns, with one it offers to edit that
                // guide, and with several it lets the user pick one from a list first.
                if (Variables.Parametros.Emitir_Guiar_Remision_En_Venta.ToUpper().Equals("S"))
                {
                    if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                    {
                        frmEdicionRemisionVenta EdicionRemisionVenta = new frmEdicionRemisionVenta(_Venta.Modo, _Venta.VentaId);
                        EdicionRemisionVenta.ShowDialog();
                    }
                    else
                    {
                        List<Remision> Remisiones = RemisionPorVenta.Get().ConsultarPorVenta(_Venta.VentaId);
                        if (Remisiones.Count <= 0)
                        {
                            MessageBox.Show("Esta venta no tiene [Guía de Remisión] relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (Remisiones.Count == 1)
                            {
                                okCancel = MessageBox.Show("Esta venta tiene relacionada la [Guía de Remisión " + Remisiones[0].Serie + "-" + Remisiones[0].Numero.ToString() + "] ¿Desea modificarla?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                                if (okCancel == "Yes")
                                {
                                    frmEdicionRemisionVenta EdicionRemisionVenta = new frmEdicionRemisionVenta(Ixmezo.Negocio.Sistema.Modo.Cambiar, Remisiones[0].RemisionId);
                                    EdicionRemisionVenta.ShowDialog();
                                }
                            }
                            else
                            {
                                okCancel = MessageBox.Show("Esta venta tiene relacionadas varias [Guías de Remisión] ¿Desea seleccionar una para modificarla?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                                if (okCancel == "Yes")
                                {
                                    frmConsultaRemisiones ConsultaRemisiones = new frmConsultaRemisiones(_Venta.VentaId);
                                    ConsultaRemisiones.ShowDialog();
                                    if (ConsultaRemisiones.OkReturn)
                                    {
                                        // The guide editor opens in Cambiar mode with the RemisionId
                                        // chosen in the Remisiones list.
                                        frmEdicionRemisionVenta EdicionRemisionVenta = new frmEdicionRemisionVenta(Ixmezo.Negocio.Sistema.Modo.Cambiar, Convert.ToInt32(ConsultaRemisiones.ValReturn));
                                        EdicionRemisionVenta.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                }
                // Both print methods catch their own errors, so a print failure still reaches this
                // reset. An exception in the guide steps skips it, because the outer catch runs
                // instead.
                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs only for new sales when the parameter is "S". It takes the sale's first receivable
        /// and that receivable's first cash-book payment detail, and prints the income voucher for
        /// that LibroCajaId. Any exception becomes one generic message.
        /// </summary>
        private void ImprimirComprobanteIngreso(int ventaId)
        {
            try
            {
                if (Variables.Parametros.Generar_Comprobante_Ingreso_Ventas.ToUpper().Equals("S")
                    && _Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    List<CuentaPorCobrar> CuentasPorCobrar = CuentasPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
                    if (CuentasPorCobrar.Count > 0)
                    {
                        List<DetallePagosLibroCajaCuentaPorCobrar> DetallesPago = PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(CuentasPorCobrar[0].CuentaPorCobrarId);
                        if (DetallesPago.Count > 0)
                        {
                            // The document type comes from the constant cast to int, and the id
                            // printed is the cash-book entry, not the sale.
                            frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, DetallesPago[0].LibroCajaId);
                            frmImpresionComprobante.ShowDialog();
                            frmImpresionComprobante.Dispose();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints the sale's own voucher, then an optional second document when the XML file
        /// exists. The relative file name is resolved against the process's working directory. Any
        /// exception, including one from the second print after the first has finished, shows one
        /// generic message.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                frmImpresionComprobante.ShowDialog();
                frmImpresionComprobante.Dispose();

                // Impresión adicional
                if (File.Exists("ImpresionDocumentosAdicionalesVenta.xml"))
                {
                    Ixmezo.Configuracion.Xml xml = new Ixmezo.Configuracion.Xml("ImpresionDocumentosAdicionalesVenta.xml");
                    // Each setting is read under the company's identification, with the third
                    // argument used when it is missing. An empty Matricial or Formato leaves the
                    // print form's own setting unchanged.
                    string Mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "");
                    string DocumentoId = xml.GetValue(Variables.Empresa.Identificacion, "DocumentoId", "6");
                    string Matricial = xml.GetValue(Variables.Empresa.Identificacion, "Matricial", "");
                    string Formato = xml.GetValue(Variables.Empresa.Identificacion, "Formato", "");
                    if (!string.IsNullOrEmpty(Mensaje))
                    {
                        MessageBox.Show(Mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    frmImpresionComprobante frmImpresionComprobante_ = new frmImpresionComprobante(Convert.ToInt32(DocumentoId), ventaId);
                    if (!string.IsNullOrEmpty(Matricial))
                    {
                        bool m = false;
                        // Matricial "1" selects matrix printing and any other integer clears it;
                        // text that is not an integer throws into the catch before the second
                        // document is shown.
                        if (Convert.ToInt32(Matricial) == 1)
                        {
                            m = true;
                        }
                        frmImpresionComprobante_.ConfigurarMatricial(m);
                    }
                    if (!string.IsNullOrEmpty(Formato))
                    {
                        frmImpresionComprobante_.ConfigurarFormato(Formato);
                    }
                    frmImpresionComprobante_.ShowDialog();
                    frmImpresionComprobante_.Dispose();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion Métodos

        #region Eventos

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Enter loads the sale with this series and number. A number box that does not
                    // hold a number ends in the catch handler.
                    BuscarVenta(_Venta.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The client search is opened filtered to clients. A confirmed choice is passed as
                // text to BuscarTercero with the same second argument that order 2 uses for a
                // stored TerceroId.
                frmConsultaTercero frmConsultaTercero = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen date is written in short format and given to the sale, and then the
                // detail and totals are queried again for that date.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// IsDoubleClick is consumed once: it cancels the edit it triggered and is cleared. Any
        /// other edit sets Editando until CellEndEdit. Starting to edit the code or name column,
        /// whose names are compared in lower case, first calls LimpiarDetalle.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                else
                {
                    Editando = true;
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")
                        || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The product panel is hidden before the product at the grid's current row is
            // assigned, so _Productos must be in the same order as grdProductos. With no current
            // row the exception is shown by the catch.
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid can reuse one editing control across cells, so the handler is removed
                // before it is added. Without the removal, each edit would add another
                // subscription and ValidarDigitoCelda would run several times per key.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter searches clients by the typed name text, using 3 as the second
                    // argument.
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion Eventos

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product list always hides it and returns focus to the detail grid.
                this.pnlproductos.Visible = false;
                this.grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll value is stored whichever bar moved, because the event's orientation is
            // not checked.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // On entering the grid its header turns blue with white text (RGB 0, 84, 227 and
                // 255, 255, 255).
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
