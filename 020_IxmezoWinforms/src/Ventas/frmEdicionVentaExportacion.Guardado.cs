/*
 * Edits and saves an export sale held in _Venta. Guardar checks the header controls in a fixed
 * order, copies their values and the export shipping data into _Venta, and recalculates total and
 * balance. It then requires the payment-methods dialog and a confirmation before saving through
 * Ventas, printing, and preparing the form again. The remaining handlers keep _Venta in step with
 * the controls as the user types or picks (discount, miscellaneous, ICE, price list, emission
 * point), drive the detail grid and the product search panel, and open lookup dialogs for clients
 * and sellers. Lists such as _PuntosEmision, _FormasPago and _Productos are indexed by the
 * matching control's selected index, so their order must match the controls. Many handlers catch
 * any exception and show its message in a box titled with the application name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacion : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Stops at the first failed check, showing a message and usually focusing the control to
        /// fix. Fields are copied into _Venta only after every check has passed. Parsing and saving
        /// errors fall through to the catch at the end.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string consulta = null;
                // With several emission points the user must confirm the current one. The default
                // button is No, so pressing Enter cancels. The check relies on
                // DialogResult.No.ToString() being "No".
                if (_PuntosEmision.Count > 1)                                                                              
                {
                    consulta = MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                    if (consulta == "No")
                    {
                        return;
                    }
                }
                consulta = null;
                // Cancel starts false on every attempt and is set true only when the user declines
                // the final save question.
                Cancel = false;

                MostrarTotal();

                // In view mode a save needs a loaded document, and a VentaId of zero or less means
                // none is loaded.
                if(_Venta.Modo == Modo.Visualizacion)
                    if (_Venta.VentaId <= 0)                                                                              
                    {
                        MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                // The combo selection is copied before the check. With nothing selected, an id
                // that _Venta already holds still passes.
                if (cboFormasPago.SelectedIndex >= 0)                                                                      
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                }
                if (_Venta.FormaPagoId <= 0)                                                                               
                {
                    MessageBox.Show("Ingrese una forma de pago...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)                                                                    
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (_Venta.ListaVentaId <= 0)                                                                             
                {
                    MessageBox.Show("Ingrese una lista de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }
                // Passes the payment-form object at the combo's selected index, so _FormasPago
                // must be in the same order as the combo's items.
                if (cboFormasPago.SelectedIndex >= 0)                                                                      
                {
                    _Venta.FormaPagoId                                                                                    
                        = Convert.ToInt32(cboFormasPago.SelectedValue);
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);                                    
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))                                                   
                {
                    MessageBox.Show("Seleccione una forma de pago...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }
                // Uses the same index alignment with _PuntosEmision. With no selection, the point
                // already on _Venta is kept.
                if (cboPuntosEmision.SelectedIndex >= 0)                                                                   
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[                                                               
                        cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }

                // BodegaId comes from the chosen emission point in
                // cboPuntosEmision_SelectionChange, which is why focus returns to that combo.
                if (_Venta.BodegaId <= 0)                                                                                 
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                // Only emptiness is checked here. Text that is not a date throws at
                // Convert.ToDateTime below, and the catch reports it.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))                                                            
                {
                    MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (_Venta.TerceroId <= 0)                                                                                
                {
                    MessageBox.Show("Ingrese un cliente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

                if (_Venta.VendedorId <= 0) 
                {
                    MessageBox.Show("Ingrese un vendedor...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreVendedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))                                                               
                {
                    MessageBox.Show("Ingrese un concepto...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }
                // The number box must hold an integer whether or not numbering is manual, or
                // Convert.ToInt32 throws.
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.NumeracionManual = chkNumeracionManual.Checked;
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;

                // Each combo's SelectedValue is turned into text and then an int. With nothing
                // selected, SelectedValue is null, ToString throws and the catch reports it. The
                // other values are passed as raw text.
                _Venta.AsignarDatosExportacionVenta(
                    Convert.ToInt32(cboIncoTerm.SelectedValue.ToString()),
                    Convert.ToInt32(cboCiudadIncoTerm.SelectedValue.ToString()),
                    Convert.ToInt32(cboPuertoEmbarque.SelectedValue.ToString()),
                    Convert.ToInt32(cboPuertoDestino.SelectedValue.ToString()),
                    txtNombreVapor.Text,
                    txtNombreNaviera.Text,
                    txtNormaAndina.Text,
                    txtCredencialAduanera.Text,
                    txtSeguroInternacional.Text,
                    txtPesoBruto.Text,
                    txtPesoNeto.Text,
                    txtMarcas.Text,
                    txtNumeroLote.Text,
                    txtNumeroFlete.Text,
                    txtInformacionAdicional.Text);

                // CalcularSaldo runs after CalcularTotal and between ActivarCalculoSaldo and
                // DesactivarCalculoSaldo, so balance calculation is switched on only for this one
                // call.
                _Venta.CalcularTotal();              
                _Venta.ActivarCalculoSaldo();     
                _Venta.CalcularSaldo();              
                _Venta.DesactivarCalculoSaldo();     

                // The payment-methods dialog works on _Venta itself. Closing it without OkReturn
                // ends Guardar with Cancel still false. Answering No to the next question sets
                // Cancel true.
                frmEdicionMetodosPagoVenta frmEdicionMetodosPagoVenta = new frmEdicionMetodosPagoVenta(_Venta);
                frmEdicionMetodosPagoVenta.ShowDialog();
                if (frmEdicionMetodosPagoVenta.OkReturn)
                {
                    consulta = MessageBox.Show("¿Desea guardar esta venta?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (consulta == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }
                // The global inventory flag follows the checkbox for this one save and goes back
                // to true afterwards. The catch also restores it, so a failed save does not leave
                // it off.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(_Venta);
                Variables.ProcesarInventarioAutomaticamente = true;
                // OkReturn is set before printing, and Imprimir handles its own errors, so a
                // printing failure never reaches the catch below.
                OkReturn = true;
                Imprimir(_Venta.VentaId);

                // After a save the identification check is turned back on and ConfigurarCampos(0)
                // prepares the form again.
                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                // Restores the inventory flag in case the exception came from the save, then shows
                // only the exception's message.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the voucher print dialog for the sale's document type and the given id. Any
        /// exception becomes one fixed message and its details are dropped.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                frmImpresionComprobante.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    // Pressing Enter in the number box only looks up an existing document in view
                    // mode. It uses the current document, series and number. Number text that is not
                    // an integer throws here, and the catch below reports it.
                    if (_Venta.Modo.Equals(Modo.Visualizacion))
                    {
                        BuscarVenta(_Venta.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the client lookup with no preset filter. On OK the returned value goes to
        /// BuscarTercero with mode 0, while the name box uses 3 and the identification search uses
        /// 2.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Cliente);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker starts from the current text and writes back a short date in the
                // current culture, the same culture Convert.ToDateTime uses when Guardar parses
                // it.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
        /// MouseClick sets IsDoubleClick and MouseUp clears it. An edit that begins while it is set
        /// is cancelled and the flag is cleared. Otherwise Editando stays true until CellEndEdit.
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

                // Column names are compared in lower case. Starting an edit on the code or name
                // cell calls LimpiarDetalle first.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        /// <summary>
        /// The grdProductos row index is used as an index into _Productos, so the grid must list
        /// products in the same order. With no current row the lookup throws and is reported.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Ocultar el panel de busqueda de productos
                pnlproductos.Visible = false;
                // Asociar el producto seleccionado a la factura detallada
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// DataGridView reuses its editing controls, so the handler is removed before it is added
        /// again. This keeps exactly one ValidarDigitoCelda subscription on each control.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Leaving the product panel hides it and returns focus to the detail grid, as
        /// grdProductos_Leave also does.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Keeps the latest scroll position in RowsScrolling.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// Header colours show whether the detail grid has focus: strong blue with white text while
        /// inside, and the paler pair set again in grdDetalle_Leave.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Enter searches sellers by name with mode 2. The code box uses mode 1, and the lookup
        /// dialog uses mode 0 with true as the last argument.
        /// </summary>
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarVendedor(txtNombreVendedor.Text, 2, false);
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarVendedor(txtCodigoVendedor.Text, 1, false);
            }
        }

        /// <summary>
        /// The window title follows the text of cboDocumento.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = cboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Vendedor);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarVendedor(frmConsultaTercero.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Refreshes product info, then locks the quantity column when the current line's
        /// GestionarSeries is "S" and unlocks it for any other non-empty value. A null or empty
        /// value leaves ReadOnly as it was. ReadOnly is set on the whole column, so it reflects the
        /// last line selected.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();

                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancels the grid's own data-error handling and shows the exception's message instead.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The new-client form is shown only if it reports Valid after construction. On OK the new
        /// client is loaded through BuscarTercero with mode 0.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {

            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero frmEdicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Agregando, 0, TipoTercero.Cliente);
                if (frmEdicionTercero.Valid)
                {
                    frmEdicionTercero.ShowDialog();
                    if (frmEdicionTercero.OkReturn)
                    {
                        BuscarTercero(frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter acts as Tab here and moves focus to the next control.
        /// </summary>
        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter in this box searches with the text of txtIdentificacion, using mode 2.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires for user picks, not for changes made in code. It updates
        /// ListaVentaId, titles the price column with the list name and calls ConsultarDetalle.
        /// </summary>
        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Tag works as a bool switch. Only when it is true does a change reload numbering for the
        /// chosen point and copy that point's warehouse into _Venta.BodegaId, which Guardar checks.
        /// A Tag that is not a bool makes the cast throw, and the error is reported.
        /// </summary>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs on every keystroke. Text that does not convert, such as an empty box, throws before
        /// AsignarPorcentajeDescuento, so the previous percentage stays and an error is shown.
        /// </summary>
        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same per-keystroke conversion as the discount box. An empty or non-numeric value keeps
        /// the previous miscellaneous amount.
        /// </summary>
        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same per-keystroke conversion. An empty or non-numeric value keeps the previous ICE
        /// amount.
        /// </summary>
        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs every time the form is activated, not only on first load, so focus is placed again
        /// after each return to the window.
        /// </summary>
        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            SettingFocus(1);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
           
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                grdDetalle.Focus();
            }
        }

        /// <summary>
        /// Only lines marked Seleccionado open the additional-data dialog. The description is
        /// seeded with the product name. On OK the returned object replaces the line's data and its
        /// description becomes the line's product name.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
	        {
                _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion
                    = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                frmEdicionDatosAdicionalesDetalleVenta frmEdicionDatosAdicionalesDetalleVenta = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                frmEdicionDatosAdicionalesDetalleVenta.ShowDialog();
                if (frmEdicionDatosAdicionalesDetalleVenta.OkReturn)
                {
                    DatoAdicionalDetalleVenta datoAdicionalDetalleVenta = (DatoAdicionalDetalleVenta)frmEdicionDatosAdicionalesDetalleVenta.ValReturn;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datoAdicionalDetalleVenta;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = datoAdicionalDetalleVenta.Descripcion;
                }
                
	        }
        }

        /// <summary>
        /// Manual numbering makes the number box editable only while adding. In other modes the
        /// checkbox leaves the box as it is.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_Venta.Modo == Modo.Agregando)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        private void mnuVerificar_Click(object sender, EventArgs e)
        {
            try
            {
                Verificar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
