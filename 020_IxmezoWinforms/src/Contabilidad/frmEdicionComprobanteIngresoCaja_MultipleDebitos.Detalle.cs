/*
 * Manages a cash receipt voucher held in _Ingreso, from entering and looking up the third party
 * through editing payment lines to saving the voucher and printing it. ConfigurarCampos clears the
 * form or loads it, and BuscarTercero picks the customer and pulls in that customer's debits. The
 * payment grid handlers write amounts and accounts into _Ingreso, then recalculate how payments
 * spread over the selected debits. MostrarTotales must run after any change to _Ingreso, because
 * it rebinds the grids, rewrites the total and reference boxes, and sets PagarDebitos. Guardar
 * reads PagarDebitos, checks the header, copies the selected cancellation rows into _Ingreso,
 * persists through LibroCaja, prints and then resets the form.
 */
namespace Ixmezo.Winforms.Contabilidad
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Contabilidad;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Reportes;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Tercero = Ixmezo.Entidades.Tercero;
    using CuentaContable = Ixmezo.Entidades.CuentaContable;
    using Modo = Ixmezo.Negocio.Sistema.Modo;

    public partial class frmEdicionComprobanteIngresoCaja_MultipleDebitos : Edicion
    {
        /// <summary>
        /// The orden value picks one of four separate actions: 0 clears the form and _Ingreso for a
        /// new voucher, 1 locks the date, reference and notes boxes, 2 unlocks them, and 3 fills
        /// the controls from an already loaded _Ingreso. Any other value does nothing. Exceptions
        /// are shown in a message box and are not rethrown, so the caller carries on.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden == 0)
                {
                    // A new Tercero and emptied collections keep the next save from carrying over
                    // the previous voucher's customer, debits or cancellation lines.
                    // ConsultarDetalle and MostrarTotales then rebind the empty lists, so the
                    // grids and totals show nothing.
                    _Ingreso.Tercero = new Tercero();
                    this.txtIdentificacion.Text = null;
                    this.txtNombre.Text = null;
                    this.txtReferencia.Text = null;
                    this.txtNotas.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtTelefonos.Text = null;
                    // The name is fully qualified because both System and Ixmezo.Negocio.Sistema
                    // are imported, and a bare DateTime would be ambiguous between them.
                    this.txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                    this.chkAnticipo.Checked = false;
                    grdDetalleCancelacion.ComprobanteDiario.Limpiar();
                    _Ingreso.Debitos.Clear();
                    _Ingreso.Limpiar();
                    this.ConsultarDetalle();
                    this.MostrarTotales();
                }
                if (orden == 1)
                {
                    this.txtFechaEmision.Enabled = false;
                    this.txtReferencia.Enabled = false;
                    this.txtNotas.Enabled = false;
                }
                if (orden == 2)
                {
                    this.txtFechaEmision.Enabled = true;
                    this.txtReferencia.Enabled = true;
                    this.txtNotas.Enabled = true;
                }
                if (orden.Equals(3))
                {
                    // An empty result means the stored TerceroId no longer resolves, so the method
                    // stops before it fills any control.
                    List<Tercero> listaTercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Ingreso.TerceroId);
                    if (listaTercero.Count <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    this.txtFechaEmision.Text = _Ingreso.FechaEmision.ToShortDateString();
                    this.txtIdentificacion.Text = listaTercero[0].Identificacion;
                    this.txtNombre.Text = listaTercero[0].Nombre;
                    this.txtConcepto.Text = _Ingreso.Concepto;
                    this.txtReferencia.Text = _Ingreso.Referencia;
                    this.txtNotas.Text = _Ingreso.Notas;
                    // The collector boxes are filled only when the voucher has a positive
                    // collector id. Otherwise they keep whatever they held before.
                    if (_Ingreso.Recaudador.TerceroId > 0)
                    {
                        this.txtCodigoRecaudador.Text = _Ingreso.Recaudador.Codigo;
                        this.txtNombreRecaudador.Text = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Ingreso.Recaudador.TerceroId)[0].Nombre;
                    }
                    this.ConsultarDebitos();
                    this.ConsultarDetalle();
                    // Rebuilds the cancellation grid from the stored cancellation lines. Each line
                    // becomes a selected row with its amount on the Haber side and Debe set to
                    // zero. The full account is read again by id because Guardar later passes
                    // dde.CuentaContable to AsignarCuentaContableCancelacion.
                    grdDetalleCancelacion.ComprobanteDiario.Detalle.Clear();
                    foreach (Ixmezo.Clases.DetalleLibroCaja dll in _Ingreso.DetalleCancelacion)
                    {
                        DetalleLibroDiarioEdicion ddl = new DetalleLibroDiarioEdicion();
                        ddl.CuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(dll.CuentaContableId)[0];
                        ddl.CuentaContableId = dll.CuentaContableId;
                        ddl.CodigoCuentaContable = dll.CodigoCuentaContable;
                        ddl.NombreCuentaContable = dll.NombreCuentaContable;
                        ddl.Concepto = dll.Concepto;
                        ddl.Debe = 0.00M;
                        ddl.Haber = dll.Monto;
                        ddl.NumeroDocumento = dll.NumeroDocumento;
                        ddl.Seleccionado = true;
                        grdDetalleCancelacion.ComprobanteDiario.Detalle.Add(ddl);
                    }

                    // Because i runs from 0 through 50, the loop adds 51 blank, unselected rows
                    // for the user to type into. Guardar copies only rows whose Seleccionado is
                    // true, so rows left blank are ignored.
                    for (int i = 0; i <= 50; i++)
                    {
                        DetalleLibroDiarioEdicion ddl = new DetalleLibroDiarioEdicion();
                        ddl.Seleccionado = false;
                        grdDetalleCancelacion.ComprobanteDiario.Detalle.Add(ddl);
                    }
                    // ResetBindings(false) makes the bound controls read their values again
                    // without a schema change. CalcularTotal runs before MostrarTotales so that
                    // txtMonto shows the total of the lines just loaded.
                    this._BindingSource.ResetBindings(false);
                    this._Ingreso.CalcularTotal();
                    this.MostrarTotales();
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The orden value picks the search: 0 by numeric id, where cadbus must parse as an Int32
        /// or Convert throws and the catch reports it; 1 by code; 2 by identification; 3 by name.
        /// Any other value keeps the blank Tercero created here. That object is not null, so it is
        /// accepted only if its TerceroId is positive.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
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
                    // A non-null result whose id is not positive changes no field, but the refresh
                    // at the end of the method still runs.
                    if (tercero.TerceroId > 0)
                    {
                        this.txtIdentificacion.Text = tercero.Identificacion;
                        this.txtNombre.Text = tercero.Nombre;
                        this.txtTelefonos.Text = tercero.Telefonos;
                        // The id is assigned before the debit query and the TerceroCliente lookup,
                        // because both of them read _Ingreso.TerceroId.
                        _Ingreso.AsignarTercero(tercero.TerceroId);
                        _Ingreso.ConsultarDebitos(tercero.TerceroId);

                        // When the customer has a client record, its account is written into the
                        // current row of the cancellation grid, together with the current concept
                        // and reference. This gives the voucher a default counter account.
                        List<Ixmezo.Entidades.TerceroCliente> lstTC = Ixmezo.Negocio.Sistema.TerceroCliente.Get().ConsultarIdTercero(_Ingreso.TerceroId);
                        if (lstTC.Count > 0)
                        {
                            List<CuentaContable> lstCC = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(lstTC[0].CuentaContableId);
                            if (lstCC.Count > 0)
                            {
                                this.grdDetalleCancelacion.ComprobanteDiario.AsignarCuenta(((System.Windows.Forms.DataGridView)this.grdDetalleCancelacion.grdDetalle).CurrentRow.Index, lstCC[0], this.txtConcepto.Text, txtReferencia.Text);
                                this.ConsultarDetalle();
                            }
                        }
                        // The same constant 25, customer and issue date are passed to both the
                        // count query and frmConsultaDocumentosCajaCruce, so the list the form
                        // shows matches the count that triggered the prompt. The DialogResult is
                        // compared as its string name.
                        List<Ixmezo.Clases.DetalleLibroCaja> anticiposDisponibles = Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarAnticiposDisponiblesPorTercero(25, _Ingreso.TerceroId, _Ingreso.FechaEmision);
                        if (anticiposDisponibles.Count > 0)
                        {
                            String Mensaje = MessageBox.Show("El cliente tiene anticipos. ¿Desea ver el listado?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (Mensaje == "Yes")
                            {
                                frmConsultaDocumentosCajaCruce dv = new frmConsultaDocumentosCajaCruce(0, 25, _Ingreso.TerceroId, _Ingreso.FechaEmision);
                                dv.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    // No match for non-empty search text clears the customer id, focuses the field
                    // that was searched (for orden 2 or 3) and reports the text. The early return
                    // skips the debit and totals refresh at the end of the method.
                    if (!(string.IsNullOrEmpty(cadbus)))
                    {
                        _Ingreso.AsignarTercero(0);
                        if (orden == 2)
                        {
                            this.txtIdentificacion.Focus();
                        }
                        if (orden == 3)
                        {
                            this.txtNombre.Focus();
                        }
                        MessageBox.Show("Tercero no existe. [" + cadbus + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Empty search text silently clears the customer. The id is set to 0, the name
                    // boxes are emptied, and execution falls through to the refresh below.
                    _Ingreso.AsignarTercero(0);
                    this.txtIdentificacion.Text = "";
                    this.txtNombre.Text = "";

                    if (orden == 2)
                    {
                        this.txtIdentificacion.Focus();
                    }
                    if (orden == 3)
                    {
                        this.txtNombre.Focus();
                    }
                }
                // This refresh runs both when a customer was found and when the customer was
                // cleared, and then the cursor moves on to the concept box.
                ConsultarDebitos();
                MostrarTotales();
                this.txtConcepto.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private bool BuscaCuenta(int orden, string cadbus, out int NumeroRegistros)
        {
            try
            {
                NumeroRegistros = 0;
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                NumeroRegistros = 0;
                return false;
            }
        }

        /// <summary>
        /// The filter applies only while the current column is named grcdebe. Digits, any
        /// punctuation character (such as '.', ',' or '-') and backspace (char code 8) get through.
        /// Every other key is swallowed by setting Handled, and other columns are not filtered at
        /// all.
        /// </summary>
        private void ValidarDigitosCeldaPago(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.grdDetallePago.Columns[this.grdDetallePago.CurrentCell.ColumnIndex].Name.ToString().Equals("grcdebe"))
                {
                    if (char.IsDigit(e.KeyChar) || (char.IsPunctuation(e.KeyChar) || (((int)e.KeyChar) == 8)))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Validates the payment amount cell. Column names are compared in lower case, so the
        /// designer name grcMontoPago matches.
        /// </summary>
        private void ValidarEntradaCeldaPago(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object newValue = e.FormattedValue;
                int columnaactual = this.grdDetallePago.CurrentCell.ColumnIndex;
                string msg = null;
                int foundcod = 0;

                // An emptied amount cell zeroes that row's Monto before the Editando check, so
                // clearing the cell resets the amount even when no edit is active.
                if ((this.grdDetallePago.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcmontopago")) && (string.IsNullOrEmpty(newValue.ToString())))
                {
                    this._Ingreso.DetallePago[this.grdDetallePago.CurrentRow.Index].Monto = 0.00M;
                    newValue = "0.00";
                }

                if ((!this.Editando) || string.IsNullOrEmpty(newValue.ToString()))
                {
                    return;
                }

                // The text is parsed with Convert.ToDecimal using the current culture. Non-numeric
                // text throws, and the catch below reports it. For example, typing 150.50 stores
                // 150.50 in the current row, and AsignarMontoPago then recalculates the debit
                // payments and the totals.
                if ((this.grdDetallePago.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcmontopago")) && (!string.IsNullOrEmpty(newValue.ToString())))
                {
                    foundcod = 3;
                    this._Ingreso.DetallePago[this.grdDetallePago.CurrentRow.Index].Monto = Convert.ToDecimal(newValue.ToString());
                    this.AsignarMontoPago(this._Ingreso.DetallePago[this.grdDetallePago.CurrentRow.Index].Monto);
                }

                // Editando is cleared before EndEdit, so a validation raised again while the edit
                // ends takes the early return above and does not assign the amount a second time.
                if ((this.Editando) && (foundcod.Equals(3)))
                {
                    e.Cancel = true;
                    this.Editando = false;
                    this.grdDetallePago.EndEdit();
                    return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Return is suppressed so the grid does not jump to the next row. F2 is matched on
        /// KeyCode, so a modifier key is ignored. F3 is matched on the whole KeyData, so it fires
        /// only with no modifier, and it opens the account lookup. When the user confirms, the
        /// returned value is parsed as an account id for the current payment row.
        /// </summary>
        private void SettingKeyDownDetallePago(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                }
                if (e.KeyCode == Keys.F2)
                {
                    this.LimpiarDetalle();
                }
                if (e.KeyData.Equals(Keys.F3))
                {
                    using (frmConsultaCuentasContable cuentasContables = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.DebeHaber))
                    {
                        cuentasContables.ShowDialog();
                        if (cuentasContables.OkReturn)
                        {
                            this.AsignarCuentaPago(Convert.ToInt32(cuentasContables.ValReturn));
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F4))
                {
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Redraws the grids and totals from the current state of _Ingreso, and reports any failure
        /// in a message box.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                this.MostrarTotales();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The account goes to the payment row under the cursor. After the rebind, the cursor is
        /// placed on the grcdebe cell of the last payment row, which is not necessarily the row
        /// that was just edited.
        /// </summary>
        private void AsignarCuentaPago(int cuentaContableId)
        {
            try
            {
                this._Ingreso.AsignarCuentaContablePago(((System.Windows.Forms.DataGridView)this.grdDetallePago).CurrentRow.Index, cuentaContableId);
                this._BindingSourceDetallePago.ResetBindings(false);
                ((System.Windows.Forms.DataGridView)this.grdDetallePago).CurrentCell = ((System.Windows.Forms.DataGridView)this.grdDetallePago).Rows[this._Ingreso.DetallePago.Count - 1].Cells["grcdebe"];
                ((System.Windows.Forms.DataGridView)this.grdDetallePago).Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The count guard keeps CurrentRow from being used when the payment list is empty. When
        /// rows remain after the removal, the cursor moves to the amount cell of the last row.
        /// Payments to debits are then recalculated, because removing a payment changes how the
        /// received money is applied.
        /// </summary>
        private void EliminarTipoPago()
        {
            try
            {
                if (this._Ingreso.DetallePago.Count > 0)
                {
                    this._Ingreso.EliminarPago(((System.Windows.Forms.DataGridView)this.grdDetallePago).CurrentRow.Index);
                    this.ConsultarDetalle();
                    if (this._Ingreso.DetallePago.Count > 0)
                    {
                        ((System.Windows.Forms.DataGridView)this.grdDetallePago).CurrentCell = ((System.Windows.Forms.DataGridView)this.grdDetallePago).Rows[this._Ingreso.DetallePago.Count - 1].Cells["grcMontoPago"];
                        ((System.Windows.Forms.DataGridView)this.grdDetallePago).Focus();
                    }
                    this._Ingreso.CalcularPagosDebitos();
                    this.MostrarTotales();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Recalculates the selected debit totals and shows them. PagarDebitos becomes true only
        /// when the selected total is above zero. The reference box is overwritten with the
        /// references of the selected debits joined by "; ". For example, selected references F-1
        /// and F-3 give "F-1; F-3", and with nothing selected the box is left empty.
        /// </summary>
        private void MostrarTotalDebitosSeleccionados()
        {
            this._Ingreso.CalcularTotalDebitosSeleccionados();
            this.txtSaldoDebitos.Text = this._Ingreso.SaldoDebitos.ToString();
            this.txtTotalDebitos.Text = this._Ingreso.TotalDebitos.ToString();
            this.txtTotalDebitosSeleccionados.Text = this._Ingreso.TotalDebitosSeleccionado.ToString();
            if (_Ingreso.TotalDebitosSeleccionado > 0.00M)
            {
                PagarDebitos = true;
            }
            else
            {
                PagarDebitos = false;
            }
            this.txtReferencia.Text = "";
            string seperador = "";
            foreach (DetalleDebitosCuentaPorCobrar dcpc in _Ingreso.Debitos)
            {
                if (dcpc.Seleccionado == true)
                {
                    this.txtReferencia.Text = this.txtReferencia.Text + seperador
                        + dcpc.Referencia;
                    seperador = "; ";
                }
            }
            if (_Ingreso.TotalDebitosSeleccionado > 0.00M)
            {
                PagarDebitos = true;
            }
            else
            {
                PagarDebitos = false;
            }
        }

        /// <summary>
        /// The order matters here. The amount is stored in the current payment row first,
        /// CalcularPagosDebitos then spreads it over the debits, and only after that are the totals
        /// displayed, so the display reads the updated Pago values.
        /// </summary>
        private void AsignarMontoPago(decimal monto)
        {
            try
            {
                this._Ingreso.AsignarMontoPago(((System.Windows.Forms.DataGridView)this.grdDetallePago).CurrentRow.Index, monto);
                this._Ingreso.CalcularPagosDebitos();
                this.MostrarTotalDebitosSeleccionados();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// A full refresh of the screen from _Ingreso. The debits list is assigned to its binding
        /// source on every call, so the grid follows whatever list _Ingreso.Debitos holds at that
        /// moment. PagarDebitos is derived here and copied into chkPagarDebitos, and Guardar later
        /// reads the flag. The reference box is rebuilt from the selected debits, which replaces
        /// any text the user typed there.
        /// </summary>
        private void MostrarTotales()
        {
            try
            {
                this._Ingreso.CalcularTotalDebitosSeleccionados();
                _BindingSourceDebitos.DataSource = this._Ingreso.Debitos;
                grdDetalleDebitos.DataSource = _BindingSourceDebitos;
                this._BindingSourceDetalleCancelacion.ResetBindings(false);
                this._BindingSourceDetallePago.ResetBindings(false);
                this.txtTotalDebitosSeleccionados.Text = this._Ingreso.TotalDebitosSeleccionado.ToString();
                this.txtSaldoDebitos.Text = this._Ingreso.SaldoDebitos.ToString();
                this.txtTotalDebitos.Text = this._Ingreso.TotalDebitos.ToString();
                this.txtMonto.Text = this._Ingreso.Monto.ToString();
                _BindingSourceDebitos.ResetBindings(false);

                if (_Ingreso.TotalDebitosSeleccionado > 0.00M)
                {
                    PagarDebitos = true;
                }
                else
                {
                    PagarDebitos = false;
                }
                this.txtReferencia.Text = "";
                string seperador = "";
                foreach (DetalleDebitosCuentaPorCobrar dcpc in _Ingreso.Debitos)
                {
                    if (dcpc.Seleccionado == true)
                    {
                        this.txtReferencia.Text = this.txtReferencia.Text + seperador
                            + dcpc.Referencia;
                        seperador = "; ";
                    }
                }
                this.chkPagarDebitos.Checked = PagarDebitos;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Walks the selected debits keeping running sums of Total and Pago. Once the running
        /// payment sum exceeds the running total, that debit's reference is appended with a
        /// newline. For example, A with total 100 and payment 120 gives 120 &gt; 100, so A is
        /// listed. B with total 50 and payment 20 then gives 140 &gt; 150, which is false, so B is
        /// not listed. The method returns null when nothing is listed, and on an exception after
        /// reporting it.
        /// </summary>
        private string ValidaDetalleDebitos()
        {
            try
            {
                string referencias = null;
                decimal montoComprobante = 0.00M;
                decimal montoPago = 0.00M;

                for (int i = 0; i < _Ingreso.Debitos.Count; i++)
                {
                    if (_Ingreso.Debitos[i].Seleccionado)
                    {
                        montoComprobante = montoComprobante + _Ingreso.Debitos[i].Total;
                        montoPago = montoPago + _Ingreso.Debitos[i].Pago;

                        if (montoPago > montoComprobante)
                        {
                            referencias = referencias + _Ingreso.Debitos[i].Referencia + Environment.NewLine;
                        }
                    }
                }

                return referencias;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order: date mask, future date, fiscal year, customer,
        /// collector, concept, payments against amount, and cost centre. Each failure shows a
        /// message, usually moves focus to the field and returns without saving anything.
        /// </summary>
        private void Guardar()
        {
            try
            {
                if (!this.txtFechaEmision.MaskCompleted)
                {
                    MessageBox.Show("Ingrese una fecha.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtFechaEmision.Focus();
                    return;
                }

                // A future issue date is only a warning. Answering Yes continues with the save.
                if (Convert.ToDateTime(this.txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    string mensaje = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (mensaje == "No")
                    {
                        this.txtFechaEmision.Focus();
                        return;
                    }
                }

                // The year of the issue date must equal the number in txtEjercicioContable. Text
                // in that box that is not an integer throws, and the catch below reports it.
                if (!(Convert.ToDateTime(this.txtFechaEmision.Text).Year == Convert.ToInt32(this.txtEjercicioContable.Text)))
                {
                    MessageBox.Show("El año de la fecha de emisión no coincide con el ejercicio contable ingresado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (this._Ingreso.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercerco.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtIdentificacion.Focus();
                    return;
                }

                if (this._Ingreso.Recaudador.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un recaudador.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtCodigoRecaudador.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese una concepto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtConcepto.Focus();
                    return;
                }

                // This check applies only when the amount is positive, PagarDebitos is set and
                // there are debits. The sum of Pago over the selected debits must not exceed
                // Monto. For example, a Monto of 100 with selected payments of 60 and 50 (110 in
                // all) blocks the save.
                if (_Ingreso.Monto > 0.00M)
                {
                    if (PagarDebitos)
                    {
                        if (_Ingreso.Debitos.Count > 0)
                        {
                            decimal montoPago = 0.00M;
                            foreach (DetalleDebitosCuentaPorCobrar ddcpc in _Ingreso.Debitos)
                            {
                                if (ddcpc.Seleccionado)
                                {
                                    montoPago = montoPago + ddcpc.Pago;
                                }
                            }

                            if (_Ingreso.Monto < montoPago)
                            {
                                MessageBox.Show("El monto del comprobante de egreso es menor al monto de pagos asignados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }
                }

                // The cost centre is required only when the parameter is "S" (compared in upper
                // case) and the checkbox is ticked. The selected value must parse to a positive
                // integer.
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (this.chkCentroCosto.Checked)
                    {
                        if (Convert.ToInt32(this.cboCentrosCostos.SelectedValue.ToString()) <= 0)
                        {
                            MessageBox.Show("Seleccione un centro de costo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.cboCentrosCostos.Focus();
                            return;
                        }
                        this._Ingreso.AsignarRequiereCentroCosto(this.chkCentroCosto.Checked);
                        this._Ingreso.AsignarCentroCosto(Convert.ToInt32(this.cboCentrosCostos.SelectedValue));
                    }
                }

                // DetalleCancelacion is cleared and rebuilt from the grid on every save, so an
                // earlier failed attempt leaves no duplicate lines. An empty concept or document
                // number falls back to the header concept or reference, and that fallback is also
                // written back into the grid row.
                this._Ingreso.DetalleCancelacion.Clear();
                this._Ingreso.CalcularTotalCancelacion();
                foreach (DetalleLibroDiarioEdicion dde in this.grdDetalleCancelacion.ComprobanteDiario.Detalle)
                {
                    if (dde.Seleccionado)
                    {
                        if (string.IsNullOrEmpty(dde.Concepto))
                        {
                            dde.Concepto = this.txtConcepto.Text;
                        }
                        if (string.IsNullOrEmpty(dde.NumeroDocumento))
                        {
                            dde.NumeroDocumento = this.txtReferencia.Text;
                        }

                        // AgregarTipoCancelacion appends a new line. That line sits at index Count
                        // - 1, so the account and amount calls that follow fill in the same line,
                        // with the amount taken from the row's Haber.
                        this._Ingreso.AgregarTipoCancelacion("EF", this.txtConcepto.Text);
                        this._Ingreso.AsignarCuentaContableCancelacion(
                            this._Ingreso.DetalleCancelacion.Count - 1,
                            dde.CuentaContable,
                            dde.Concepto,
                            dde.NumeroDocumento);
                        this._Ingreso.AsignarMontoCancelacion(
                            this._Ingreso.DetalleCancelacion.Count - 1,
                            (decimal)dde.Haber);
                    }
                }

                // The header values are copied from the controls into _Ingreso immediately before
                // persisting. txtNumero must hold an integer or Convert throws.
                this._Ingreso.AsignarContabilizar(true);
                this._Ingreso.AsignarPuntoEmision(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                this._Ingreso.AsignarNumero(this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
                this._Ingreso.AsignarNumeracionManual(this.chkNumeracionManual.Checked);
                this._Ingreso.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                this._Ingreso.AsignarNotas(this.txtNotas.Text);
                this._Ingreso.AsignarConcepto(this.txtConcepto.Text);
                this._Ingreso.AsignarReferencia(this.txtReferencia.Text);
                this._Ingreso.AsignarComprobanteAnticipo(this.chkAnticipo.Checked);

                // In Agregando mode a new receipt is added, and in any other mode the existing one
                // is modified. Both calls return the voucher id, which is stored in LibroCajaId
                // and then used for printing. PagarDebitos tells the save whether to apply the
                // payments to the selected debits.
                if (this.Modo.Equals(Modo.Agregando))
                {
                    _Ingreso.LibroCajaId = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().AgregarIngreso(
                        PagarDebitos, this._Ingreso);
                }
                else
                {
                    _Ingreso.LibroCajaId = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().ModificarIngreso(
                        PagarDebitos, _Ingreso);
                }

                // Printing comes before the reset, so the printed voucher is the one just saved.
                // If the save throws, the catch runs and the form keeps its data so the user can
                // try again.
                Imprimir(_Ingreso.LibroCajaId);
                ConfigurarCampos(0);
                this.txtIdentificacion.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Any exception from the print dialog is replaced by a generic message. Because it is
        /// caught here, Guardar still goes on to reset the form after a printing failure.
        /// </summary>
        private void Imprimir(int id)
        {
            try
            {
                using (frmImpresionComprobante Comp = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, id))
                {
                    Comp.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private bool ValidaDetalle()
        {
            try
            {
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
    }
}
