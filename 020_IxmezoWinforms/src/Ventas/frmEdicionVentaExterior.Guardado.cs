/*
 * Saves an export sale from the edit form and supports the editing around it. Guardar checks the
 * form's controls in a fixed order and copies each value into the shared _Venta object. It then
 * recalculates totals and balance and passes the same object through a payment-method dialog and a
 * confirmation. After that it saves through the Ventas business layer, prints the document and an
 * optional income voucher, and may open remission-guide editing. The remaining event handlers
 * coordinate the detail grid, the product picker panel and the client and seller lookups through
 * form-level flags such as IsDoubleClick, Editando, RowsScrolling and CantidadBloqueada. They also
 * use global Variables settings, and they report exceptions in message boxes instead of letting
 * them escape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Remisiones;
using Ixmezo.Winforms.Sistema;

using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;
using Xml = Ixmezo.Configuracion.Xml;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExterior : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Each check returns at its first failure and, in most cases, focuses the control at
        /// fault, so nothing is stored until every check, the payment dialog and the final
        /// confirmation have all passed. Any exception from reading controls, a conversion or the
        /// save itself ends in the catch at the bottom, which shows the exception message.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // The emission points are loaded only to be counted. When the parameter is "S" and
                // there is more than one, the user must confirm the selected point, and answering
                // No (the default button) ends the save before any other check.
                List<PuntoEmision> puntos_emision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo();
                string mensaje = null;
                if (Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S"))
                {                    
                    if (puntos_emision.Count > 1)
                    {
                        // DialogResult.ToString gives the enum member name, so the answers are
                        // compared as the strings "Yes" and "No" here and further down.
                        mensaje = MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?", Variables.TituloAplicacion,
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                        if (mensaje == "No")
                        {
                            return;
                        }
                    }                    
                }
                
                mensaje = null;
                // From here on, Cancel becomes true only when the user answers No to the final
                // save prompt. Failed checks and a declined payment dialog leave it false.
                Cancel = false;

                MostrarTotal();

                // In query mode a sale must already be loaded, meaning VentaId is positive, before
                // it can be saved again.
                if (_Venta.Modo == Modo.Consulta && _Venta.VentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // A combo value is copied only when an item is selected. Otherwise the id already
                // on _Venta is checked, so with no selection and FormaPagoId 0 the user gets the
                // payment-form message.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                }

                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                // The sales list follows the same pattern: the selected value overrides the stored
                // id, and a stored id of zero or less stops the save.
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                // In this second pass over the payment-form combo, the matching _FormasPago entry
                // is picked by SelectedIndex. This relies on _FormasPago having the same order as
                // the combo items.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = System.Convert.ToInt32(cboFormasPago.SelectedValue);                                      

                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }

                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                // The emission point is also taken by position, from _PuntosEmision. With no
                // selection the point already on _Venta is kept, and no positive-id check follows
                // for it.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }

                // The warehouse follows the same rule: the selected value overrides the stored id,
                // and an id of zero or less stops the save.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue);
                }

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }
                            
                // Only emptiness is checked here. Text that is not a date passes this check and
                // throws in Convert.ToDateTime further down, which the catch reports.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                // The client is not read from any control in this method; only the TerceroId
                // already on _Venta is tested.
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

                // The seller is looked up again from the code text box just before VendedorId is
                // tested. This uses mode 1, like the code box's Enter handler, but with false as
                // the last argument.
                BuscarVendedor(txtCodigoVendedor.Text, 1, false);
                
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreVendedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                // The cost center is checked and assigned only when the parameter is "S" and the
                // checkbox is ticked, and its selected value must convert to a positive integer.
                // If the box is unticked, the cost-center settings on _Venta are not touched.
                if (Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (chkCentroCosto.Checked)
                    {
                        if (Convert.ToInt32(cboCentrosCostos.SelectedValue.ToString()) <= 0)
                        {
                            MessageBox.Show("Seleccione un centro de costo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            cboCentrosCostos.Focus();
                            return;
                        }
                        _Venta.AsignarRequiereCentroCosto(chkCentroCosto.Checked);
                        _Venta.AsignarCentroCosto(Convert.ToInt32(cboCentrosCostos.SelectedValue));                        
                    }
                }

                // The three export fields are read straight from their combos with no selection
                // check. Convert.ToInt32 of a null SelectedValue yields 0, so an empty combo
                // stores 0 rather than failing.
                _Venta.Exterior = "S";

                _Venta.DatoExportacionVenta.TipoExportacionId = Convert.ToInt32(cboTipoExportacion.SelectedValue);
                _Venta.DatoExportacionVenta.TipoIngresoExteriorId = Convert.ToInt32(cboTiposIngresosExterior.SelectedValue);
                _Venta.DatoExportacionVenta.PaisDestinoId = Convert.ToInt32(cboPaisDestino.SelectedValue);

                _Venta.TipoVentaId = 0;
                // txtNumero must parse as an integer; if it does not, the conversion throws and
                // the catch shows the message, after several fields have already been written to
                // _Venta.
                _Venta.FechaEmision = System.Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = System.Convert.ToInt32(txtNumero.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;

                // The total is calculated first, and the balance is then computed between the
                // calls that switch balance calculation on and off again.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();

                _Venta.NumeracionManual = chkNumeracionManual.Checked;

                // The payment-method dialog receives the same _Venta instance. If it is closed
                // without OkReturn, the method returns with nothing saved and Cancel still false.
                frmEdicionMetodosPagoVenta f = new frmEdicionMetodosPagoVenta(_Venta);
                f.ShowDialog();

                if (f.OkReturn)
                {
                    mensaje = MessageBox.Show("¿Desea guardar esta venta?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (mensaje == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }

                // The global inventory flag takes the checkbox value only while the save runs. It
                // is set back to true afterwards, or in the catch if anything throws.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;

                Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(_Venta);

                // Restores the global flag after a successful save, so later inventory work
                // defaults to automatic processing. If Guardar throws, the catch below restores
                // it.
                Variables.ProcesarInventarioAutomaticamente = true;

                // OkReturn is set before printing. Both print methods catch their own exceptions,
                // so a printing failure does not undo the success flag.
                OkReturn = true;

                // Printing uses _Venta.VentaId as it stands after the save.
                Imprimir(_Venta.VentaId);

                ImprimirComprobanteIngreso(_Venta.VentaId);

                // Remission guides are handled only when the parameter is "S". For a new sale, a
                // new remission form opens for this sale. For an existing sale, the linked
                // remissions are looked up: none gives a warning, exactly one offers to edit it
                // directly, and several offer a selection list first.
                if (Variables.Parametros.Emitir_Guiar_Remision_En_Venta.ToUpper().Equals("S"))
                {
                    if (_Venta.Modo.Equals(Modo.Nuevo))
                    {
                        frmEdicionRemisionVenta frmRemision = new frmEdicionRemisionVenta(_Venta.Modo, _Venta.VentaId);
                        frmRemision.ShowDialog();
                    }
                    else
                    {
                        var remisiones = Ixmezo.Negocio.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(_Venta.VentaId);

                        if (remisiones.Count <= 0)
                        {
                            MessageBox.Show("Esta venta no tiene [Guía de Remisión] relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (remisiones.Count == 1)
                            {
                                // The prompt identifies the single linked guide by its series and
                                // number, for example "001-25" for series "001" and number 25.
                                mensaje = MessageBox.Show("Esta venta tiene relacionada la [Guía de Remisión " + remisiones[0].Serie + "-" + remisiones[0].Numero + "] ¿Desea modificarla?",
                                    Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                                if (mensaje == "Yes")
                                {
                                    frmEdicionRemisionVenta frmRemision = new frmEdicionRemisionVenta(Modo.Consulta, remisiones[0].RemisionId);
                                    frmRemision.ShowDialog();
                                }
                            }
                            else
                            {
                                mensaje = MessageBox.Show("Esta venta tiene relacionadas varias [Guías de Remisión] ¿Desea seleccionar una para modificarla?",
                                    Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                                if (mensaje == "Yes")
                                {
                                    frmConsultaRemisiones frmConsulta = new frmConsultaRemisiones(_Venta.VentaId);
                                    frmConsulta.ShowDialog();
                                    if (frmConsulta.OkReturn)
                                    {
                                        // The id chosen in the query form arrives as ValReturn and
                                        // is converted to the remission id to open.
                                        frmEdicionRemisionVenta frmRemision = new frmEdicionRemisionVenta(Modo.Consulta, Convert.ToInt32(frmConsulta.ValReturn));
                                        frmRemision.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                }

                // These two steps run only at the end of the full save flow. Any earlier return
                // skips both, so the form stays in edit layout.
                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(CampoEdicionVenta.Consultando);
            }
            catch (Exception e)
            {
                // The flag is restored to true whether the failure came from a check before the
                // save, from the save itself, or from the remission steps after it.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The income voucher is printed only for new sales when the parameter is "S". The method
        /// takes the first receivable for the sale, then the first cash-book payment against it,
        /// and prints the voucher for that payment's LibroCajaId. With no receivable or no payment,
        /// nothing is shown, and any exception is replaced by a generic printing message.
        /// </summary>
        private void ImprimirComprobanteIngreso(int ventaId)
        {
            try
            {
                if(Variables.Parametros.Generar_Comprobante_Ingreso_Ventas.ToUpper().Equals("S") && _Venta.Modo.Equals(Modo.Nuevo))
                {
                    var cxcs = Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
                    if (cxcs.Count > 0)
                    {
                        var pagos = Ixmezo.Negocio.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(cxcs[0].CuentaPorCobrarId);
                        if (pagos.Count > 0)
                        {
                            frmImpresionComprobante f = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, pagos[0].LibroCajaId);
                            f.ShowDialog();
                        }   
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The main document is always printed for _Venta.DocumentoId. An extra document is printed
        /// only when the XML settings file exists in the working directory; its settings are read
        /// from the section keyed by the company's identification.
        /// </summary>
        private void Imprimir(int ventaId)
        {            
            try
            {
                frmImpresionComprobante frm = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                frm.ShowDialog();

                if (System.IO.File.Exists("ImpresionDocumentosAdicionalesVenta.xml"))
                {
                    Xml perfil = new Xml("ImpresionDocumentosAdicionalesVenta.xml");

                    // Keys that are missing for the company fall back to the defaults given in
                    // these calls.
                    string mensaje = perfil.GetValue(Variables.Empresa.Identificacion, "Mensaje", "");
                    string documentoId = perfil.GetValue(Variables.Empresa.Identificacion, "DocumentoId", "6");
                    string matricial = perfil.GetValue(Variables.Empresa.Identificacion, "Matricial", "");
                    string formato = perfil.GetValue(Variables.Empresa.Identificacion, "Formato", "");

                    // A non-empty message is shown as a notice before the extra document is
                    // printed.
                    if (!string.IsNullOrEmpty(mensaje))
                    {
                        MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    frmImpresionComprobante frmDocumento = new frmImpresionComprobante(System.Convert.ToInt32(documentoId), ventaId);
                    // When a matrix value is set, only 1 turns matrix printing on and any other
                    // integer turns it off. For example, "0" gives false and "1" gives true, while
                    // non-numeric text throws into the catch.
                    if (!string.IsNullOrEmpty(matricial))
                    {
                        bool impresionMatricial = false;
                        if (System.Convert.ToInt32(matricial) == 1)
                        {
                            impresionMatricial = true;
                        }

                        frmDocumento.ConfigurarMatricial(impresionMatricial);
                    }

                    // An empty format leaves the print form's own format unchanged.
                    if (!string.IsNullOrEmpty(formato))
                    {
                        frmDocumento.ConfigurarFormato(formato);
                    }
                    frmDocumento.ShowDialog();
                }


            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    if (_Venta.Modo.Equals(Modo.Consulta))
                    {
                        // Looks up by document, series and number, and only in query mode. A
                        // non-numeric number throws here, and the catch below reports it.
                        BuscarVenta(_Venta.DocumentoId, txtSerie.Text, System.Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The client search dialog is limited to clients. The value it returns goes to
        /// BuscarTercero with mode 0, the same mode used for the id returned after a new client is
        /// created.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero =
                    new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Cliente);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The calendar starts from the current text and writes back a short date, which is also
        /// assigned to the sale. The detail and totals are then refreshed. If the current text is
        /// not a date, an exception is thrown and shown.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();                
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
        /// IsDoubleClick is set in grdDetalle_MouseClick and cleared in grdDetalle_MouseUp. An edit
        /// that begins while it is still set is cancelled once, and the flag is cleared.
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
                Editando = true;
                // Column names are compared in lower case. Starting an edit in the code or name
                // column clears the current detail line through LimpiarDetalle.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Editando stays true only between the begin-edit and end-edit events of a cell.
        /// </summary>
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

        /// <summary>
        /// The product is taken from _Productos at the current grid row's index, so the list and
        /// the grid rows must be in the same order. If there is no current row, an exception is
        /// thrown and shown.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// DataGridView reuses editing controls across cells, so the handler is removed before it
        /// is added. This keeps exactly one ValidarDigitoCelda subscription per control.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The latest vertical scroll position is kept in RowsScrolling.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// The header colors change when the grid gains focus and go back to the other pair in
        /// grdDetalle_Leave.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// This closes the picker just as pnlProductos_Leave does, but without the try block.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// The seller name box searches with mode 2, the code box with mode 1, and the search
        /// dialog's result with mode 0, each passing true as the last argument.
        /// </summary>
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarVendedor(txtNombreVendedor.Text, 2, true);              
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarVendedor(txtCodigoVendedor.Text, 1, true);
            }
        }

        /// <summary>
        /// The window caption follows the text of the selected document.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = CboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero =
                    new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Vendedor);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarVendedor(frmConsultaTercero.ValReturn.ToString(), 0, true);                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// After refreshing the product information, the quantity column is made read-only for
        /// lines whose GestionarSeries is "S". This happens only while CantidadBloqueada is false;
        /// an empty GestionarSeries leaves ReadOnly as it was.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (!string.IsNullOrEmpty(_Venta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (!CantidadBloqueada)
                        {
                            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                this.grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                this.grcCantidad.ReadOnly = false;
                            }
                        }                       
                    }
                }                
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Cancelling the error stops the grid's default error dialog, and the exception message is
        /// shown in its place.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// The new-client form is shown only if it reports Valid. After it is accepted, the created
        /// client is loaded through BuscarTercero with mode 0.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionTercero frm = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, TipoTercero.Cliente);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), 0);   
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter is turned into Tab, which moves focus to the next control.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // This searches with mode 2, using the text in txtIdentificacion.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
