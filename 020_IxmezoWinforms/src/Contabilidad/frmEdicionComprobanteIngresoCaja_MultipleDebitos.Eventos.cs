/*
 * Handles the user events of a form that edits a cash receipt whose payments are shared out among
 * several debits, keeping the receipt object _Ingreso, its grids and its text boxes in step.
 * Collector lookups fill _Ingreso.Recaudador and its two boxes, and edits in the debit grid set
 * each debit's Pago and ticked flag by row index. Adding, changing or ticking payments ends with
 * _Ingreso.CalcularPagosDebitos followed by MostrarTotales, so the shares are recomputed before
 * the totals are shown. EsDoubleClick is set by a mouse click and consumed by the next begin-edit
 * of the payment grid, while Editando and GoDebe are only written here. Handlers that wrap their
 * work in try blocks show any exception's message in a box titled with Variables.TituloAplicacion
 * instead of letting it propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Tercero = Ixmezo.Entidades.Tercero;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteIngresoCaja_MultipleDebitos : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Looks up a collector and makes it the receipt's collector. The value of orden picks the
        /// lookup: 0 treats cadbus as a numeric tercero id, 1 matches a collector code pattern, and
        /// 2 matches a name among terceros of the collector type. The buttons and boxes in this
        /// file call it with 0 from the search dialog, 1 from txtCodigoRecaudador and 2 from
        /// txtNombreRecaudador. Errors are shown in a message box, not thrown.
        /// </summary>
        public void BuscarRecaudador(string cadbus, int orden)
        {
            try
            {
                // The object built here is the one queried when orden is not 0, 1 or 2. In that
                // case its TerceroId is whatever the Tercero constructor leaves.
                Tercero VarTercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        // Convert.ToInt32 throws on blank or non-numeric text, for example "12a".
                        // The catch below turns that into a message box.
                        VarTercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        VarTercero = Terceros.Get().BuscarCodigoRecaudadorLike(cadbus);
                        break;
                    case 2:
                        VarTercero = Terceros.Get().BuscarNombreLike(TipoTercero.TerceroRecaudador, cadbus);
                        break;
                    default:
                        break;
                }

                // A tercero can have several collector records, but only the first one returned is
                // used.
                List<Entidades.TerceroRecaudador> TerceroRecaudador = Negocio.Sistema.TerceroRecaudador.Get().ConsultarIdTercero(VarTercero.TerceroId);
                // With an empty list nothing changes. The previous collector and the text in both
                // boxes stay as they were, and no message is shown.
                if (TerceroRecaudador.Count > 0)
                {
                    _Ingreso.Recaudador = TerceroRecaudador[0];

                    this.txtCodigoRecaudador.Text = _Ingreso.Recaudador.Codigo;
                    this.txtNombreRecaudador.Text = VarTercero.Nombre;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que valida los ingresos realizados a las CELDAS del DETALLE de RETENCIONES.
        /// </summary>
        /// <param name="e"></param>
        private void ValidacionCeldaDetalleRetenciones(DataGridViewCellValidatingEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que valida los ingresos realizados a las CELDAS del DETALLE de DEBITOS.
        /// </summary>
        /// <param name="e"></param>
        private void ValidacionCeldaDetalleFacturasDebitos(DataGridViewCellValidatingEventArgs e)
        {
            // Validates one cell of the debit grid before its value is committed. Only the column
            // named grcpago is handled. The grid row index doubles as the index into
            // _Ingreso.Debitos, so the grid rows must stay in the same order as that list.
            try
            {
                // FormattedValue is the text the user typed, read before it is written to the
                // cell.
                object valor = e.FormattedValue;

                // A blank pay cell sets the debit's Pago to zero. The column name is compared in
                // lower case, so GrcPago also matches.
                if (this.grdDetalleDebitos.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpago") && string.IsNullOrEmpty(valor.ToString()))
                {
                    _Ingreso.Debitos[this.grdDetalleDebitos.CurrentRow.Index].Pago = (decimal)0.00;
                    // This only changes the local variable, not the cell. Because valor is now
                    // non-empty, the block below also runs for the same edit. It parses 0.00,
                    // which is not above zero, so the debit ends up unticked.
                    valor = "0.00";
                    MostrarTotales();
                }

                // Worked case: typing 150.25 sets Pago to 150.25 and ticks the debit. Typing 0 or
                // -5 stores that amount and unticks it.
                if (this.grdDetalleDebitos.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpago") && !string.IsNullOrEmpty(valor.ToString()))
                {
                    // Text that is not a number makes Convert.ToDecimal throw. The catch shows
                    // the message and cancels validation, so the cell must be corrected before
                    // leaving it.
                    _Ingreso.Debitos[this.grdDetalleDebitos.CurrentRow.Index].Pago = Convert.ToDecimal(valor.ToString());

                    // Only a strictly positive amount marks the debit as selected. Zero and
                    // negative amounts both clear the flag.
                    if (_Ingreso.Debitos[this.grdDetalleDebitos.CurrentRow.Index].Pago > decimal.Zero)
                    {
                        _Ingreso.Debitos[this.grdDetalleDebitos.CurrentRow.Index].Seleccionado = true;
                    }
                    else
                    {
                        _Ingreso.Debitos[this.grdDetalleDebitos.CurrentRow.Index].Seleccionado = false;
                    }

                    // Only the total of the selected debits is refreshed here. The full
                    // MostrarTotales runs only in the blank branch above.
                    MostrarTotalDebitosSeleccionados();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Evento Click en el botón calendario para controlar la fecha de Emisión.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFecha_Click(object sender, EventArgs e)
        {
            // The calendar opens on the date currently in the box. The date it returns is written
            // back in the short date format of the current culture.
            this.txtFechaEmision.Text = Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString();
        }

        /// <summary>
        /// Forwards validation of the debit grid's cells to ValidacionCeldaDetalleFacturasDebitos,
        /// which can cancel the edit.
        /// </summary>
        private void grdDetalleFacturasDebitos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidacionCeldaDetalleFacturasDebitos(e);
        }

        private void grdDetalleFacturasDebitos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A debit ticked or unticked takes its share of the payments already entered.
                if (e.RowIndex >= 0 && this.grdDetalleDebitos.Columns[e.ColumnIndex] == this.grcSeleccionado)
                {
                    // A checkbox click is not committed to the cell until editing ends. EndEdit
                    // pushes the new ticked state through before _Ingreso recalculates. A row
                    // index of -1 is the header row, and that row is skipped by the check above.
                    this.grdDetalleDebitos.EndEdit();
                    _Ingreso.CalcularPagosDebitos();
                    MostrarTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards validation of the payment grid's cells to ValidarEntradaCeldaPago.
        /// </summary>
        private void grdDetallePago_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCeldaPago(e);
        }

        /// <summary>
        /// Runs each time the payment grid shows an editing control for a cell.
        /// </summary>
        private void grdDetallePago_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only the project's own TextBox control is switched to upper case. Other editors
                // keep the casing the user types.
                if (e.Control is Controles.TextBox)
                {
                    (e.Control as Controles.TextBox).CharacterCasing = CharacterCasing.Upper;
                }

                // The grid reuses its editing control from cell to cell. Removing the handler
                // before adding it keeps ValidarDigitosCeldaPago attached once, so it does not run
                // twice per key press.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCeldaPago);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCeldaPago);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decides whether an edit in the payment grid may start, and clears detail data when a
        /// code or name cell is edited.
        /// </summary>
        private void grdDetallePago_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // EsDoubleClick is set by GrdDetalleMouseClick and cleared by
                // grdDetallePago_MouseUp. When it is still set here, this one edit is refused and
                // the flag is reset, so the next attempt to edit goes through.
                if (EsDoubleClick.Equals(true))
                {
                    EsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                // Editando stays true from here until grdDetallePago_CellEndEdit sets it back to
                // false. A refused edit above leaves it unchanged.
                Editando = true;

                // Starting to edit the dtccodigo or dtcnombre column clears the current detail
                // through LimpiarDetalle and refreshes the totals before any new value is typed.
                if (this.grdDetallePago.Columns[this.grdDetallePago.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("dtccodigo") || this.grdDetallePago.Columns[this.grdDetallePago.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("dtcnombre"))
                {
                    LimpiarDetalle();
                    MostrarTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks that no payment-grid cell is being edited any more.
        /// </summary>
        private void grdDetallePago_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        /// <summary>
        /// Sets one header colour pair when the payment grid gains focus. grdDetallePago_Leave
        /// restores another pair, so the header shows whether the grid has focus.
        /// </summary>
        private void grdDetallePago_Enter(object sender, EventArgs e)
        {
            try
            {
                this.grdDetallePago.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                this.grdDetallePago.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetallePago_Leave(object sender, EventArgs e)
        {
            try
            {
                this.grdDetallePago.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                this.grdDetallePago.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releasing the mouse clears the flag that would make grdDetallePago_CellBeginEdit refuse
        /// an edit.
        /// </summary>
        private void grdDetallePago_MouseUp(object sender, MouseEventArgs e)
        {
            EsDoubleClick = false;
        }

        /// <summary>
        /// Passes every key pressed in the payment grid to SettingKeyDownDetallePago.
        /// </summary>
        private void grdDetallePago_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetallePago(e);
        }

        private void grdCuentas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdCuentas_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void grdCuentas_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return and Space differ only in the value given to GoDebe. Both clear the detail and
        /// refresh the totals, and any other key does nothing. KeyData carries the modifier keys as
        /// well, so Shift+Return matches no case.
        /// </summary>
        private void grdCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        GoDebe = true;
                        LimpiarDetalle();
                        MostrarTotales();
                        break;
                    case Keys.Space:
                        GoDebe = false;
                        LimpiarDetalle();
                        MostrarTotales();
                        break;
                    case Keys.Tab:
                        break;
                    case Keys.Escape:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saving is done entirely by Guardar.
        /// </summary>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Pressing Enter passes the text of txtIdentificacion to BuscarTercero with orden 2.
        /// KeyData must equal Keys.Enter exactly, so Enter pressed with a modifier key is ignored.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(this.txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter searches terceros by the text in txtNombre, using orden 3.
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(this.txtNombre.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the tercero search dialog. Only when the user confirms a choice is the returned
        /// value passed as text to BuscarTercero with orden 0. The inner catch handles every
        /// exception, so the outer one is not reached by the code inside it.
        /// </summary>
        private void btnTercero_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    frmConsultaTercero FormConsulta = new frmConsultaTercero(0, null);

                    FormConsulta.ShowDialog();

                    if (FormConsulta.OkReturn)
                    {
                        BuscarTercero(FormConsulta.ValReturn.ToString(), 0);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TxtFechaEmisionKeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbFuentes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises the flag that makes the next grdDetallePago_CellBeginEdit refuse to start
        /// editing.
        /// </summary>
        private void GrdDetalleMouseClick(object sender, MouseEventArgs e)
        {
            EsDoubleClick = true;
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forwards validation of the withholdings grid's cells to
        /// ValidacionCeldaDetalleRetenciones.
        /// </summary>
        private void grdDetalleRetenciones_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidacionCeldaDetalleRetenciones(e);
        }

        /// <summary>
        /// Ticking all debits is done by MarcarTodos.
        /// </summary>
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarTodos();
        }

        /// <summary>
        /// Unticking all debits is done by DesmarcarTodos.
        /// </summary>
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            DesmarcarTodos();
        }

        private void txtMontoEfectivo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
            }
        }

        /// <summary>
        /// Adding a new tercero is done by AgregarTercero.
        /// </summary>
        private void tsiAgregarCliente_Click(object sender, EventArgs e)
        {
            AgregarTercero();
        }

        /// <summary>
        /// The search dialog is limited to terceros of the collector type. A confirmed choice comes
        /// back as an id, so BuscarRecaudador is called with orden 0 and parses it as an integer.
        /// </summary>
        private void btnBuscarRecaudador_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero FormConsulta = new frmConsultaTercero(0, null, TipoTercero.TerceroRecaudador);

                FormConsulta.ShowDialog();

                if (FormConsulta.OkReturn)
                {
                    BuscarRecaudador(FormConsulta.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter looks the collector up by the code typed in the box, using orden 1.
        /// </summary>
        private void txtCodigoRecaudador_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarRecaudador(this.txtCodigoRecaudador.Text, 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter looks the collector up by the name typed in the box, using orden 2.
        /// </summary>
        private void txtNombreRecaudador_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarRecaudador(this.txtNombreRecaudador.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter loads an existing receipt by fiscal year, series and number. The series
        /// is passed as typed, without conversion.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // All three boxes must hold integers. Blank or non-numeric text makes
                // Convert.ToInt32 throw, and the error is shown in a message box.
                try
                {
                    // Worked case: year 2 and number 15 with series "A" call Buscar(2, "A", 15). A
                    // blank year box throws before Buscar runs.
                    Buscar(Convert.ToInt32(this.txtEjercicioContable.Text), this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnChequesCustodia_Click(object sender, EventArgs e)
        {
        }

        private void btnAgregarChequesCustodia_Click(object sender, EventArgs e)
        {
        }

        private void btnAgregarNotaCredito_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metodo que abre la ventana para ingreso de PAGOS.
        /// </summary>
        private void AgregarPago()
        {
            // Opens a dialog that lists the payment methods allowed for cash receipts. The value
            // it returns is converted to an integer method id and passed to ConfigurarMetodoPago.
            // Nothing here catches errors, so any exception reaches whichever handler called this
            // method.
            frmConsultaMetodosPago Metodo = new frmConsultaMetodosPago(Constantes.DOCUMENTOS.COMPROBANTE_INGRESO);

            Metodo.ShowDialog();

            if (Metodo.OkReturn)
            {
                ConfigurarMetodoPago(Convert.ToInt32(Metodo.ValReturn));
            }

            // The payments are shared out again among the debits ticked, and the totals are
            // refreshed, even when the dialog is cancelled.
            _Ingreso.CalcularPagosDebitos();
            MostrarTotales();
        }

        /// <summary>
        /// Metodo que abre la ventana de modificado de PAGOS.
        /// </summary>
        /// <param name="indice"></param>
        private void ModificarPago(int indice)
        {
            try
            {
                switch (_Ingreso.DetallePago[indice].MetodoPagoId)
                {
                    // Method 1 sends the account, date and amount, plus the concept and reference
                    // taken from the form's text boxes.
                    case 1:
                        frmEdicionPagoEfectivo FormPagoEfectivo = new frmEdicionPagoEfectivo(_Ingreso.DetallePago[indice]);

                        FormPagoEfectivo.ShowDialog();

                        if (FormPagoEfectivo.OkReturn)
                        {
                            _Ingreso.ModificarDetalleEfectivo
                                (this.grdDetallePago.CurrentRow.Index,
                                FormPagoEfectivo.CuentaContableId,
                                FormPagoEfectivo.Fecha,
                                FormPagoEfectivo.Monto,
                                txtConcepto.Text,
                                txtReferencia.Text);
                        }

                        MostrarTotales();
                        break;
                    // Method 9 sends the account, current account, date, due date, amount and
                    // concept, but no reference.
                    case 9:
                        frmEdicionPagoGiro FormPagoGiro = new frmEdicionPagoGiro(_Ingreso.DetallePago[indice]);

                        FormPagoGiro.ShowDialog();

                        if (FormPagoGiro.OkReturn)
                        {
                            _Ingreso.ModificarDetalleGiro
                                (this.grdDetallePago.CurrentRow.Index,
                                FormPagoGiro.CuentaContableId,
                                FormPagoGiro.CuentaCorrienteId,
                                FormPagoGiro.Fecha,
                                FormPagoGiro.FechaVencimiento,
                                FormPagoGiro.Monto,
                                txtConcepto.Text);
                        }

                        MostrarTotales();
                        break;
                    // Method 2 sends the account, bank, due date, document number, holder, amount
                    // and concept.
                    case 2:
                        frmEdicionPagoCheque FormPagoCheque = new frmEdicionPagoCheque(_Ingreso.DetallePago[indice]);

                        FormPagoCheque.ShowDialog();

                        if (FormPagoCheque.OkReturn)
                        {
                            _Ingreso.ModificarDetalleCheque
                                (this.grdDetallePago.CurrentRow.Index,
                                FormPagoCheque.CuentaContableId,
                                FormPagoCheque.BancoId,
                                FormPagoCheque.FechaVencimiento,
                                FormPagoCheque.NumeroDocumento,
                                FormPagoCheque.Titular,
                                FormPagoCheque.Monto,
                                txtConcepto.Text);
                        }

                        MostrarTotales();
                        break;
                    // Method 3 sends the cash, cheque and voucher amounts separately, together
                    // with the total Monto the dialog returns.
                    case 3:
                        frmEdicionPagoDeposito FormPagoDeposito = new frmEdicionPagoDeposito(_Ingreso.DetallePago[indice]);

                        FormPagoDeposito.ShowDialog();

                        if (FormPagoDeposito.OkReturn)
                        {
                            _Ingreso.ModificarDetalleDeposito
                                (this.grdDetallePago.CurrentRow.Index,
                                FormPagoDeposito.CuentaContableId,
                                FormPagoDeposito.CuentaCorrienteId,
                                FormPagoDeposito.FechaVencimiento,
                                FormPagoDeposito.NumeroDocumento,
                                FormPagoDeposito.MontoEfectivo,
                                FormPagoDeposito.MontoCheques,
                                FormPagoDeposito.MontoVouchers,
                                FormPagoDeposito.Monto,
                                txtConcepto.Text);
                        }

                        MostrarTotales();
                        break;
                    // Method 5 sends the account, current account, date, document number, amount
                    // and concept.
                    case 5:
                        frmEdicionPagoNotaCredito FormPagoNotaCredito = new frmEdicionPagoNotaCredito(_Ingreso.DetallePago[indice]);

                        FormPagoNotaCredito.ShowDialog();

                        if (FormPagoNotaCredito.OkReturn)
                        {
                            _Ingreso.ModificarDetalleNotaCredito
                                (this.grdDetallePago.CurrentRow.Index,
                                FormPagoNotaCredito.CuentaContableId,
                                FormPagoNotaCredito.CuentaCorrienteId,
                                FormPagoNotaCredito.Fecha,
                                FormPagoNotaCredito.NumeroDocumento,
                                FormPagoNotaCredito.Monto,
                                txtConcepto.Text);
                        }

                        MostrarTotales();
                        break;
                    // Method 10 is the only dialog that also gets the receipt's DocumentoId and
                    // TerceroId. On OK it returns the id of the cash-book line being crossed,
                    // which is passed on along with the concept and reference.
                    case 10:
                        frmEdicionPagoCruceCuentas FormCruceCuentas = new frmEdicionPagoCruceCuentas(_Ingreso.DocumentoId, _Ingreso.TerceroId, _Ingreso.DetallePago[indice]);

                        FormCruceCuentas.ShowDialog();

                        if (FormCruceCuentas.OkReturn)
                        {
                            _Ingreso.ModificarDetalleCruceCuentas
                                (this.grdDetallePago.CurrentRow.Index,
                                FormCruceCuentas.DetalleLibroCajaCruceId,
                                FormCruceCuentas.CuentaContableId,
                                FormCruceCuentas.Fecha,
                                FormCruceCuentas.Monto,
                                txtConcepto.Text,
                                txtReferencia.Text);
                        }

                        MostrarTotales();
                        break;
                    // Methods 6 and 7 send the same fields in the same order: account, due date,
                    // amount, document number and concept.
                    case 6:
                        frmEdicionPagoRetencionIVA FormRetencionIVA = new frmEdicionPagoRetencionIVA(_Ingreso.DetallePago[indice]);

                        FormRetencionIVA.ShowDialog();

                        if (FormRetencionIVA.OkReturn)
                        {
                            _Ingreso.ModificarDetalleRetencionIVA
                                (this.grdDetallePago.CurrentRow.Index,
                                FormRetencionIVA.CuentaContableId,
                                FormRetencionIVA.FechaVencimiento,
                                FormRetencionIVA.Monto,
                                FormRetencionIVA.NumeroDocumento,
                                txtConcepto.Text);
                        }

                        MostrarTotales();
                        break;
                    case 7:
                        frmEdicionPagoRetencionRenta FormRetencionRenta = new frmEdicionPagoRetencionRenta(_Ingreso.DetallePago[indice]);

                        FormRetencionRenta.ShowDialog();

                        if (FormRetencionRenta.OkReturn)
                        {
                            _Ingreso.ModificarDetalleRetencionRenta
                                (this.grdDetallePago.CurrentRow.Index,
                                FormRetencionRenta.CuentaContableId,
                                FormRetencionRenta.FechaVencimiento,
                                FormRetencionRenta.Monto,
                                FormRetencionRenta.NumeroDocumento,
                                txtConcepto.Text);
                        }

                        MostrarTotales();
                        break;
                    // A method id not listed above opens no dialog. Only the recalculation below
                    // runs for it.
                    default:
                        break;
                }

                // The changed payment is shared out again among the debits ticked.
                _Ingreso.CalcularPagosDebitos();
                MostrarTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuEliminarPago_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every change to the concept text, copying the text to the cancellation grid and
        /// to _Ingreso.
        /// </summary>
        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            grdDetalleCancelacion.AsignarConcepto(txtConcepto.Text);
            _Ingreso.AsignarConcepto(txtConcepto.Text);

            // The argument false tells bound controls that only the values changed, not the
            // layout. The payment grid therefore redraws and shows the new concept.
            _BindingSourceDetallePago.ResetBindings(false);
        }

        /// <summary>
        /// A right-click on a data row makes its first cell current and gives the grid focus. The
        /// context-menu items then act on the clicked row through CurrentRow. The header row, with
        /// index -1, is skipped.
        /// </summary>
        private void grdDetallePago_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            grdDetallePago.CurrentCell = grdDetallePago.Rows[e.RowIndex].Cells[0];
            grdDetallePago.Select();
        }

        /// <summary>
        /// Removing the payment from the context menu is done by EliminarTipoPago.
        /// </summary>
        private void mnuEliminar_Click(object sender, EventArgs e)
        {
            EliminarTipoPago();
        }

        /// <summary>
        /// The menu item and the button both add a payment through AgregarPago.
        /// </summary>
        private void mnuAgregarPago_Click(object sender, EventArgs e)
        {
            AgregarPago();
        }

        private void btnAgregarPago_Click(object sender, EventArgs e)
        {
            AgregarPago();
        }

        /// <summary>
        /// Passes null as the event arguments, which btnAgregarPago_Click does not read.
        /// </summary>
        private void mnuAgregarCuentaPago_Click(object sender, EventArgs e)
        {
            btnAgregarPago_Click(this, null);
        }

        /// <summary>
        /// Copies each change of the reference text to the cancellation grid and to _Ingreso as the
        /// document number.
        /// </summary>
        private void txtReferencia_TextChanged(object sender, EventArgs e)
        {
            grdDetalleCancelacion.AsignarNumerodocumento(txtReferencia.Text);
            _Ingreso.AsignarNumeroDocumento(txtReferencia.Text);
        }

        /// <summary>
        /// Only acts while the form is in Modo.Nuevo, and in any other mode it changes nothing.
        /// There the series and number boxes can be edited only while manual numbering is checked.
        /// The emission-point combo is enabled whether the box is checked or not.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (Modo == Modo.Nuevo)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = true;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag must hold a bool before the first selection change, because unboxing a null or
            // non-bool Tag throws. While it is true, the selected emission point is converted to
            // an integer and passed to ConsultarNumeracion.
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Edits the payment on the grid's current row, which the right-click handler above moves
        /// to the clicked row.
        /// </summary>
        private void mnuModficar_Click(object sender, EventArgs e)
        {
            ModificarPago(grdDetallePago.CurrentRow.Index);
        }

        /// <summary>
        /// Changing the current tercero is done by ModificarTercero.
        /// </summary>
        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        /// <summary>
        /// The cost-centre combo can be used only while its check box is ticked.
        /// </summary>
        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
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
