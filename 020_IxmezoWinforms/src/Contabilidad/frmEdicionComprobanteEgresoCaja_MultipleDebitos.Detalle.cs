/*
 * Drives the detail side of a cash-book egress voucher form that can pay several supplier debits.
 * It resets or loads the voucher, looks up the third party, binds the debit, payment and
 * cancellation grids, checks keyboard and cell input, and saves. State is shared through the
 * form's _Egreso object, which most steps read or change, and through the binding sources that
 * show its Debitos and DetallePago lists. BuscarTercero loads the third party, its debits and
 * supplier account, and cell handlers write payment amounts back into _Egreso. Guardar validates,
 * rebuilds the cancellation lines from the selected grid rows, persists through LibroCaja in add
 * or modify mode, prints, and calls ConfigurarCampos(0) to clear the form. Most methods catch
 * their own exceptions and show the message in a box instead of propagating it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteEgresoCaja_MultipleDebitos : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Sets defaults: emission date to the system date and fiscal year to its year; idccd
        /// is not used here. In modify mode series, number and fiscal year become editable.
        /// </summary>
        private void Ini(int idccd)
        {
            try
            { 
                // Loads the system parameters into the _Parametros field first; if this call
                // throws, the catch below shows the message and none of the defaults that follow
                // are set.
                _Parametros = Negocio.Sistema.Parametros.Get().Consultar();

                // The date text comes from FechaHora and the fiscal year from Fecha; Guardar later
                // refuses to save when the year of this date and txtEjercicioContable differ.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                txtEjercicioContable.Text = Negocio.Sistema.DateTime.Get().Fecha().Year.ToString();


                // Binds the payment grid to _Egreso.DetallePago before the mode-specific setup
                // runs.
                ConsultarDetalle();

                if (Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    TabText = "Agregar C/Egreso";
                    cboPuntosEmision.Enabled = true;
                }
                else
                {
                    TabText = "Modificar C/Egreso";
                    cboPuntosEmision.Enabled = true;
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    // In modify mode the cursor starts on the number field; both modes enable the
                    // emission-point combo.
                    txtNumero.Focus();
                    txtEjercicioContable.Enabled = true;
                }

                SettingCursorDetalle(3);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden selects one action: 0 clears the third party, text fields, debits and grids; 1
        /// locks date, reference and notes; 2 unlocks them; 3 loads the voucher held in _Egreso
        /// into the controls. The checks are separate ifs, but each orden value matches only one of
        /// them.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden == 0)
                { 
                    _Egreso.Tercero = new Entidades.Tercero();
                    txtIdentificacion.Text = null;
                    txtNombre.Text = null;
                    txtConcepto.Text = null;
                    txtTelefonos.Text = null;
                    txtReferencia.Text = null;
                    txtNotas.Text = null;
                    chkAnticipo.Checked = false;

                    // Debits and the cancellation grid are cleared before _Egreso.Limpiar, and the
                    // grids are rebound afterwards so the controls show the emptied lists.
                    _Egreso.Debitos.Clear();
                    grdDetalleCancelacion.ComprobanteDiario.Limpiar();
                    _Egreso.Limpiar();
                     
                    ConsultarDetalle();
                    MostrarTotales();
                }

                if (orden == 1)
                {
                    txtFechaEmision.Enabled = false;
                    txtReferencia.Enabled = false;
                    txtNotas.Enabled = false;
                }

                if (orden == 2)
                {
                    txtFechaEmision.Enabled = true;
                    txtReferencia.Enabled = true;
                    txtNotas.Enabled = true;
                }

                #region Orden 3: Verificar Tercero
                if (orden.Equals(3))
                {
                    // Re-reads the third party by _Egreso.TerceroId; an empty result shows a
                    // warning and returns, leaving the fields and grids as they were.
                    List<Entidades.Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Egreso.TerceroId);
                    if (terceros.Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // Header texts come from _Egreso, while identification and name come from the
                    // fresh third-party query.
                    txtFechaEmision.Text = _Egreso.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = terceros[0].Identificacion;
                    txtNombre.Text = terceros[0].Nombre;
                    txtConcepto.Text = _Egreso.Concepto;
                    txtReferencia.Text = _Egreso.Referencia;
                    txtNotas.Text = _Egreso.Notas;

                    ConsultarDetalle();
                    ConsultarDebitos();

                    // Rebuilds the cancellation grid from _Egreso.DetalleCancelacion: each cash
                    // line becomes a selected journal row with its amount on the Debe side and
                    // Haber fixed at zero. Selected rows are the ones Guardar turns back into
                    // cancellation lines.
                    grdDetalleCancelacion.ComprobanteDiario.Detalle.Clear();
                    foreach (Clases.DetalleLibroCaja detalle in _Egreso.DetalleCancelacion)
                    { 
                        Clases.DetalleLibroDiarioEdicion detalleDiario = new Clases.DetalleLibroDiarioEdicion();
                        // Indexing [0] requires the account id to exist; an empty result throws,
                        // and the outer catch shows the message with the rows added so far left in
                        // the grid.
                        detalleDiario.CuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(detalle.CuentaContableId)[0];
                        detalleDiario.CuentaContableId = detalle.CuentaContableId;
                        detalleDiario.CodigoCuentaContable = detalle.CodigoCuentaContable;
                        detalleDiario.NombreCuentaContable = detalle.NombreCuentaContable;
                        detalleDiario.Concepto = detalle.Concepto;
                        detalleDiario.Debe = detalle.Monto;
                        detalleDiario.Haber = Convert.ToDecimal(0.00);
                        detalleDiario.NumeroDocumento = detalle.NumeroDocumento; 
                        detalleDiario.Seleccionado = true;

                        grdDetalleCancelacion.ComprobanteDiario.Detalle.Add(detalleDiario);
                    }

                    // Appends 51 blank, unselected rows (i runs from 0 to 50 inclusive) for new
                    // entries; Guardar skips any row whose Seleccionado is still false.
                    for (int i = 0; i <= 50; i++)
                    {
                        Clases.DetalleLibroDiarioEdicion detalleNuevo = new Clases.DetalleLibroDiarioEdicion();
                        detalleNuevo.Seleccionado = false;
                        grdDetalleCancelacion.ComprobanteDiario.Detalle.Add(detalleNuevo);
                    }

                    // Refreshes the debit grid, which ConsultarDebitos binds to _Egreso.Debitos
                    // when that list has entries. The voucher total is then recalculated before
                    // the totals are shown.
                    _BindingSource.ResetBindings(false);

                    _Egreso.CalcularTotal();
                    MostrarTotales();
                }
                #endregion
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the cancellation grid control to refresh its own rows, then rebinds the payment
        /// grid to _Egreso.DetallePago. ResetBindings(false) makes the grid re-read the list's
        /// items without re-reading its schema.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                grdDetalleCancelacion.ConsultarDetalle();

                _BindingSourceDetallePago.DataSource = _Egreso.DetallePago;
                grdDetallePago.DataSource = _BindingSourceDetallePago;
                _BindingSourceDetallePago.ResetBindings(false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingKeyDownDetalleCancelacion(KeyEventArgs e)
        {
            try
            {
                #region Return
                // Return is suppressed so the grid does not make its default move to the next row.
                // Return and F2 are tested on KeyCode, so they also fire with Shift, Ctrl or Alt
                // held; F3 and F4 use KeyData, which includes modifiers, so they match only when
                // pressed alone.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                #endregion

                #region F2 Limpiar Detalle
                if (e.KeyCode == Keys.F2)
                {
                    // F2 calls LimpiarDetalle, which redraws the totals.
                    LimpiarDetalle();
                }
                #endregion

                #region F3 Consultar Cuenta
                if (e.KeyData.Equals(Keys.F3))
                {
                }
                #endregion

                #region F4 Consultar Anticipos A Tercero
                if (e.KeyData.Equals(Keys.F4))
                {
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same key handling as the cancellation grid, except that F3 here opens the account lookup
        /// for the payment rows.
        /// </summary>
        private void SettingKeyDownDetallePago(KeyEventArgs e)
        {
            try
            {
                #region Return
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                #endregion

                #region F2 Limpiar Detalle
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                #endregion

                #region F3 Consultar Cuenta
                if (e.KeyData.Equals(Keys.F3))
                {
                    // The lookup opens with the debit account genre and is disposed by the using
                    // block. Only when the user confirms (OkReturn) is ValReturn converted to an
                    // account id and written to the current payment row.
                    using (Negocio.Winforms.frmConsultaCuentasContable frm = new Negocio.Winforms.frmConsultaCuentasContable(0, null, Ixmezo.Entorno.GeneroCuentaContable.Debito))
                    {
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            AsignarCuentaPago(Convert.ToInt32(frm.ValReturn));
                        }
                    }
                }
                #endregion

                #region F4 Consultar Anticipos A Tercero
                if (e.KeyData.Equals(Keys.F4))
                {
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool BuscaCuenta(int orden, string cadbus, out int NumeroRegistros)
        {
            try
            {
                NumeroRegistros = 0;
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                NumeroRegistros = 0;
                return false;
            }
        }

        private void ValidarDigitosCeldaCancelacion(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ValidarDigitosCeldaPago(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the column named grchaber is filtered; keys typed in other columns pass
                // unchanged.
                if (grdDetallePago.Columns[grdDetallePago.CurrentCell.ColumnIndex].Name.ToString().Equals("grchaber"))
                {
                    // Digits, any punctuation character (decimal separators, but also signs such
                    // as '-') and character code 8, backspace, are let through. Setting Handled to
                    // true discards every other key before it reaches the cell.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingTercero(Ixmezo.Entidades.Tercero tercero)
        {
        }

        private void LimpiarDetalle()
        {
            try
            {
                MostrarTotales();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarCuentaCancelacion(Ixmezo.Entidades.CuentaContable cuentaContable)
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the chosen account into the DetallePago entry at the grid's current row index, so
        /// grid row order must match list order. The cursor then moves to the grcdebe cell of the
        /// last row: with three payment lines it lands on row index 2.
        /// </summary>
        private void AsignarCuentaPago(int cuentaContableId)
        {
            try
            {
                _Egreso.AsignarCuentaContablePago(grdDetallePago.CurrentRow.Index, cuentaContableId);
                _BindingSourceDetallePago.ResetBindings(false);
                grdDetallePago.CurrentCell = grdDetallePago.Rows[_Egreso.DetallePago.Count - 1].Cells["grcdebe"];
                grdDetallePago.Focus();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarMontoCancelacion(decimal monto)
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarMontoPago(decimal monto)
        {
            try
            {
                // Stores the amount on the current row, then runs CalcularPagosDebitos before the
                // selected-debits total is redrawn, so the total shown reflects the recalculation.
                _Egreso.AsignarMontoPago(grdDetallePago.CurrentRow.Index, monto);
                _Egreso.CalcularPagosDebitos();
                MostrarTotalDebitosSeleccionados();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, showing a message and usually
        /// moving focus to the control at fault. The order is date mask, future date (can be
        /// confirmed), year against fiscal year, third party, concept, payments against voucher
        /// amount, then cost center. Only when all pass does it rebuild the cancellation lines,
        /// copy the header into _Egreso, persist, print and reset.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // The mask check comes first so the Convert.ToDateTime calls below only see a
                // complete date; parsing follows the current culture.
                if (!txtFechaEmision.MaskCompleted)
                {
                    MessageBox.Show("Ingrese una fecha.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtFechaEmision.Focus();
                    return;
                }

                // A future date is allowed if the user agrees. The DialogResult is compared by its
                // name, so only the answer "No" stops the save.
                if (Convert.ToDateTime(txtFechaEmision.Text) > Negocio.Sistema.DateTime.Get().Fecha())
                {
                    var resultado = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1).ToString();

                    if (resultado == "No")
                    {
                        txtFechaEmision.Focus(); 
                        return;
                    }
                }

                // An emission year one greater than the fiscal year entered is rejected. A
                // non-numeric fiscal year makes Convert.ToInt32 throw, and the outer catch reports
                // it.
                if (Convert.ToDateTime(txtFechaEmision.Text).Year != Convert.ToInt32(txtEjercicioContable.Text))
                {
                    MessageBox.Show("El año de la fecha de emisión no coincide con el ejercicio contable ingresado.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_Egreso.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercerco.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtIdentificacion.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtConcepto.Focus();
                    return;
                }

                // The payment check runs only when Monto is positive, PagarDebitos is set and
                // debits exist. It sums Pago over selected debits only: with Monto 100 and
                // selected payments of 60 and 50, the 110 total exceeds 100 and the save stops.
                if (_Egreso.Monto > 0.00m)
                {
                    if (PagarDebitos)
                    {
                        if (_Egreso.Debitos.Count > 0)
                        {
                            decimal montoPagos = 0.00m;
                            foreach (Clases.DetalleDebitosCuentaPorPagar debito in _Egreso.Debitos)
                            {
                                if (debito.Seleccionado)
                                {
                                    montoPagos += debito.Pago;
                                }
                            }

                            if (_Egreso.Monto < montoPagos)
                            {
                                MessageBox.Show("El monto del comprobante de egreso es menor al monto de pagos asignados.",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                                return;
                            }
                        }
                    }
                }

                // Cost centers are enforced only when Gestionar_Centros_Costos is "S" in any
                // letter case and the checkbox is ticked. The selected value must parse to a
                // positive id; only then are the flag and the id copied to _Egreso.
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (chkCentroCosto.Checked)
                    {
                        if (!(Convert.ToInt32(cboCentrosCostos.SelectedValue.ToString()) > 0))
                        {
                            MessageBox.Show("Seleccione un centro de costo.",
                                    Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                            cboCentrosCostos.Focus();
                            return;
                        }

                        _Egreso.AsignarRequiereCentroCosto(chkCentroCosto.Checked);
                        _Egreso.AsignarCentroCosto(Convert.ToInt32(cboCentrosCostos.SelectedValue));
                    }
                }

                #region Asignar Detalle
                // Cancellation lines are rebuilt from scratch on each save: the list is cleared,
                // its total recalculated, then each selected grid row appends one line.
                // AgregarTipoCancelacion appends, so Count - 1 is the new line's index; with two
                // selected rows, account and amount go to index 0 and then index 1.
                _Egreso.DetalleCancelacion.Clear();
                _Egreso.CalcularTotalCancelacion();
                foreach (Clases.DetalleLibroDiarioEdicion x in grdDetalleCancelacion.ComprobanteDiario.Detalle)
                {
                    if (x.Seleccionado)
                    {
                        // An empty concept or document number on a row falls back to the header
                        // concept and reference, and is written back into the grid row itself.
                        if (string.IsNullOrEmpty(x.Concepto))
                        {
                            x.Concepto = txtConcepto.Text;
                        }

                        if (string.IsNullOrEmpty(x.NumeroDocumento))
                        {
                            x.NumeroDocumento = txtReferencia.Text;
                        }

                        _Egreso.AgregarTipoCancelacion("EF", txtConcepto.Text);
                        _Egreso.AsignarCuentaContableCancelacion(_Egreso.DetalleCancelacion.Count - 1, x.CuentaContable, x.Concepto, x.NumeroDocumento);
                        // Debe is read with .Value, so a selected row with a null Debe throws and
                        // the outer catch shows the message before anything is persisted.
                        _Egreso.AsignarMontoCancelacion(_Egreso.DetalleCancelacion.Count - 1, x.Debe.Value);
                    }
                }
                #endregion

                // Header values are copied into _Egreso only after validation. txtNumero must be
                // numeric, or Convert.ToInt32 throws and the save ends with the error shown.
                _Egreso.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                _Egreso.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _Egreso.AsignarNumeracionManual(chkNumeracionManual.Checked);

                _Egreso.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _Egreso.AsignarNotas(txtNotas.Text);
                _Egreso.AsignarConcepto(txtConcepto.Text);
                _Egreso.AsignarReferencia(txtReferencia.Text);
                _Egreso.AsignarComprobanteAnticipo(chkAnticipo.Checked);

                #region Agregar o Modificar
                // Both paths return the cash-book id, which is stored in LibroCajaId and used for
                // printing. AgregarEgreso and ModificarEgreso take their two arguments in opposite
                // order.
                if (Modo.Equals(Negocio.Sistema.Modo.Agregar))
                    {
                        _Egreso.LibroCajaId = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().AgregarEgreso(_Egreso, PagarDebitos);
                    }
                    else
                    {
                        _Egreso.LibroCajaId = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().ModificarEgreso(PagarDebitos, _Egreso); 
                    }
                #endregion


                // Printing happens after persisting. Imprimir catches its own errors, so a print
                // failure does not stop OkReturn, ValReturn and the reset below.
                Imprimir(_Egreso.LibroCajaId);

                OkReturn = true;
                ValReturn = _Egreso;
                // Clears the controls, debits and grids and calls _Egreso.Limpiar, so the form is
                // ready for another voucher right after ValReturn is set.
                ConfigurarCampos(0);
                txtIdentificacion.Focus();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts on the grcmontopago column, compared in lower case. An empty cell first sets the
        /// row's Monto to 0 and substitutes "0.00", so while Editando is true an emptied cell still
        /// passes through AsignarMontoPago as zero.
        /// </summary>
        private void ValidarEntradaCeldaPago(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object valornuevo = e.FormattedValue;
                int columnaactual = grdDetallePago.CurrentCell.ColumnIndex;
                string nombrecolumna = null;
                int foundcod = 0;

                if (grdDetallePago.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcmontopago") && string.IsNullOrEmpty(valornuevo.ToString()))
                {
                    _Egreso.DetallePago[grdDetallePago.CurrentRow.Index].Monto = Convert.ToDecimal(0.00);
                    valornuevo = "0.00";
                }

                // When Editando is false, the zero substitution above is the only effect of this
                // event.
                if (Editando == false || string.IsNullOrEmpty(valornuevo.ToString()))
                {
                    return;
                }

                if (grdDetallePago.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcmontopago") && !string.IsNullOrEmpty(valornuevo.ToString()))
                {
                    foundcod = 3;
                    // Convert.ToDecimal follows the current culture. Text that does not parse
                    // throws before Monto is assigned, and the catch shows the message.
                    _Egreso.DetallePago[grdDetallePago.CurrentRow.Index].Monto = Convert.ToDecimal(valornuevo.ToString());
                    AsignarMontoPago(_Egreso.DetallePago[grdDetallePago.CurrentRow.Index].Monto);
                }

                // foundcod 3 marks that an amount was applied. Editando is cleared before EndEdit,
                // so if ending the edit raises validation again, the early return above keeps the
                // amount from being applied twice.
                if (Editando.Equals(true) && foundcod.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetallePago.EndEdit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the egress voucher report for the given cash-book id, then reloads its cash detail
        /// lines. For each line with MetodoPagoId 2, it prints the cheque report of the first
        /// linked bank-book entry. Each lookup has its own try, so a failing line shows a message
        /// and the loop goes on; other failures show the same generic message.
        /// </summary>
        private void Imprimir(int id)
        {
            try
            {
                Reportes.frmImpresionComprobante frm = new Reportes.frmImpresionComprobante((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO, id);
                frm.ShowDialog();
                frm.Dispose();

                var listaDetallesCajas = Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(id);
                foreach (var detalleCaja in listaDetallesCajas)
                {
                    if (detalleCaja.MetodoPagoId == 2)
                    {
                        try
                        {
                            var libroBancosxDetalleLibroCajaId = Negocio.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(detalleCaja.DetalleLibroCajaId);
                            // Only the first linked bank-book entry is printed; a line with no
                            // link is skipped without a message.
                            if (libroBancosxDetalleLibroCajaId.Count > 0)
                            {
                                frm = new Reportes.frmImpresionComprobante((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.LIBRO_BANCO_CHEQUE, libroBancosxDetalleLibroCajaId[0].LibroBancoId);
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                } 
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool ValidaDetalle()
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void ValidaTerceroDetalle(Ixmezo.Entidades.Tercero tercero)
        {
        }

        #region Consultar Tercero
        /// <summary>
        /// orden picks the search: 0 by numeric id (non-numeric text throws and is reported), 1 by
        /// code, 2 by identification, 3 by name, the last three through the Like lookups. A found
        /// third party with a positive id fills the header, loads its debits and may put the
        /// supplier account on the cancellation grid.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Entidades.Tercero();

                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                if (tercero != null)
                {
                    if (tercero.TerceroId > 0)
                    {
                        txtIdentificacion.Text = tercero.Identificacion;
                        txtNombre.Text = tercero.Nombre;
                        txtTelefonos.Text = tercero.Telefonos;

                        // The third party is assigned to _Egreso first because the supplier query
                        // right below reads _Egreso.TerceroId.
                        _Egreso.AsignarTercero(tercero.TerceroId);
                        _Egreso.ConsultarDebitos(tercero.TerceroId);

                        var proveedor = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(_Egreso.TerceroId);
                        if (proveedor.Count > 0)
                        {
                            var cuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(proveedor[0].CuentaContableId);
                            if (cuentaContable.Count > 0)
                            {
                                // The supplier account goes on the cancellation grid's current row
                                // with the current concept and reference text; ConsultarDetalle
                                // then refreshes both grids.
                                grdDetalleCancelacion.ComprobanteDiario.AsignarCuenta(grdDetalleCancelacion.grdDetalle.CurrentRow.Index, cuentaContable[0], txtConcepto.Text, txtReferencia.Text);
                                ConsultarDetalle();
                            }
                        }

                        // Advances for this third party and the voucher's emission date are looked
                        // up. If any exist, the user may open the list in a modal window that
                        // receives the same arguments.
                        var detalleCajaAnticipos = Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarAnticiposDisponiblesPorTercero(35, _Egreso.TerceroId, _Egreso.FechaEmision);
                        if (detalleCajaAnticipos.Count > 0)
                        {
                            var resultado = MessageBox.Show(string.Concat(new string[] {
                                   "El proveedor tiene anticipos. ¿Desea ver el listado?"}),
                                   Ixmezo.Entorno.Variables.TituloAplicacion,
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1).ToString();

                            if (resultado == "Yes")
                            {
                                frmConsultaDocumentosCajaCruce frmDetalleAnticiposConsulta = new frmConsultaDocumentosCajaCruce(0, 35, _Egreso.TerceroId, _Egreso.FechaEmision);
                                frmDetalleAnticiposConsulta.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    // No match with search text resets the third party to 0, returns focus to the
                    // searched field and returns before the debit grid and totals are refreshed.
                    // With empty text the fields are cleared and execution continues to the
                    // refresh below.
                    if (!string.IsNullOrEmpty(cadbus))
                    {
                        _Egreso.AsignarTercero(0);
                        if (orden == 2)
                        {
                            txtIdentificacion.Focus();
                        }
                        if (orden == 3)
                        {
                            txtNombre.Focus();
                        }
                        MessageBox.Show("Tercero no existe. [" + cadbus + "]", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        _Egreso.AsignarTercero(0);
                        txtIdentificacion.Text = "";
                        txtNombre.Text = "";
                        if (orden == 2)
                        {
                            txtIdentificacion.Focus();
                        }
                        if (orden == 3)
                        {
                            txtNombre.Focus();
                        }
                    }
                }

                // Reached after a match, after empty input, or when the search returned a third
                // party without a positive id. Rebinding the debits also sets the save or pay mode
                // through SettingGuardarPagar.
                ConsultarDebitos();
                MostrarTotales();
                txtConcepto.Focus();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Removes the account detail tab when contabilizar is false; nothing in this method adds
        /// it back.
        /// </summary>
        private void SettingTabPage(bool contabilizar)
        {
            if (contabilizar == false)
            {
                this.tabControlCuentas.TabPages.Remove(this.tabDetalleCuentas);
            }
        }

        /// <summary>
        /// Binds the debit grid and passes 1 to SettingGuardarPagar only when _Egreso.Debitos has
        /// entries. With no debits it passes 0 and leaves the grid's data source as it was.
        /// </summary>
        private void ConsultarDebitos()
        {
            if (_Egreso.Debitos.Count > 0)
            {
                _BindingSource.DataSource = _Egreso.Debitos;
                grdDetalleDebitos.DataSource = _BindingSource;
                SettingGuardarPagar(1);
            }
            else
            {
                SettingGuardarPagar(0);
            }
        }

        public void SettingCursorDetalle(int Orden)
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigurarControles()
        { 
        }
    }
}
