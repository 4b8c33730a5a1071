/*
 * Handles the detail grid of a daily journal voucher form: it checks each cell entry, filters
 * keystrokes, reacts to Enter, F2 and F4, and saves the voucher. Everything works on the shared
 * _ComprobanteDiario model, whose Detalle list is addressed by the grid's current row index. When
 * a code or name is entered, the account search results go into _CuentasContables. When an amount
 * is entered, it is written to the row and CalcularTotales refreshes the total text boxes that
 * Guardar later compares. Guardar checks the header fields in a fixed order, copies them onto the
 * model, adds or modifies the journal entry, and then opens the print dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteDiario : Formularios.Edicion
    {
        /// <summary>
        /// Realiza la validación de la entrada de la celda
        /// </summary>
        /// <param name="e"></param>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // The cell is still being validated, so its value is not yet committed; the method
                // reads the typed text from e.FormattedValue and writes to the model itself.
                Object nuevoValor = e.FormattedValue;
                int columna = grdDetalle.CurrentCell.ColumnIndex;
                string _valor = null;
                int tipoBusqueda = 0;

                // When a selected row's Debe cell is blanked, zero is stored and nuevoValor
                // becomes "0.00", so the entry does not stop at the empty-value return below and
                // instead reaches the amount branch, which calls AsignarMonto with zero on both
                // sides and recalculates totals.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe") && string.IsNullOrEmpty(nuevoValor.ToString()) && _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Debe = 0.00m;
                    nuevoValor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grchaber") && string.IsNullOrEmpty(nuevoValor.ToString()) && _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Haber = 0.00m;
                    nuevoValor = "0.00";
                }

                // Outside edit mode, or for any empty entry, nothing else happens; a blank Debe or
                // Haber on an unselected row also ends here with the model untouched.
                if (Editando.Equals(false) || string.IsNullOrEmpty(nuevoValor.ToString()))
                {
                    return;
                }

                // tipoBusqueda 1 searches by code and 2 by name, both passed to BuscarCuenta with
                // the typed text; 3 marks plain value columns that only commit and move the
                // cursor.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    tipoBusqueda = 1;
                    _valor = nuevoValor.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    tipoBusqueda = 2;
                    _valor = nuevoValor.ToString();
                }


                if
                (
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcconcepto")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnumerodocumento")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grchaber")
                )
                {
                    tipoBusqueda = 3;
                }

                // Convert.ToDecimal parses with the current culture, and because the keystroke
                // filter lets punctuation through, text such as "1.2.3" throws and is reported by
                // the catch below. Typing 150.50 stores Debe 150.50 and calls AsignarMonto(150.50,
                // 0).
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe") && (!string.IsNullOrEmpty(nuevoValor.ToString())))
                {
                    tipoBusqueda = 3;
                    _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Debe = Convert.ToDecimal(nuevoValor.ToString());
                    AsignarMonto(_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Debe.Value, 0.00m);
                    CalcularTotales();
                }

                // Mirrors the Debe branch: the typed value goes to Haber and zero is passed as the
                // debit side.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grchaber") && !string.IsNullOrEmpty(nuevoValor.ToString()))
                {
                    tipoBusqueda = 3;
                    _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Haber = Convert.ToDecimal(nuevoValor.ToString());
                    AsignarMonto(0.00m, _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Haber.Value);
                    CalcularTotales();
                }


                // Only code and name entries start an account search, and only while still
                // editing.
                if (Editando.Equals(true) && (tipoBusqueda.Equals(1) || tipoBusqueda.Equals(2)))
                {
                    _CuentasContables = _ComprobanteDiario.BuscarCuenta(tipoBusqueda, _valor);

                    // No match clears the row, and Editando is set false before EndEdit, so any
                    // repeated validation stops at the early return instead of searching again.
                    if (!(_CuentasContables.Count > 0))
                    {
                        LimpiarDetalle();
                        CalcularTotales();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Cuenta contable no existe...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Exactly one match clears the row and fills it with that account, then moves
                    // the cursor with mode 1.
                    if (_CuentasContables.Count.Equals(1))
                    {
                        LimpiarDetalle();
                        AsignarCuenta(_CuentasContables[0]);
                        CalcularTotales();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        ConfigurarCursorDetalle(1);
                    }

                    // Several matches open the picker panel just below the current cell. Its
                    // position is the cell's top inside the grid, plus the grid's Top, plus the
                    // cell height: a cell top of 40, grid top of 120 and height of 22 place it at
                    // 182. Focus moves to grdCuentas so the user can choose.
                    if (_CuentasContables.Count > 1)
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        int y = grdDetalle.GetCellDisplayRectangle(grdDetalle.CurrentCell.ColumnIndex, grdDetalle.CurrentCell.RowIndex, false).Top;
                        y += grdDetalle.Top;
                        y += grdDetalle.CurrentCell.Size.Height;
                        pnlCuentas.Top = y;
                        pnlCuentas.Visible = true;
                        grdCuentas.DataSource = _CuentasContables;
                        grdCuentas.Focus();
                        grdCuentas.Select();
                    }
                }

                // Concept, document number and amount columns just commit and advance the cursor
                // with mode 2.
                if (Editando.Equals(true) && tipoBusqueda.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad decimal conversion, is only shown; e.Cancel stays
                // as it was at that point.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Verifica que solo acepte dígitos, y la tecla punto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the Debe, Haber and code columns are filtered; every other column accepts
                // any key.
                if ((grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grchaber") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")))
                {
                    // Digits, any punctuation character (so '.', ',' and '-' all pass) and
                    // backspace (code 8) are let through; setting Handled to true discards the
                    // key.
                    if (Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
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
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Configura la tecla Enter y Delete sobre celdas de la Grilla de detalle
        /// </summary>
        /// <param name="e"></param>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // Enter is suppressed so the grid does not perform its own move, and the cursor
                // advances with mode 2, the same as after a value is committed.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }

                // F2 on the code or name column clears the whole current row, including its
                // amounts and the totals.
                if (e.KeyCode == Keys.F2)
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        LimpiarDetalle();
                    }
                }

                // Comparing KeyData rather than KeyCode means only a bare F4, with no modifier
                // keys, opens the third-party lookup.
                if (e.KeyData.Equals(Keys.F4))
                {
                    try
                    {
                        frmConsultaTercero _Tercero = new frmConsultaTercero(0, null);
                        _Tercero.ShowDialog();

                        // The chosen value is converted to int and set as the current row's
                        // auxiliary. ResetBindings(false) refreshes the displayed values without
                        // rebuilding the column schema.
                        if (_Tercero.OkReturn)
                        {
                            _ComprobanteDiario.AsignarAuxiliar(grdDetalle.CurrentRow.Index, Convert.ToInt32(_Tercero.ValReturn));
                            _BindingSource.ResetBindings(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The inner catch handles lookup failures itself, so the outer catch does
                        // not run for them.
                        MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Limpia la fila indicada de la grilla de detalle
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // Clears the model row at the grid's current index, repaints, and recomputes
                // totals, since the cleared row may have held amounts.
                _ComprobanteDiario.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                CalcularTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna la cuenta a la grilla de detalle
        /// </summary>
        /// <param name="cuentaContable"></param>
        private void AsignarCuenta(Entidades.CuentaContable cuentaContable)
        {
            try
            {
                // The header concept and reference text boxes are handed over with the account, so
                // their current contents are what the row receives at selection time.
                _ComprobanteDiario.AsignarCuenta(grdDetalle.CurrentRow.Index, cuentaContable, txtConcepto.Text, txtReferencia.Text);
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Asigna los montos a la cuenta en la grilla de detalle
        /// </summary>
        /// <param name="debe"></param>
        /// <param name="haber"></param>
        private void AsignarMonto(decimal debe, decimal haber)
        {
            try
            {
                // Only the model row is updated; callers call CalcularTotales afterwards to
                // refresh the totals shown.
                _ComprobanteDiario.AsignarMonto(grdDetalle.CurrentRow.Index, debe, haber);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Calcula los totales en los montos
        /// </summary>
        private void CalcularTotales()
        {
            try
            {
                decimal totalDebe = 0.00m;
                decimal totalHaber = 0.00m;
                decimal Diferencia = 0.00m;

                // The boxes are reset first, so if a total calculation throws, they show zeros
                // rather than stale figures.
                txtTotalDebe.Text = "0.00";
                txtTotalHaber.Text = "0.00";
                totalDebe = _ComprobanteDiario.CalcularTotalDebe();
                totalHaber = _ComprobanteDiario.CalcularTotalHaber();
                // The difference is shown as an absolute value: Debe 100 and Haber 130 give -30,
                // which becomes 30.
                Diferencia = totalDebe - totalHaber;
                if (Diferencia <= 0)
                {
                    Diferencia *= -1;
                }

                // Totals are written with the current culture's decimal format, and Guardar
                // compares these strings, not the decimals.
                txtTotalDebe.Text = totalDebe.ToString();
                txtTotalHaber.Text = totalHaber.ToString();
                txtDiferencia.Text = Diferencia.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guarda un nuevo registro o realiza la modificación
        /// </summary>
        private void Guardar()
        {
            try
            {
                Int32 tipoComprobanteId = 0;
                Int32 documentoId = 0;
                Int32 _PuntoEmisionId = 0;
                Int32 procesoId = 0;
                string _mensaje = null;

                // DialogResult.ToString() yields "Yes" or "No", which is what _mensaje is compared
                // against.
                _mensaje = MessageBox.Show("¿Desea guardar este comprobante?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (_mensaje == "No")
                {
                    return;
                }

                // An incomplete mask stops the save before any date conversion is attempted.
                if (!txtFechaEmision.MaskCompleted)
                {
                    MessageBox.Show("Ingrese una fecha.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtFechaEmision.Focus();
                    return;
                }

                //validación de la fecha de emisión
                if (Convert.ToDateTime(txtFechaEmision.Text) > Negocio.Sistema.DateTime.Get().Fecha())
                {
                    _mensaje = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (_mensaje == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                // The emission year must equal the fiscal year typed in txtEjercicioContable;
                // non-numeric text there throws and is reported by the outer catch.
                if(!(Convert.ToDateTime(txtFechaEmision.Text).Year == Convert.ToInt32(txtEjercicioContable.Text)))
                {
                    MessageBox.Show("El año de la fecha de emisión no coincide con el ejercicio contable ingresado.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With no selection (SelectedIndex -1) the id stays 0 and the check below rejects
                // it; the same pattern repeats for process, voucher type and document.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                if (_PuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (cboProcesos.SelectedIndex >= 0)
                {
                    procesoId = Convert.ToInt32(cboProcesos.SelectedValue);
                }

                if (procesoId <= 0)
                {
                    MessageBox.Show("Seleccione un proceso.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboProcesos.Focus();
                    return;
                }

                if (cboTipoComprobante.SelectedIndex >= 0)
                {
                    tipoComprobanteId = Convert.ToInt32(cboTipoComprobante.SelectedValue);
                }

                if (tipoComprobanteId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de comprobante.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboTipoComprobante.Focus();
                    return;
                }

                // A document is required only when DocumentoEncontrado is set; otherwise
                // documentoId stays 0 and is still passed to AsignarDocumento.
                if (DocumentoEncontrado)
                {
                    if (cboDocumentos.SelectedIndex >= 0)
                    {
                        documentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
                    }

                    if (documentoId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cboDocumentos.Focus();
                        return;
                    }
                }

                // An empty reference is allowed: No continues the save, while Yes returns focus to
                // the reference box.
                if (string.IsNullOrEmpty(txtReferencia.Text))
                {
                    _mensaje = MessageBox.Show("Desea agregar una referencia?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (_mensaje == "Yes")
                    {
                        txtReferencia.Focus();
                        return;
                    }
                }

                if (string.IsNullOrEmpty(txtTotalDebe.Text) || string.IsNullOrEmpty(txtTotalHaber.Text))
                {
                    MessageBox.Show("No hay valores para columna debe y columna haber", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The balance check compares the formatted total strings from CalcularTotales, for
                // example "100.00" against "100.00".
                if (txtTotalDebe.Text != txtTotalHaber.Text)
                {
                    MessageBox.Show("Columna Debe y columna Haber deben ser iguales", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Cost centre data is only checked and assigned when the Gestionar_Centros_Costos
                // parameter is "S" in any letter case and the checkbox is ticked; the requirement
                // flag is never set when the box is unticked.
                if (Entorno.Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (chkCentroCosto.Checked)
                    {
                        if (!(Convert.ToInt32(cboCentrosCostos.SelectedValue.ToString()) > 0))
                        {
                            MessageBox.Show("Seleccione un centro de costo.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboCentrosCostos.Focus();
                            return;
                        }

                        _ComprobanteDiario.AsignarRequiereCentroCosto(chkCentroCosto.Checked);
                        _ComprobanteDiario.AsignarCentroCosto(Convert.ToInt32(cboCentrosCostos.SelectedValue));
                    }
                }

                // All header values are copied to the model just before persisting; txtNumero is
                // parsed with Convert.ToInt32, so text that is not a number throws and the save is
                // aborted.
                _ComprobanteDiario.AsignarPuntoEmision(_PuntoEmisionId);
                _ComprobanteDiario.AsignarSerie(txtSerie.Text);
                _ComprobanteDiario.AsignarNumeroTipoComprobante(Convert.ToInt32(txtNumero.Text));
                _ComprobanteDiario.AsignarTipoComprobanteDiario(tipoComprobanteId);
                _ComprobanteDiario.AsignarDocumento(documentoId);
                _ComprobanteDiario.AsignarComprobante(this.ComprobanteId);
                _ComprobanteDiario.AsignarProceso(procesoId);
                _ComprobanteDiario.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _ComprobanteDiario.AsignarConcepto(txtConcepto.Text);
                _ComprobanteDiario.AsignarReferencia(txtReferencia.Text);
                _ComprobanteDiario.AsignarNotas(txtNotas.Text);
                _ComprobanteDiario.AsignarNumeracionManual(chkNumeracionManual.Checked);

                // New vouchers are added and existing ones modified, and either call's returned id
                // is stored in LibroDiarioId and used for printing.
                if (this.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                {
                    _ComprobanteDiario.LibroDiarioId = Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Agregar(_ComprobanteDiario);
                }
                else
                {
                    _ComprobanteDiario.LibroDiarioId = Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Modificar(_ComprobanteDiario);
                }

                // Printing happens after the save, and Imprimir catches its own errors, so a print
                // failure does not surface as a save error.
                Imprimir(_ComprobanteDiario.LibroDiarioId);

                // OkReturn tells the opener that a save happened; the form closes only when Cerrar
                // is set.
                OkReturn = true;
                if (Cerrar)
                {
                    this.Close();
                }
                
                // Both modes reset the fields with ConfigurarCampos(0) and differ only in where
                // focus goes next.
                if (Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                {
                    ConfigurarCampos(0);
                    txtReferencia.Focus();
                }
                else
                {
                    ConfigurarCampos(0);
                    txtNumero.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       private void Imprimir(int libroDiarioId)
        {
            try
            {
                // Opens the voucher print dialog modally for the journal-voucher document type and
                // the saved id.
                frmImpresionComprobante _frmImpresionComprobante = new frmImpresionComprobante((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO, libroDiarioId);
                _frmImpresionComprobante.ShowDialog();
            }
            catch (Exception)
            {

                // The exception detail is discarded and replaced with a generic print-error
                // message.
                MessageBox.Show("Existe un error en la impresión del documento.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
}
