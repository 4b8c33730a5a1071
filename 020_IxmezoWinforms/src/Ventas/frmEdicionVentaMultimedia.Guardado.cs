/*
 * Drives the sale editing form: resetting or filling its controls, validating and saving the sale,
 * printing it and following up with remission guides, plus the grid and lookup event handlers.
 * ConfigurarCampos is the hub: order 0 and 3 reset the form for a new sale, 1 applies default
 * customer and vendor, and 2 copies an already loaded _Venta into the controls. Guardar copies the
 * controls into the shared _Venta, runs the payment-methods dialog, saves, prints the document and
 * income voucher, then calls ConfigurarCampos(3) to get ready for the next sale. The grid handlers
 * share the IsDoubleClick and Editando flags with other parts of the form.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.Remisiones;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Remisiones;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Ventas
{
    using Sistema = Ixmezo.Negocio.Sistema;
    using Tercero = Ixmezo.Entidades.Tercero;
    using Terceros = Ixmezo.Negocio.Sistema.Terceros;
    using Productos = Ixmezo.Negocio.Sistema.Productos;
    using Venta = Ixmezo.Negocio.Ventas.Venta;
    using Remision = Ixmezo.Entidades.Remision;
    using CuentaPorCobrar = Ixmezo.Entidades.CuentaPorCobrar;
    public partial class frmEdicionVentaMultimedia : Edicion
    {
        /// <summary>
        /// Each orden value runs its own block; the checks are separate ifs, but one value matches
        /// only one block, and any other value does nothing. Any exception in a block is shown as a
        /// message box, and the steps after it are skipped.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Clears the sale object first, so the lookups and detail queries below work
                    // against an empty sale and not the previous one.
                    _Venta.Limpiar();
                    // Re-runs the emission-point change handler by hand (null event args) so
                    // values tied to the selected point are applied to the cleared sale.
                    this.cboPuntosEmision_SelectionChange(this, null);
                    this.txtNumero.Text = "0";
                    this.txtCodigoTercero.Text = null;
                    this.txtIdentificacion.Text = null;
                    this.txtNombreCliente.Text = null;
                    this.txtCodigoVendedor.Text = null;
                    this.txtNombreVendedor.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtReferencia.Text = null;
                    this.txtPorcentajeDescuento.Text = "0.00";
                    this.txtICE.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    this.lblFlagCliente.Visible = false;
                    // Called twice: first with the sale's document id, then with 3 after the
                    // detail grid is reloaded.
                    this.ConfigurarClienteVendedor(_Venta.DocumentoId);
                    this.ConsultarDetalle();
                    // Moves the cursor to the first row while keeping the current column; this
                    // needs ConsultarDetalle to leave at least one row and a current cell,
                    // otherwise the indexing throws and the catch shows the message.
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[0].Cells[this.grdDetalle.CurrentCell.ColumnIndex];
                    this.ConfigurarClienteVendedor(3);
                    this.MostrarTotal();
                    // In add mode the focus depends on the parameter: with "S" (any case) the
                    // customer is predefined, so the user starts in the detail grid; otherwise in
                    // the customer name. In other modes the user starts at the number to look up
                    // an existing sale.
                    if (_Venta.Modo == Sistema.Modo.Agregar)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            this.grdDetalle.Focus();
                        }
                        else
                        {
                            this.txtNombreCliente.Focus();
                        }
                    }
                    else
                    {
                        this.txtNumero.Focus();
                    }
                }

                if (orden.Equals(1))
                {
                    // Customer and vendor ids are zeroed before the lookups, so if the default
                    // customer code or the vendor code is not found the ids stay at 0, which
                    // Guardar later rejects.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    this.BuscarTercero(
                        Variables.Parametros.Codigo_Cliente_Predeterminado_Factura,
                        1
                    );
                    this.BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    this.ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // Order 2 expects _Venta to be loaded already; if its customer id does not
                    // exist the form is left as it was and nothing more is copied.
                    List<Tercero> oListaT = Terceros.Get().Consultar(_Venta.TerceroId);
                    if (!(oListaT.Count > 0))
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    this.txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                    this.txtNumero.Text = _Venta.Numero.ToString();
                    this.cboPuntosEmision.SelectedValue = _Venta.PuntoEmisionId;
                    this.cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    this.txtPorcentajeDescuento.Text = _Venta.PorcentajeDescuento.ToString();
                    this.txtReferencia.Text = _Venta.Referencia;
                    this.txtImpuesto.Text = _Venta.IVA.ToString();
                    this.txtMiscelaneos.Text = _Venta.Miscelaneos.ToString();
                    this.txtNotas.Text = _Venta.Notas;
                    // The vendor id is read before BuscarTercero runs, so BuscarVendedor receives
                    // the id the sale held on entry even if the customer lookup changes
                    // _Venta.VendedorId.
                    int ventaId = _Venta.VendedorId;
                    this.BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    this.BuscarVendedor(ventaId.ToString(), 0, true);
                    // The payment form is set again after the customer and vendor lookups, so the
                    // combo ends on the sale's own value even if those lookups changed the
                    // selection.
                    this.cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    this.cboListasVenta.SelectedValue = _Venta.ListaVentaId;
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    // Tells the binding source to refresh its bound controls; passing false means
                    // only values changed, not the schema.
                    _BindingSource.ResetBindings(false);
                    this.grdDetalle.Refresh();
                    this.txtConcepto.Text = _Venta.Concepto;
                }

                // Order 3 resets the form after a save; unlike order 0 it calls ConfigurarCliente
                // and not ConfigurarClienteVendedor first, and leaves the vendor fields as they
                // were.
                if (orden.Equals(3))
                {
                    _Venta.Limpiar();
                    // Fixed series placed first; in add mode it is replaced below by the series
                    // the emission point handler sets on _Venta, while in other modes "001001"
                    // stays in the box.
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = "0";
                    this.txtCodigoTercero.Text = null;
                    this.txtIdentificacion.Text = null;
                    this.txtNombreCliente.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtReferencia.Text = null;
                    this.txtPorcentajeDescuento.Text = "0.00";
                    this.txtICE.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    this.lblFlagCliente.Visible = false;
                    this.ConfigurarCliente(_Venta.DocumentoId);
                    this.ConsultarDetalle();
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[0].Cells[this.grdDetalle.CurrentCell.ColumnIndex];
                    this.ConfigurarClienteVendedor(3);
                    this.MostrarTotal();
                    if (_Venta.Modo == Sistema.Modo.Agregar)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            this.grdDetalle.Focus();
                        }
                        else
                        {
                            this.txtNombreCliente.Focus();
                        }

                        // Runs after the focus change and the rest of the reset, so the series and
                        // next number shown come from the emission point applied to the freshly
                        // cleared sale.
                        this.cboPuntosEmision_SelectionChange(this, null);
                        this.txtSerie.Text = _Venta.Serie;
                        this.txtNumero.Text = _Venta.Numero.ToString();
                    }
                    else
                    {
                        this.txtNumero.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes a status line for the current detail row, only when the row is selected and its
        /// product's Genero is "FISICO" (any case). For a selected non-physical row the label is
        /// cleared; for an unselected row it is left unchanged.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (this._Venta.Detalle[grdDetalle.CurrentRow.Index].Genero.ToUpper().Equals("FISICO"))
                        {
                            // Relies on _PuntosEmision being in the same order as the combo items,
                            // so the combo index picks the matching emission point and its
                            // warehouse.
                            int bodegaId = this._PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                            int productoId = this._Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                            // Stock is asked for that warehouse on the date typed in the form, so
                            // a date that does not parse throws and is reported by the catch.
                            decimal stock = Productos.Get().Stock(bodegaId, productoId, Convert.ToDateTime(txtFechaEmision.Text));
                            // Example: third row of the grid, NumeroRegistros 5, 7 detail lines,
                            // UnidadesBulto 12.456 gives "3/5/7, <name>, Unidades Caja: 12.46,
                            // Stock: <stock>".
                            string informacion = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _Venta.NumeroRegistros.ToString() + "/" + _Venta.Detalle.Count.ToString() + ", " + _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + ", Unidades Caja: " + Math.Round(_Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto, 2) + ", Stock: " + stock;
                            this.lblStatusGrid.Text = informacion;
                        }
                        else
                        {
                            this.lblStatusGrid.Text = null;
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
        /// Validates the form step by step; each failing check shows a message, focuses the
        /// offending control and returns without saving. Passing all checks, it fills _Venta,
        /// computes totals and balance, asks for payment methods and confirmation, saves, prints
        /// and then handles remission guides.
        /// </summary>
        private void Guardar()
        {
            try
            {
                List<PuntoEmision> puntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo();
                string YesNo = null;
                // The warning about several emission points is shown only when the parameter is
                // "S" and more than one point exists; its default button is No, so pressing Enter
                // cancels the save.
                if (Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S"))
                {
                    if (puntosEmision.Count > 1)
                    {
                        YesNo = MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();
                        if (YesNo == "No")
                        {
                            return;
                        }
                    }
                }
                YesNo = null;
                // Cancel is cleared on every save attempt and is only set back to true when the
                // user declines the final confirmation.
                this.Cancel = false;
                this.MostrarTotal();
                // In edit mode a save needs a loaded sale; a VentaId of 0 or less means none was
                // loaded.
                if (this._Venta.Modo == Sistema.Modo.Editar && !(this._Venta.VentaId > 0))
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The combo value wins when something is selected; with no selection the id
                // already on the sale is kept and must still be positive.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    this._Venta.FormaPagoId = System.Convert.ToInt32(this.cboFormasPago.SelectedValue);
                }
                if (!(this._Venta.FormaPagoId > 0))
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboFormasPago.Focus();
                    return;
                }
                if (!(this.cboListasVenta.SelectedIndex < 0))
                {

                    _Venta.ListaVentaId = System.Convert.ToInt32(this.cboListasVenta.SelectedValue);
                }
                if (!(_Venta.ListaVentaId > 0))
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboListasVenta.Focus();
                    return;
                }
                // Second pass over the payment form: besides the id, the full object from
                // _FormasPago (parallel to the combo items) is handed to AsignarFormaPago and
                // stored on the sale.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    this._Venta.FormaPagoId = System.Convert.ToInt32(this.cboFormasPago.SelectedValue);
                    this._Venta.AsignarFormaPago(_FormasPago[this.cboFormasPago.SelectedIndex]);
                    this._Venta.FormaPago = _FormasPago[this.cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(this._Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboFormasPago.Focus();
                    return;
                }
                // Emission point, its object and its warehouse are copied together from the same
                // list entry; with no selection the warehouse id already on the sale must be
                // positive.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    this._Venta.PuntoEmisionId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    this._Venta.PuntoEmision = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex];
                    this._Venta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (!(this._Venta.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboPuntosEmision.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaEmision.Focus();
                    return;
                }
                if (!(this._Venta.TerceroId > 0))
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNombreCliente.Focus();
                    return;
                }
                // The vendor is resolved again from the code box just before the check, so a code
                // edited after the last lookup is what gets validated.
                this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, false);
                if (!(this._Venta.VendedorId > 0))
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNombreVendedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtConcepto.Focus();
                    return;
                }
                // From here on the controls are copied into the sale; Convert.ToDateTime and
                // Convert.ToInt32 throw on text that does not parse, which the catch reports and
                // the sale is not saved.
                this._Venta.TipoVentaId = 0;
                this._Venta.FechaEmision = System.Convert.ToDateTime(this.txtFechaEmision.Text);
                this._Venta.Serie = this.txtSerie.Text;
                this._Venta.Numero = System.Convert.ToInt32(this.txtNumero.Text);
                this._Venta.Concepto = this.txtConcepto.Text;
                this._Venta.Referencia = this.txtReferencia.Text;
                this._Venta.Notas = this.txtNotas.Text;
                // Totals are computed first, then the balance is worked out only inside the
                // ActivarCalculoSaldo/DesactivarCalculoSaldo window, so other changes to the sale
                // after this do not recompute it.
                this._Venta.CalcularTotal();
                this._Venta.ActivarCalculoSaldo();
                this._Venta.CalcularSaldo();
                this._Venta.DesactivarCalculoSaldo();
                this._Venta.NumeracionManual = this.chkNumeracionManual.Checked;
                // The payment-methods dialog receives the same _Venta instance; closing it without
                // OkReturn abandons the save silently, while OkReturn leads to a final Yes/No
                // confirmation.
                frmEdicionMetodosPagoVenta frmEdicionMetodosPagoVenta = new frmEdicionMetodosPagoVenta(this._Venta);
                frmEdicionMetodosPagoVenta.ShowDialog();
                if (frmEdicionMetodosPagoVenta.OkReturn)
                {
                    YesNo = MessageBox.Show("¿Desea guardar esta venta?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (YesNo == "No")
                    {
                        this.Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }

                // Saves the sale; the printing and remission steps below use _Venta.VentaId after
                // this call.
                Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(this._Venta);
                this.OkReturn = true;
                // Both print helpers catch their own errors, so a printing failure still lets the
                // remission step and the form reset run.
                this.Imprimir(_Venta.VentaId);
                this.ImprimirComprobanteIngreso(_Venta.VentaId);
                // Remission guides are handled only when the parameter is "S". A new sale opens
                // the remission editor in the sale's mode with the sale id; an edited sale looks
                // up its guides: none gives a warning, one offers to edit it, several open a list
                // to choose one to edit.
                if (Variables.Parametros.Emitir_Guiar_Remision_En_Venta.ToUpper().Equals("S"))
                {
                    if (_Venta.Modo.Equals(Sistema.Modo.Agregar))
                    {
                        frmEdicionRemisionVenta formEdRemisionVenta = new frmEdicionRemisionVenta(_Venta.Modo, _Venta.VentaId);
                        formEdRemisionVenta.ShowDialog();
                    }
                    else
                    {
                        List<Remision> remision = RemisionPorVenta.Get().ConsultarPorVenta(_Venta.VentaId);
                        if (!(remision.Count > 0))
                        {
                            MessageBox.Show("Esta venta no tiene [Guía de Remisión] relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (remision.Count == 1)
                        {
                            YesNo = MessageBox.Show("Esta venta tiene relacionada la [Guía de Remisión " + remision[0].Serie + "-" + remision[0].Numero.ToString() + "] ¿Desea modificarla?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (YesNo == "Yes")
                            {
                                frmEdicionRemisionVenta formEdRemisionVenta = new frmEdicionRemisionVenta(Sistema.Modo.Editar, remision[0].RemisionId);
                                formEdRemisionVenta.ShowDialog();
                            }
                        }
                        else
                        {
                            YesNo = MessageBox.Show("Esta venta tiene relacionadas varias [Guías de Remisión] ¿Desea seleccionar una para modificarla?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (YesNo == "Yes")
                            {
                                frmConsultaRemisiones formConRemisiones = new frmConsultaRemisiones(_Venta.VentaId);
                                formConRemisiones.ShowDialog();
                                if (formConRemisiones.OkReturn)
                                {
                                    // The chosen remission id comes back from the list form as
                                    // ValReturn and is converted to an integer.
                                    frmEdicionRemisionVenta formEdRemisionVenta = new frmEdicionRemisionVenta(Sistema.Modo.Editar, Convert.ToInt32(formConRemisiones.ValReturn));
                                    formEdRemisionVenta.ShowDialog();
                                }
                            }
                        }
                    }
                }
                Variables.ValidarIdentificacion = true;
                // Reset for the next sale happens last, because ImprimirComprobanteIngreso and the
                // remission branch still read _Venta.Modo and _Venta.VentaId.
                this.ConfigurarCampos(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints an income voucher only for new sales when the parameter is "S". It takes the
        /// first receivable tied to the sale and the first cash-book payment of that receivable; if
        /// either list is empty nothing is printed.
        /// </summary>
        private void ImprimirComprobanteIngreso(int ventaId)
        {
            try
            {
                if (Variables.Parametros.Generar_Comprobante_Ingreso_Ventas.ToUpper().Equals("S") && _Venta.Modo.Equals(Sistema.Modo.Agregar))
                {
                    List<CuentaPorCobrar> CtasPorCobrarCrePagados = CuentasPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
                    if (CtasPorCobrarCrePagados.Count > 0)
                    {
                        List<DetallePagosLibroCajaCuentaPorCobrar> libroCaja = Ixmezo.Negocio.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(CtasPorCobrarCrePagados[0].CuentaPorCobrarId);
                        if (libroCaja.Count > 0)
                        {
                            Ixmezo.Reportes.frmImpresionComprobante impresionComprobante = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, libroCaja[0].LibroCajaId);
                            impresionComprobante.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any error in this lookup or print is reduced to a fixed message; the exception
                // details are not shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints the sale with its own document id, then optionally a second document configured
        /// in ImpresionDocumentosAdicionalesVenta.xml. The relative path is resolved against the
        /// process's current working directory, and settings are read under the company's
        /// identification.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante impresionComprobante = new Ixmezo.Reportes.frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                impresionComprobante.ShowDialog();
                if (System.IO.File.Exists("ImpresionDocumentosAdicionalesVenta.xml"))
                {
                    Ixmezo.Configuracion.Xml xml = new Ixmezo.Configuracion.Xml("ImpresionDocumentosAdicionalesVenta.xml");
                    String mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "");
                    // When no DocumentoId is configured, the default passed to GetValue is used.
                    String DocumentoId = xml.GetValue(Variables.Empresa.Identificacion, "DocumentoId", "6");
                    String Matricial = xml.GetValue(Variables.Empresa.Identificacion, "Matricial", "");
                    String Formato = xml.GetValue(Variables.Empresa.Identificacion, "Formato", "");
                    // A configured message is shown before the additional document is printed.
                    if (!String.IsNullOrEmpty(mensaje))
                    {
                        MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    Ixmezo.Reportes.frmImpresionComprobante impresionAdicional = new Ixmezo.Reportes.frmImpresionComprobante(Convert.ToInt32(DocumentoId), ventaId);
                    // Matricial is applied only when present: "1" turns dot-matrix mode on, any
                    // other integer turns it off, and non-numeric text throws into the catch.
                    if (!string.IsNullOrEmpty(Matricial))
                    {
                        bool matricial = false;
                        if (Convert.ToInt32(Matricial) == 1)
                        {
                            matricial = true;
                        }
                        impresionAdicional.ConfigurarMatricial(matricial);
                    }
                    if (!string.IsNullOrEmpty(Formato))
                    {
                        impresionAdicional.ConfigurarFormato(Formato);
                    }
                    impresionAdicional.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Lookup uses the document id of the current sale together with the series and number
        /// typed by the user.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Enter loads the sale with this series and number. If the number text is not an
                    // integer, the exception message is shown.
                    this.BuscarVenta(_Venta.DocumentoId, this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the customer search limited to TipoTercero.Cliente; on OK the returned value is
        /// passed as text with mode 0, the same mode ConfigurarCampos(2) uses when it passes a
        /// customer id.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero oFrmConsultaTercero = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                oFrmConsultaTercero.ShowDialog();
                if (oFrmConsultaTercero.OkReturn)
                {
                    this.BuscarTercero(oFrmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After a date is picked it is set on the sale via AsignarFechaEmision, then the detail is
        /// reloaded and the totals redrawn, so the grid and totals reflect the new date.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaEmision.Text = Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString();
                this._Venta.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                this.ConsultarDetalle();
                this.MostrarTotal();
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

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A pending double-click cancels exactly one edit start and clears the flag, so
                // the next edit proceeds normally.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Editando stays true from the start of the edit until CellEndEdit clears it.
                this.Editando = true;
                // Starting an edit in the code or name column (names compared in lower case)
                // clears the current detail line so a different product can be entered.
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    this.LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Hides the product panel and assigns the product at the grid's current row; _Productos
        /// must be in the same order as the grid rows.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// DataGridView reuses its editing controls, so the handler is removed before it is added
        /// to keep exactly one ValidarDigitoCelda subscription per control.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(this.ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(this.ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter searches customers by the typed name using mode 3 of BuscarTercero.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    this.BuscarTercero(this.txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
