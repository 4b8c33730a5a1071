/*
 * Saves an export sale entered in this form and handles the form's input events, all working on
 * the shared _Venta object. Guardar confirms the emission point, validates and copies the controls
 * into _Venta, and computes total and balance. It then opens the payment methods dialog, asks for
 * confirmation, stores the sale, prints it and resets the fields. The event handlers keep _Venta
 * in step with the combos, look up clients and sellers, and manage the detail grid and product
 * picker. The grid handlers coordinate through the shared IsDoubleClick and Editando flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Variables = Ixmezo.Entorno.Variables;
using Ixmezo.Winforms.Formularios;
using Sistema = Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacionBanano : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Métodos Privados

        /// <summary>
        /// Runs in a fixed order: emission point confirmation, validations, copying fields, totals
        /// and balance, payment dialog, final confirmation, save, print, reset. Any early return
        /// leaves _Venta partly updated but nothing stored. Exceptions from any step, including the
        /// conversions, end in the catch, which shows the message.
        /// </summary>
        private void Guardar()
        {
            try
            {
                #region CapturarPuntoEmision
                string resultado = null;
                // Asked only when there are several emission points; the default button is No, so
                // pressing Enter aborts the save.
                if (_PuntosEmision.Count > 1)
                {
                    resultado = MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                    if (resultado == "No")
                        return;

                    resultado = null;
                }
                #endregion
                
                // Cancel starts false and is set to true only when the user declines the final
                // confirmation.
                Cancel = false;
                MostrarTotal();

                #region Validaciones

                // Only modify mode needs an already loaded document; in insert mode VentaId is not
                // checked.
                if (_Venta.Modo == Ixmezo.Negocio.Sistema.Modo.Modificar)
                {
                    if (_Venta.VentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The combo value is copied only when something is selected; otherwise the
                // FormaPagoId already held by _Venta is what gets validated.
                if (cboFormasPago.SelectedIndex >= 0)
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);

                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                // The payment form object is taken by combo index from _FormasPago, so that list
                // must be in the same order as the combo items.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }

                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                // Same index rule for _PuntosEmision; with no selection the previous emission
                // point on _Venta is kept.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }

                // BodegaId is set in cboPuntosEmision_SelectionChange from the chosen emission
                // point, which is why focus goes to that combo.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                // Only emptiness is checked here; text that is not a date fails later at
                // Convert.ToDateTime and lands in the catch before anything is stored.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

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
                #endregion

                // Convert.ToInt32 on txtNumero throws on empty or non-numeric text, which also
                // aborts the save through the catch.
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.NumeracionManual = chkNumeracionManual.Checked;
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;

                // A combo with no SelectedValue makes the ToString call throw, so every one of
                // these four combos needs a selection. The emission date text is parsed a second
                // time for this call.
                _Venta.AsignarDatosExportacionVenta(Convert.ToInt32(cboIncoTerm.SelectedValue.ToString()), Convert.ToInt32(cboCiudadIncoTerm.SelectedValue.ToString()), Convert.ToInt32(cboPuertoEmbarque.SelectedValue.ToString()), Convert.ToInt32(cboPuertoDestino.SelectedValue.ToString()), txtNombreVapor.Text, txtNombreNaviera.Text, txtPesoBruto.Text, txtPesoNeto.Text, txtMarcas.Text, "N/A" , 
                    txtInformacionAdicional.Text, Convert.ToDateTime(txtFechaEmision.Text), "N/A", txtSemana.Text, "N/A", txtTemperatura.Text, txtSubpartida.Text);

                #region Ventanas Modales
                // Total is computed before the balance, and balance calculation is switched on
                // only for this one CalcularSaldo call. As a result the payment dialog receives a
                // _Venta with current total and balance.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();

                // The dialog works on _Venta itself. If it is closed without OkReturn the method
                // returns with Cancel still false and nothing saved; declining the following
                // question sets Cancel to true.
                using (frmEdicionMetodosPagoVenta _frmMetodosPagoVenta = new frmEdicionMetodosPagoVenta(_Venta))
                {
                    _frmMetodosPagoVenta.ShowDialog();

                    if (_frmMetodosPagoVenta.OkReturn)
                    {
                        resultado = MessageBox.Show("¿Desea guardar esta venta?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (resultado == "No")
                        {
                            Cancel = true;
                            return;
                        }
                    }
                    else
                        return;
                }
                #endregion

                // The global inventory flag takes the checkbox value only for this save and is set
                // back to true afterwards, by the catch below too when Guardar throws.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                // Imprimir below reads _Venta.VentaId after this call, so it prints the stored
                // sale.
                Negocio.Ventas.Ventas.Get().Guardar(_Venta);
                Variables.ProcesarInventarioAutomaticamente = true;
                // OkReturn is set before printing, and Imprimir catches its own errors, so a
                // failed print still leaves the save reported as done and the reset below still
                // runs.
                OkReturn = true;

                Imprimir(_Venta.VentaId);

                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                // Restores the global flag on every failure path, including failures before it was
                // changed, so the next save starts from true.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the receipt print dialog for the document type of _Venta and the given sale id.
        /// Any exception is replaced by a generic message and the original error is not shown.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                using (Ixmezo.Reportes.frmImpresionComprobante _frmComprobante = new Ixmezo.Reportes.frmImpresionComprobante(_Venta.DocumentoId, ventaId))
                {
                    _frmComprobante.ShowDialog();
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
        /// Enter loads an existing document by document type, series and number, but only in modify
        /// mode; non-numeric number text throws and is shown in the message box.
        /// </summary>
        private void txtNumero_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            #region Buscar Documento
            if (e.KeyData == Keys.Return)
            {
                if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                {
                    try
                    {
                        BuscarVenta(_Venta.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Opens the client lookup and, on OK, passes the returned value as text to BuscarTercero
        /// with search mode 0.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (Ixmezo.Negocio.Winforms.frmConsultaTercero _frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Cliente))
                {
                    _frm.ShowDialog();
                    if (_frm.OkReturn)
                    {
                        BuscarTercero(_frm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The calendar result is written as a short date in the current culture, the same
                // culture Convert.ToDateTime uses in Guardar.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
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
        /// IsDoubleClick is set by grdDetalle_MouseClick and cleared by grdDetalle_MouseUp. An edit
        /// that begins while it is set is cancelled once and the flag is cleared, so the next edit
        /// proceeds.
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
                // Starting an edit in the code or name column (names compared in lower case) first
                // runs LimpiarDetalle on the current line.
                Editando = true;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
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
            // Editando is true only between CellBeginEdit and CellEndEdit of the detail grid.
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
        /// The chosen product is found by the grid's current row index, so _Productos must be in
        /// the same order as the grid rows; a null CurrentRow throws and is shown.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid reuses its editing control across edits, so the handler is removed before being
        /// added to keep exactly one subscription.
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
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving the product panel hides it and returns focus to the detail grid, same as
        /// grdProductos_Leave.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the latest scroll position in RowsScrolling for other code of the form.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            // Brighter header colors mark the detail grid as focused; grdDetalle_Leave restores
            // the dimmer ones.
            try
            {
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
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarVendedor(txtNombreVendedor.Text, 2, false);
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarVendedor(txtCodigoVendedor.Text, 1, false);
            }
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form caption follows the selected document type name.
            this.Text = cboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                using (Ixmezo.Negocio.Winforms.frmConsultaTercero _frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Vendedor))
                {
                    _frm.ShowDialog();
                    if (_frm.OkReturn)
                    {
                        BuscarVendedor(_frm.ValReturn.ToString(), 0, true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The current grid row index is used directly as an index into _Venta.Detalle. Quantity
        /// becomes read-only for lines whose GestionarSeries is "S" and editable for any other
        /// non-empty value. A null or empty value leaves the column as the previous row set it.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                #region Gestionar Series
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
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling stops the grid from raising its own error for the bad value; only the
            // exception message is shown.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            #region Agregar Tercero
            try
            {
                // The client edit form opens in insert mode only if it reports itself Valid. On OK
                // the new client's value is loaded with BuscarTercero in mode 0.
                Sistema.frmEdicionTercero _frmEdicionTercero = new Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Ingresar, 0, TipoTercero.Cliente);
                if (_frmEdicionTercero.Valid)
                {
                    _frmEdicionTercero.ShowDialog();
                    if (_frmEdicionTercero.OkReturn)
                    {
                        BuscarTercero(_frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter acts like Tab and moves to the next control.
                    System.Windows.Forms.SendKeys.Send("{tab}");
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
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter in this box searches by the identification text box contents with mode
                    // 2.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Committing a new price list updates ListaVentaId, shows the list name as the price
        /// column header and reloads the detail through ConsultarDetalle.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Tag must hold a bool; when it is true the numbering is reloaded for the selected
                // point. The point's BodegaId is copied into _Venta, and this is the value Guardar
                // checks. A Tag that is not a bool throws and is shown.
                if ((bool)cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every keystroke; text that is not a decimal, such as an empty box while
        /// retyping, throws and shows the message instead of applying a percentage. For example,
        /// "10" is applied as a 10 percent discount and the totals are refreshed.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same per-keystroke conversion as the discount box; a valid value is stored on
                // _Venta and totals are redisplayed.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter in the price list combo moves focus through SettingFocus with step 2.
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for the ICE amount: parse, store on _Venta, redisplay totals.
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every activation, including when a dialog opened by this form closes, so focus
        /// is reset each time.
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
            // Enter in the concept box jumps straight to the detail grid.
            if (e.KeyData == Keys.Return)
            {

                grdDetalle.Focus();
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows past the end of _Venta.Detalle, such as the grid's new row, are ignored.
            if (grdDetalle.CurrentRow == null || grdDetalle.CurrentRow.Index >= _Venta.Detalle.Count)
                return;
            // Only selected lines open the additional data editor. Its description is pre-filled
            // with the product name, and on OK both the additional data and the line's product
            // name take the edited description.
            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
            {
                _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                frmEdicionDatosAdicionalesDetalleVenta _frm = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                _frm.ShowDialog();
                if (_frm.OkReturn)
                {
                    var dadv = ((DatoAdicionalDetalleVenta)_frm.ValReturn);
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = dadv;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = dadv.Descripcion;
                } 
            }

        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // The number box is enabled by the checkbox only in insert mode; in other modes its
            // state is left unchanged.
            if (_Venta.Modo == Ixmezo.Negocio.Sistema.Modo.Ingresar)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero(); 
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
