/*
 * Saves a sale from the sale edit form and handles the form's keyboard, mouse and grid events.
 * Guardar checks the screen in a fixed order, copies combo and text box values into the shared
 * _Venta object and recomputes its totals. It then opens the payment-methods dialog, asks for
 * confirmation and saves through the sales business class. After the save it prints the sale,
 * optionally prints a cash receipt and offers the remission-guide screens. The event handlers pass
 * user input to the form's lookup helpers (BuscarTercero, BuscarVendedor, BuscarVenta) and grid
 * helpers, and they share the IsDoubleClick, Editando and CantidadBloqueada flags with those
 * helpers.
 */
#region Librerías

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Entorno;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Remisiones;
using Ixmezo.Reportes;
using Ixmezo.Configuracion;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorCobrar;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentaPorCobrar = Ixmezo.Entidades.CuentaPorCobrar;

#endregion

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Edicion
    {
        #region Métodos privados

        /// <summary>
        /// Each check either shows a message, focuses the control at fault and returns without
        /// saving, or writes a value into _Venta. The sale is saved only after every check passes,
        /// the payment-methods dialog returns OkReturn and the user answers Yes. An exception
        /// thrown before the business save leaves OkReturn untouched and is shown as a message box.
        /// </summary>
        private void Guardar()
        {
            try
            {
                List<PuntoEmision> consulta = PuntosEmision.Get().ConsultarOrdenCodigo();
                string confirmacion = null;
                // The parameter is compared after ToUpper, so "s" also turns the warning on. The
                // warning appears only when more than one emission point exists. The default
                // button is Button2, so pressing Enter means No and aborts before any field is
                // read.
                if (Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S"))
                {
                    if (consulta.Count > 1)
                    {
                        confirmacion = MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?", Variables.TituloAplicacion,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();
                        // MessageBox.Show returns a DialogResult, and its ToString gives the
                        // member name ("Yes" or "No"), which is compared here as text.
                        if (confirmacion == "No")
                        {
                            return;
                        }
                    }
                }

                // Cancel is cleared at the start of every attempt, so it is true only when the
                // user declines the final save question further down.
                confirmacion = null;
                Cancel = false;
                MostrarTotal();
                if (_Venta.Modo.Equals(Modo.Modificar))
                {
                    // In modify mode a sale must already be loaded, which means a positive
                    // VentaId; otherwise nothing is validated or saved.
                    if (_Venta.VentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                #region Metodos Pago

                // The combo overwrites the id only when an item is selected. With no selection the
                // id already on _Venta is kept and checked, so a sale loaded with a valid id
                // passes this check.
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

                #endregion

                #region Lista de Venta

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                // Same pattern as the payment form: a positive id already on the sale satisfies
                // the check even when the combo has no selection.
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboListasVenta.Focus();
                    return;
                }

                #endregion

                // This second pass over the payment combo also attaches the FormaPago object. It
                // indexes _FormasPago by SelectedIndex, which relies on the list and the combo
                // items being in the same order.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }

                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }

                // The emission point is taken by position from _PuntosEmision, not from
                // SelectedValue. With no selection the existing value stays and no check follows.
                if(cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }

                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }
                // A selected bodega overwrites the id, and a positive id is required either way.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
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

                // The salesperson is looked up again from the typed code (mode 1, last argument
                // false) before VendedorId is tested, so the check runs against that lookup rather
                // than only a value set earlier.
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

                #region Centro de Costos

                // The cost center is checked only when the parameter is "S" and the checkbox is
                // ticked. A selected value of 0 or below blocks the save. When the checkbox is
                // unchecked nothing is assigned, so the sale keeps whatever cost-center settings
                // it already had.
                if (Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (chkCentroCosto.Checked)
                    {
                        if (Convert.ToInt32(cboCentrosCostos.SelectedValue.ToString()) <= 0)
                        {
                            MessageBox.Show("Seleccione un centro de costo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboCentrosCostos.Focus();
                            return;
                        }
                        _Venta.AsignarRequiereCentroCosto(chkCentroCosto.Checked);
                        _Venta.AsignarCentroCosto(Convert.ToInt32(cboCentrosCostos.SelectedValue));
                    }
                }
                #endregion

                // The header fields are copied straight from the text boxes. Convert.ToDateTime
                // and Convert.ToInt32 throw FormatException on text they cannot parse, for example
                // an empty txtNumero; that lands in the catch below, and nothing is saved.
                _Venta.TipoVentaId = 0;
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;

                // The balance is computed after CalcularTotal, between ActivarCalculoSaldo and
                // DesactivarCalculoSaldo, so it runs on the totals just recalculated and the
                // calculation is switched off again right after.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = chkNumeracionManual.Checked;
                            
                // The dialog receives the same _Venta instance. If it closes without OkReturn,
                // Guardar returns without setting Cancel and without saving.
                frmEdicionMetodosPagoVenta frm = new frmEdicionMetodosPagoVenta(_Venta);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    confirmacion = MessageBox.Show("¿Desea guardar esta venta?", Variables.TituloAplicacion,
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (confirmacion == "No")
                    {
                        // Declining here is the only path that sets Cancel to true, which tells
                        // callers the user backed out at the final question.
                        this.Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }

                
                // The global flag carries the checkbox choice into the business save. It is put
                // back to true afterwards, by the catch below too when Guardar throws, so other
                // screens keep the default.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                // The printing and remission steps below read _Venta.VentaId after this call.
                Negocio.Ventas.Ventas.Get().Guardar(_Venta);
                Variables.ProcesarInventarioAutomaticamente = true;

                // OkReturn is set before printing. Imprimir and ImprimirComprobanteIngreso catch
                // their own exceptions, so a printing failure does not reach the outer catch.
                OkReturn = true;

                #region Impresión

                Imprimir(_Venta.VentaId);

                #endregion

                #region Imprimir comprobante de Ingreso


                ImprimirComprobanteIngreso(_Venta.VentaId);

                #endregion

                #region Gestion Guía de Remisión

                // When the parameter is "S": a new sale opens the remission editor for the sale
                // id. An existing sale with no remissions shows a warning. With exactly one
                // remission the user is asked whether to modify it. With several,
                // frmConsultaRemisiones lets the user pick one, and its ValReturn is converted to
                // the remission id.
                if (Variables.Parametros.Emitir_Guiar_Remision_En_Venta.ToUpper().Equals("S"))
                {
                    if(_Venta.Modo.Equals(Modo.Nuevo))
                    {
                        // The new-sale editor receives the sale's mode (Nuevo) and the sale id,
                        // while the modify branches below pass Modo.Modificar and a remission id.
                        frmEdicionRemisionVenta frmRemision = new frmEdicionRemisionVenta(_Venta.Modo, _Venta.VentaId);
                        frmRemision.ShowDialog();
                    }
                    else
                    {
                        List<Remision> remisiones = Negocio.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(_Venta.VentaId);
                        if(remisiones.Count <= 0)
                        {
                            MessageBox.Show("Esta venta no tiene [Guía de Remisión] relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (remisiones.Count == 1)
                            {
                                confirmacion = MessageBox.Show("Esta venta tiene relacionada la [Guía de Remisión " + remisiones[0].Serie + "-" + remisiones[0].Numero + "] ¿Desea modificarla?", Variables.TituloAplicacion,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                                if (confirmacion == "Yes")
                                {
                                    frmEdicionRemisionVenta frmRemision = new frmEdicionRemisionVenta(Modo.Modificar, remisiones[0].RemisionId);
                                    frmRemision.ShowDialog();
                                }  
                            }
                            else
                            {
                                confirmacion = MessageBox.Show("Esta venta tiene relacionadas varias [Guías de Remisión] ¿Desea seleccionar una para modificarla?", Variables.TituloAplicacion,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                                if (confirmacion == "Yes")
                                {
                                    frmConsultaRemisiones frmConsulta = new frmConsultaRemisiones(_Venta.VentaId);
                                    frmConsulta.ShowDialog();

                                    if (frmConsulta.OkReturn)
                                    {
                                        frmEdicionRemisionVenta frmRemision = new frmEdicionRemisionVenta(Modo.Modificar, Convert.ToInt32(frmConsulta.ValReturn));
                                        frmRemision.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                // Reached only after a successful save and the printing and remission steps.
                // ConfigurarCampos is called with 3, and the global ValidarIdentificacion is set
                // back to true.
                ConfigurarCampos(3);
                Variables.ValidarIdentificacion = true;
            }
            catch (Exception ex)
            {
                // Restores the inventory flag when the business save, or anything else in the try
                // block, throws, so the checkbox choice does not leak to other screens.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs only for new sales when Generar_Comprobante_Ingreso_Ventas is "S". It follows sale
        /// id to the first receivable of that sale, then to the first cash-book payment of that
        /// receivable, and prints that LibroCajaId as an income voucher. If either query returns an
        /// empty list, nothing is printed. Any exception is replaced by a generic printing error
        /// message.
        /// </summary>
        private void ImprimirComprobanteIngreso(int ventaId)
        {
            try
            {
                // The mode is read from _Venta, not passed in, so the caller's sale object must
                // still hold the mode it had at save time.
                if (Variables.Parametros.Generar_Comprobante_Ingreso_Ventas.ToUpper().Equals("S") && _Venta.Modo.Equals(Modo.Nuevo))
                {
                    // Buscamos la cuenta por cobrar
                    List<CuentaPorCobrar> consultaCxC = CuentasPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
                    if (consultaCxC.Count > 0)
                    {
                        List<Clases.DetallePagosLibroCajaCuentaPorCobrar> resultado = PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(consultaCxC[0].CuentaPorCobrarId);
                        if (resultado.Count > 0)
                        {
                            frmImpresionComprobante frm = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, resultado[0].LibroCajaId);
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Always prints the sale itself first, using its DocumentoId. Then, if the XML file exists
        /// under that relative path (resolved against the process working directory), it prints a
        /// second document configured per company. Any exception, including a bad number in the
        /// configuration, shows only a generic printing error.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                frmImpresionComprobante frm = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                frm.ShowDialog();

                if (File.Exists("ImpresionDocumentosAdicionalesVenta.xml"))
                {
                    Xml configuracion = new Xml("ImpresionDocumentosAdicionalesVenta.xml");

                    // Values are read from the section named by the company's identification, with
                    // the third argument as the default. DocumentoId falls back to "6" and the
                    // other keys fall back to an empty string.
                    string Txt_Mensaje = configuracion.GetValue(Variables.Empresa.Identificacion, "Mensaje", "");
                    string Tag_Documento = configuracion.GetValue(Variables.Empresa.Identificacion, "DocumentoId", "6");
                    string Tag_Matricial = configuracion.GetValue(Variables.Empresa.Identificacion, "Matricial", "");
                    string Tag_Formato = configuracion.GetValue(Variables.Empresa.Identificacion, "Formato", "");

                    // A configured message is shown before the extra document is printed, with the
                    // Error icon.
                    if (!string.IsNullOrEmpty(Txt_Mensaje))
                    {
                        MessageBox.Show(Txt_Mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    frmImpresionComprobante frmImpresion = new frmImpresionComprobante(Convert.ToInt32(Tag_Documento), ventaId);

                    if (!string.IsNullOrEmpty(Tag_Matricial))
                    {
                        // Matricial is true only when the tag parses to 1. Any other integer gives
                        // false, and non-numeric text throws into the catch. An absent tag leaves
                        // the printer form's own setting unchanged.
                        bool Matricial = false;
                        if (Convert.ToInt32(Tag_Matricial) == 1)
                        {
                            Matricial = true;
                        }
                        frmImpresion.ConfigurarMatricial(Matricial);                       
                    }
                    if (!string.IsNullOrEmpty(Tag_Formato))
                    {
                        frmImpresion.ConfigurarFormato(Tag_Formato);
                    }
                    frmImpresion.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// In modify mode, pressing Return with a numeric number loads that sale by document id,
        /// series text and number. Non-numeric text is ignored silently because TryParse fails.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int numero;
                if (_Venta.Modo.Equals(Modo.Modificar) && int.TryParse(txtNumero.Text, out numero))
                {
                    BuscarVenta(_Venta.DocumentoId, txtSerie.Text, numero);
                }
            }
        }

        /// <summary>
        /// The client picker's return value is passed as text to BuscarTercero with mode 0.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The picked date is written in short-date form and parsed back with the current
                // culture before it is assigned to the sale. The detail is then reloaded and the
                // totals refreshed after the new date is on _Venta.
                this.txtFechaEmision.Text = Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString();
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));

                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// IsDoubleClick is set by MouseClick and cleared by MouseUp. If it is still set when an
        /// edit begins, that edit is cancelled once and the flag is reset.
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

                // Editando stays true until CellEndEdit clears it. Starting an edit in the code or
                // name column, matched by lowercase column name, first calls LimpiarDetalle.
                Editando = true;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Hides the product panel and assigns the product at the grid's current row index from
        /// _Productos. This relies on the grid rows following the list order, and a null CurrentRow
        /// ends up in the message box.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// DataGridView reuses its editing control across cells and raises this event each time
        /// editing starts. Removing the handler before adding it keeps exactly one
        /// ValidarDigitoCelda subscription.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter searches clients by the name text, using mode 3.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product panel hides it and returns focus to the detail grid;
                // grdProductos_Leave below does the same.
                this.pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Only vertical scrolling updates RowsScrolling. Horizontal scrolling is ignored.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
        }
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colors change while the detail grid has focus, and grdDetalle_Leave
                // restores the other pair.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            this.pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// A name search uses mode 2 and a code search (below) uses mode 1, both with true as the
        /// last argument, whereas Guardar's silent recheck passes false.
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

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The caption is read from CboDocumento rather than from sender.
            this.Text = CboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The salesperson picker's return value is looked up with mode 0 and true.
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Vendedor);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarVendedor(frm.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After showing the product info, the quantity column becomes read-only for a row whose
        /// GestionarSeries is exactly "S" (case-sensitive) and editable for any other non-empty
        /// value. Rows with a null or empty value, or a locked quantity, leave ReadOnly as it was.
        /// Detail lines are indexed by the grid's row index, so the grid rows must follow
        /// _Venta.Detalle in the same order.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();

                if (_Venta.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (CantidadBloqueada == false)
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
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling the error event stops the grid's default exception dialog, and the
            // exception message is shown in the application's own message box instead.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is shown only when the new client form reports Valid. The id it
                // returns is looked up with mode 0.
                frmEdicionTercero frm = new frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Cliente);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter is turned into a Tab keystroke, so focus moves to the next control.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter here searches by the text of txtIdentificacion, not by the box raising
                    // the event, using mode 2.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A committed list change stores the list id, renames the price column to the
                // list's display text and reloads the detail. Unlike Guardar, no positive-id check
                // is made here.
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
