/*
 * Keeps a disbursement document's debit list, its payment and cancellation grids and its header
 * fields in step with the screen. Edits to the debits grid, and the mark-all and unmark-all
 * actions, change selection flags or payments on the shared _Egreso object. They then ask it to
 * recompute, and MostrarTotales or MostrarTotalDebitosSeleccionados copies the results back into
 * the text boxes, the binding sources and the PagarDebitos flag. The two detail grids share the
 * EsDoubleClick and Editando flags: a mouse click sets EsDoubleClick, the next cell edit is
 * cancelled while it is set, and MouseUp clears it. Remaining handlers hand toolbar, menu and key
 * actions to helper methods of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Ixmezo.Negocio;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteEgresoCaja_MultipleDebitos : Edicion
    {
        #region Metodos y Procedimientos

        /// <summary>
        /// Lighter refresh than MostrarTotales: it recomputes the selected total and writes the
        /// three debit totals, but leaves the grid binding, txtMonto and the chkPagarDebitos box as
        /// they are. PagarDebitos becomes true only when the selected total is above zero.
        /// </summary>
        private void MostrarTotalDebitosSeleccionados()
        {
            _Egreso.CalcularTotalDebitosSeleccionados();
            
            txtSaldoDebitos.Text = _Egreso.SaldoDebitos.ToString();
            txtTotalDebitos.Text = _Egreso.TotalDebitos.ToString();
            txtTotalDebitosSeleccionados.Text = _Egreso.TotalDebitosSeleccionado.ToString();
            
            if (_Egreso.TotalDebitosSeleccionado > 0)
            {
                PagarDebitos = true;
            }
            else
            {
                PagarDebitos = false;
            }

            // Each assignment to txtReferencia.Text raises txtReferencia_TextChanged, so the
            // cancellation grid and _Egreso receive the cleared text and then each longer string
            // in turn, ending with the full list.
            txtReferencia.Text = "";
            
            // The separator starts empty so the first reference has no leading "; ". With selected
            // debits whose references are A1 and B2, the text becomes "A1", then "A1; B2".
            string caracter = "";
            foreach (DetalleDebitosCuentaPorPagar RAR in _Egreso.Debitos)
            {
                if (RAR.Seleccionado) 
                {                 
                    txtReferencia.Text += caracter + RAR.Referencia;
                    caracter = "; ";
                }
            }

            if (_Egreso.TotalDebitosSeleccionado > 0)
            {
                PagarDebitos = true;
            }
            else
            {
                PagarDebitos = false;
            }
        }
        /// <summary>
        /// Full refresh after any change to selections or payments. It recomputes, rebinds the
        /// debits grid to _Egreso.Debitos, and redraws the cancellation and payment grids. It then
        /// writes every total including Monto, rebuilds the reference text and ticks
        /// chkPagarDebitos to match PagarDebitos. Any exception is shown in a message box and
        /// swallowed, so controls set before the failure keep their new values.
        /// </summary>
        private void MostrarTotales()
        {
            try
            {
                _Egreso.CalcularTotalDebitosSeleccionados();

                // The binding source is pointed at the current list on every call, so a list
                // replaced inside _Egreso is still picked up by the grid.
                _BindingSourceDebitos.DataSource = _Egreso.Debitos;
                grdDetalleDebitos.DataSource = _BindingSourceDebitos;

                // ResetBindings(false) makes the bound grids re-read their items when only the
                // values changed and the columns stay the same.
                _BindingSourceDetalleCancelacion.ResetBindings(false);
                _BindingSourceDetallePago.ResetBindings(false);

                txtTotalDebitosSeleccionados.Text = _Egreso.TotalDebitosSeleccionado.ToString();
                txtSaldoDebitos.Text = _Egreso.SaldoDebitos.ToString();
                txtTotalDebitos.Text = _Egreso.TotalDebitos.ToString();
                txtMonto.Text = _Egreso.Monto.ToString();

                _BindingSourceDebitos.ResetBindings(false);

                if (_Egreso.TotalDebitosSeleccionado > 0)
                {
                    PagarDebitos = true;
                }
                else
                {
                    PagarDebitos = false;
                }

                txtReferencia.Text = "";

                string caracter = "";
                foreach (DetalleDebitosCuentaPorPagar RAR in _Egreso.Debitos)
                {
                    if (RAR.Seleccionado)
                    {
                        txtReferencia.Text += caracter + RAR.Referencia;
                        caracter = "; ";
                    }
                }

                // The check box is set last, from the PagarDebitos value decided a few lines
                // above.
                chkPagarDebitos.Checked = PagarDebitos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Selecting every debit shares the payments out again among the debits selected, before
        /// the totals are shown.
        /// </summary>
        private void MarcarTodos()
        {
            foreach(DetalleDebitosCuentaPorPagar RAR in _Egreso.Debitos)
            {
                RAR.Seleccionado = true;
            }

            // The flags are set before this call because the payments are shared out among the
            // debits selected at that moment.
            _Egreso.CalcularPagosDebitos();
            MostrarTotales();
        }
        /// <summary>
        /// Mirror of MarcarTodos: it clears every selection flag, lets _Egreso share the payments
        /// out again and refreshes the screen. Whether the check box ends unticked depends on the
        /// selected total that _Egreso computes.
        /// </summary>
        private void DesmarcarTodos()
        {
            foreach (DetalleDebitosCuentaPorPagar RCP in _Egreso.Debitos)
            {
                RCP.Seleccionado = false;
            }

            _Egreso.CalcularPagosDebitos();
            MostrarTotales();
        }
        private void SettingGuardarPagar(int orden)
        {
            switch (orden)
            {
                case 0: //Guardar;
                    break;

                case 1: //GUardar y Pagar;
                    break;
            }
        }
        /// <summary>
        /// Acts only on the debits column named "grcpago", compared in lower case. The debit
        /// changed is taken from the grid's current row, not from e.RowIndex, so grid row order
        /// must match the order of _Egreso.Debitos.
        /// </summary>
        private void ValidacionCeldaDetalleFacturasDebitos(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Kept in a local copy so an empty entry can be replaced with "0.00" for the
                // second check below. The cell's own formatted value is not changed.
                object value = e.FormattedValue;
                
                // An empty entry sets the payment to zero and does a full refresh. Because value
                // then becomes "0.00", the next block also runs: it converts the text to 0, clears
                // the selection and refreshes the totals again.
                if (grdDetalleDebitos.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpago")
                    && string.IsNullOrEmpty(value.ToString()))
                {
                    _Egreso.Debitos[grdDetalleDebitos.CurrentRow.Index].Pago = 0.00M;

                    value = "0.00";

                    MostrarTotales();
                }

                if (grdDetalleDebitos.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpago")
                    && !string.IsNullOrEmpty(value.ToString()))
                {
                    // Convert.ToDecimal uses the current culture, and text that is not a number
                    // throws FormatException. The catch below shows that error and leaves the
                    // debit's previous payment in place.
                    _Egreso.Debitos[grdDetalleDebitos.CurrentRow.Index].Pago = Convert.ToDecimal(value.ToString());

                    // A positive payment selects the debit and zero or less deselects it. For
                    // example, typing 150.00 marks the row selected and adds 150 to the selected
                    // total.
                    if (_Egreso.Debitos[grdDetalleDebitos.CurrentRow.Index].Pago > 0)
                    {
                        _Egreso.Debitos[grdDetalleDebitos.CurrentRow.Index].Seleccionado = true;
                    }
                    else
                    {
                        _Egreso.Debitos[grdDetalleDebitos.CurrentRow.Index].Seleccionado = false;
                    }

                    MostrarTotalDebitosSeleccionados();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region Eventos

        private void tsiAgregarCliente_Click(object sender, EventArgs e)
        {
            AgregarTercero();
        }
        private void grdFacturasDebitos_SelectionChanged(object sender, EventArgs e)
        {
            
        }
        private void grdDetalleFacturasDebitos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidacionCeldaDetalleFacturasDebitos(e);
        }
        private void cmbCuentaCorriente_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        void btnMarcarTodos_Click(System.Object sender, System.EventArgs e)
        {
            MarcarTodos();
        }
        void btnDesmarcarTodos_Click(System.Object sender, System.EventArgs e)
        {
            DesmarcarTodos();
        }
        private void grdFacturasDebitos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A debit ticked or unticked takes its share of the payments already entered.
                if (e.RowIndex >= 0 && grdDetalleDebitos.Columns[e.ColumnIndex] == grcSeleccionado)
                {
                    // A check-box cell does not pass its value to the bound debit until the edit
                    // is committed. Ending the edit first makes CalcularPagosDebitos see the new
                    // tick and not the old one.
                    grdDetalleDebitos.EndEdit();
                    _Egreso.CalcularPagosDebitos();
                    MostrarTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void grdDetallePago_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCeldaPago(e);
        }
        /// <summary>
        /// A pending click flag is used up here: the edit that would start is cancelled once and
        /// the flag is reset. Otherwise Editando stays true until CellEndEdit.
        /// </summary>
        private void grdDetalleCancelacion_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (EsDoubleClick.Equals(true) == true)
                {
                    EsDoubleClick = false;
                    e.Cancel = true;

                    return;
                }

                Editando = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// The grid reuses its editing control from one edit to the next. Removing the handler
        /// before adding it keeps ValidarDigitosCeldaCancelacion attached once, so it runs only
        /// once per key press.
        /// </summary>
        private void grdDetalleCancelacion_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Upper case is forced only when the editor is the project's own TextBox control,
                // but the key filter is attached to any editing control.
                if (e.Control is Controles.TextBox)
                {
                    ((Controles.TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                }

                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCeldaCancelacion);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCeldaCancelacion);
            }
            catch (Exception ex)
            {
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void grdDetalleCancelacion_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdDetalleCancelacion_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        private void grdDetalleCancelacion_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        /// <summary>
        /// Clearing the flag on MouseUp means a click that did not lead straight into an edit
        /// cannot cancel a later one.
        /// </summary>
        private void grdDetalleCancelacion_MouseUp(object sender, MouseEventArgs e)
        {
            EsDoubleClick = false;
        }
        /// <summary>
        /// Same pattern as the cancellation grid's editing control, but with
        /// ValidarDigitosCeldaPago as the key filter.
        /// </summary>
        private void grdDetallePago_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is Controles.TextBox)
                {
                    ((Controles.TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                }

                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCeldaPago);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCeldaPago);
            }
            catch (Exception ex)
            {
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        private void grdDetallePago_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (EsDoubleClick.Equals(true) == true)
                {
                    EsDoubleClick = false;
                    e.Cancel = true;

                    return;
                }

                Editando = true;

                // The column is read from CurrentCell rather than from the event. Starting to edit
                // the column named "dtccodigo" or "dtcnombre" clears the detail through
                // LimpiarDetalle and refreshes the totals before the edit goes ahead.
                if (grdDetallePago.Columns[grdDetallePago.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("dtccodigo")
                   || grdDetallePago.Columns[grdDetallePago.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("dtcnombre"))
                {
                    LimpiarDetalle();
                    MostrarTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void grdDetallePago_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }
        /// <summary>
        /// The header colours show which grid has focus. Entering sets the headers to RGB 0,84,227
        /// with white text, and leaving restores them to RGB 122,150,223 with grey 192,192,192
        /// text.
        /// </summary>
        private void grdDetallePago_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetallePago.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetallePago.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void grdDetallePago_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetallePago.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetallePago.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void grdDetallePago_MouseUp(object sender, MouseEventArgs e)
        {
            EsDoubleClick = false;
        }
        private void grdDetalleCancelacion_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalleCancelacion(e);
        }
        private void grdDetallePago_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetallePago(e);
        }

        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        /// <summary>
        /// Reads txtIdentificacion, not the box that raised the event. KeyData includes modifier
        /// keys, so only a plain Enter matches: Shift+Enter does not.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombre.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// The lookup dialog is modal and is disposed by the using block. Only when it reports
        /// OkReturn is its ValReturn turned into a string and passed to BuscarTercero.
        /// </summary>
        private void btnTercero_Click(object sender, EventArgs e)
        {
            try
            {
                using (Ixmezo.Negocio.Winforms.frmConsultaTercero fConfirmacion = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null))
                {
                    fConfirmacion.ShowDialog();

                    if (fConfirmacion.OkReturn)
                    {
                        BuscarTercero((fConfirmacion.ValReturn).ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void TxtFechaEmisionKeyDown(object sender, KeyEventArgs e)
        {

        }
        private void cmbFuentes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void GrdDetalleMouseClick(object sender, MouseEventArgs e)
        {
            EsDoubleClick = true;
        }
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void TxtMontoEfectivo_TextChanged(object sender, EventArgs e)
        {

        }
        private void btnFecha_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the date now in the box. The chosen date is written back
                // with ToShortDateString, so its format follows the current culture.
                txtFechaEmision.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void chkCheque_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void btnFechaDetalleCheques_Click(object sender, EventArgs e)
        {

        }
        private void tsiGuardar_Click_1(object sender, EventArgs e)
        {
            Guardar();
        }
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Parses the fiscal year and the number with Convert.ToInt32, so empty or
                // non-numeric text throws here, and the catch below shows the message.
                try
                {
                    // Keys.Return and Keys.Enter have the same value, so this responds to the
                    // Enter key with no modifiers.
                    Buscar(Convert.ToInt32(txtEjercicioContable.Text), txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        private void mnuAgregarCancelacion_Click(object sender, EventArgs e)
        {
            AgregarCancelacion();
        }
        private void mnuEliminarPago_Click(object sender, EventArgs e)
        {
            EliminarTipoPago();
        }
        private void mnuEliminarCancelacion_Click(object sender, EventArgs e)
        {
            EliminarTipoCancelacion();
        }
        private void grdDetalleCancelacion_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
        }
        private void grdDetallePago_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // This moves the current cell to the right-clicked row so that menu actions such as
            // ModificarPago act on that row. e.RowIndex is -1 on a header, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The first column of the right-clicked row becomes the current cell, and Select then
            // gives the grid focus.
            grdDetallePago.CurrentCell = grdDetallePago.Rows[e.RowIndex].Cells[0];
            grdDetallePago.Select();
        }
        private void mnuAgregarPago_Click_1(object sender, EventArgs e)
        {
            AgregarPago();
        }
        /// <summary>
        /// If the concept is empty, the user is asked whether to add one. Yes puts focus on the
        /// concept box and stops before any row is added, and No goes on without a concept. After
        /// AgregarCancelacion, the supplier account can be offered, and the account chooser is the
        /// fallback.
        /// </summary>
        private void btnAgregarCancelacion_Click(object sender, EventArgs e)
        {
            string strLectura = null;

            if (string.IsNullOrEmpty(txtConcepto.Text) == true)
            {
                strLectura = MessageBox.Show("¿Desea agregar un concepto?",
                                             Variables.TituloAplicacion,
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1).ToString();

                // The dialog result is compared through its enum name, so "Yes" matches
                // DialogResult.Yes.
                if (strLectura == "Yes")
                {
                    txtConcepto.Focus();

                    return;
                }
            }

            AgregarCancelacion();

            // Only the first supplier record found for _Egreso.TerceroId and the first account
            // found for it are used. An empty result from either lookup leads straight to the
            // chooser.
            List<Entidades.TerceroProveedor> lstTerceros = Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(_Egreso.TerceroId);

            if (lstTerceros.Count > 0)
            {
                List<CuentaContable> lstCuentaContables = CuentasContables.Get().Consultar(lstTerceros[0].CuentaContableId);
                if (lstCuentaContables.Count > 0)
                {
                    strLectura = MessageBox.Show("¿Desea agregar la cuenta contable del proveedor? " + Environment.NewLine
                                                + "[" + lstCuentaContables[0].Codigo + "]" + "[" + lstCuentaContables[0].Nombre + "]",
                                                      Variables.TituloAplicacion,
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question,
                                                      MessageBoxDefaultButton.Button1).ToString();

                    // When the user accepts the supplier's account, it goes into the current row
                    // of the cancellation grid and the account chooser below is skipped. The
                    // chooser is opened only when the user declines or when no account was found.
                    if (strLectura == "Yes")
                    {
                        // The account goes into the current row of the inner grid, so that grid
                        // must have a current row when this runs.
                        grdDetalleCancelacion.AsignarCuenta(grdDetalleCancelacion.grdDetalle.CurrentRow.Index, lstCuentaContables[0].CuentaContableId);
                        return;
                    }
                }
            }

            // The chooser lists accounts of the Pasivo kind. ValReturn is converted to an integer
            // account id only after the user confirms.
            using (Negocio.Winforms.frmConsultaCuentasContable frmCuentasContables = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Pasivo))
            {
                frmCuentasContables.ShowDialog();
                if (frmCuentasContables.OkReturn)
                {
                    grdDetalleCancelacion.AsignarCuenta(grdDetalleCancelacion.grdDetalle.CurrentRow.Index, Convert.ToInt32(frmCuentasContables.ValReturn));
                }
            }
        }
        private void btnAgregarPago_Click(object sender, EventArgs e)
        {
            AgregarPago();
        }
        private void rbtGuardar_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void rbtGuardarPagar_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void btnAgregarCompra_Click(object sender, EventArgs e)
        {
            AgregarCompra();
        }
        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {
            AgregarRetencion();
        }
        private void mnuAgregarCuentaPago_Click(object sender, EventArgs e)
        {
            // Reuses the button handler, which does not read its sender or its event arguments.
            btnAgregarPago_Click(this, null);
        }
        /// <summary>
        /// Runs on every change of the text, so each keystroke copies the concept into the
        /// cancellation grid and into _Egreso. The payment binding source is then reset so its grid
        /// shows the new concept.
        /// </summary>
        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            grdDetalleCancelacion.AsignarConcepto(txtConcepto.Text);
            _Egreso.AsignarConcepto(txtConcepto.Text);
            _BindingSourceDetallePago.ResetBindings(false);
        }
        /// <summary>
        /// Also fires each time MostrarTotales or MostrarTotalDebitosSeleccionados rebuilds the
        /// reference text, so the document number follows the selected debits' references.
        /// </summary>
        private void txtReferencia_TextChanged(object sender, EventArgs e)
        {
            grdDetalleCancelacion.AsignarNumerodocumento(txtReferencia.Text);
            _Egreso.AsignarNumeroDocumento(txtReferencia.Text);
            _BindingSourceDetallePago.ResetBindings(false);
        }
        private void grdDetalleDebitos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void btnMarcarTodos_Click_1(object sender, EventArgs e)
        {
            MarcarTodos();
        }
        private void btnDesMarcarTodos_Click_1(object sender, EventArgs e)
        {
            DesmarcarTodos();
        }
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Has an effect only in Modo.Nuevo. Series and number become editable when manual
            // numbering is ticked, while the emission point list is enabled whether or not the box
            // is ticked.
            if (Modo == Modo.Nuevo)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = true;
            }
        }
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list's Tag must hold a bool, since the unboxing cast throws on null or on any
            // other type. Numbering is looked up only while the Tag is true, with SelectedValue
            // parsed as an integer.
            if ((bool)cboPuntosEmision.Tag == true)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }
        private void modificarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the current row, which the right-click handler of this grid has already
            // moved to the clicked row.
            ModificarPago(grdDetallePago.CurrentRow.Index);
        }
        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }
        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }
        #endregion

        #region Evento

        /// <summary>
        /// With disposing true, the components container and what it holds are released before the
        /// base form cleans up. When disposing is false, only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
