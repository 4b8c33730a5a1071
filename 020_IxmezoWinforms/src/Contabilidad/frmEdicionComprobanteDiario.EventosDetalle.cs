/*
 * Handles keyboard and mouse events for the detail grid and the account lookup grid of a journal
 * voucher edit form, and moves the detail grid's cursor from column to column. When the user picks
 * an account in grdCuentas with Enter or Space, the handler sets GoDebe, clears and refills the
 * current detail line through LimpiarDetalle and AsignarCuenta, and recalculates totals. It then
 * calls ConfigurarCursorDetalle(1) to place the cursor. ConfigurarCursorDetalle picks the next
 * cell from the Orden argument, the current column and the movement mode in
 * Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario. The shared flags GoDebe,
 * EsDoubleClick and Editando carry state between handlers, and most handlers show exceptions in a
 * message box instead of letting them propagate.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using System;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteDiario : Edicion
    {
        /// <summary>
        /// Orden selects the kind of move: 1 places the cursor on a freshly filled line, 2 advances
        /// from the current cell to the next one in the configured sequence, and 3 sends the cursor
        /// back to the account column. Modes 1 and 2 walk concept, document number, optional
        /// auxiliary, then debit or credit. Modes 3 and 4 go from code or name straight to debit.
        /// Modes 1 and 3 wrap to grccodigo on the next line, and modes 2 and 4 wrap to grcnombre. A
        /// mode value outside 1 to 4 leaves the cursor where it is.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // Linea is the row offset used when a line is finished: 1 moves to the next row,
                // and 0 keeps the cursor on the same row. It stays 0 on the last entry of
                // _ComprobanteDiario.Detalle. With five entries and the cursor on row index 3, a
                // finished line lands on row 4; on row 4 the cursor stays on row 4.
                int Linea = 0;
                if (grdDetalle.CurrentRow.Index < this._ComprobanteDiario.Detalle.Count - 1 )
                {
                    Linea = 1;
                }

                // Initial placement after an account is assigned: the numeric modes start at the
                // concept column, and the accounting modes jump to debit or credit according to
                // GoDebe. grdCuentas_KeyDown sets GoDebe to true on Enter and false on Space.
                if(Orden == 1)
                { 
                    switch (Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1://Numérica sin salto
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 2://Numérica con salto
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 3://Contable sin salto
                            if (GoDebe == true)
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            }
                            break;
                        // The with-skip and without-skip variants place the cursor identically
                        // here; they differ only in the wrap target used by Orden 2.
                        case 4://Contable con salto
                            if (GoDebe == true)
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            }
                            break;
                    }
                }

                // Advance from the current cell. Columns are matched by lower-cased name, so the
                // grid's column names must equal these literals ignoring case, or no branch
                // matches and the cursor does not move.
                if (Orden == 2)
                {
                    switch (Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1://Numérica sin salto
                            // From the code or name column, the next stop is the concept column of
                            // the same row.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                // The remaining columns follow a fixed order: concept, document
                                // number, auxiliary when applicable, debit, credit.
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        break;
                                    case "grcnumerodocumento":
                                        // The auxiliary column is visited only when the line's
                                        // account has Tercero or CentroCosto equal to "S". Both
                                        // are compared in upper case, so "s" counts too; otherwise
                                        // the cursor goes to debit or credit per GoDebe. The
                                        // account is read from the Detalle entry at the grid's
                                        // current row index, so grid rows and Detalle entries are
                                        // expected to line up.
                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        // After the auxiliary column, the side is again chosen by
                                        // GoDebe, the same as when the auxiliary column is
                                        // skipped.
                                        if (GoDebe == true)
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        else
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grcdebe":
                                        // When Debe renders as an empty string, it is set to 0.00
                                        // so the comparison below has a value to test.
                                        if (string.IsNullOrEmpty(this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe.ToString()))
                                        {
                                            this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00m;
                                        }

                                        // A line with no positive debit moves on to the credit
                                        // column of the same row. A positive debit completes the
                                        // line, and the cursor moves Linea rows down to grccodigo.
                                        // Example: Debe 150.00 on row 2 of 5 entries goes to row
                                        // 3, code column, while Debe 0 stays on row 2 at grchaber.
                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grccodigo"];
                                        }
                                        break;
                                    case "grchaber":
                                        // Leaving the credit column always completes the line,
                                        // whatever its amount.
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        // Same sequence as mode 1, except completed lines wrap to the name column
                        // instead of the code column.
                        case 2://Numérica con salto
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        break;
                                    case "grcnumerodocumento":
                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                        }
                                        else
                                        {
                                            if(GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        else
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grcdebe":
                                        if (string.IsNullOrEmpty(this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe.ToString()))
                                        {
                                            this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00m;
                                        }

                                        // As in mode 1, a non-positive debit sends the cursor to
                                        // credit. A positive debit ends the line, but the next
                                        // line starts at grcnombre.
                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grcnombre"];
                                        }
                                        break;
                                    case "grchaber":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                        case 3://Contable sin salto
                            // Accounting mode skips concept and document number after the account:
                            // from code or name it goes directly to debit on the same row. The
                            // concept and document branches below still apply when the cursor is
                            // already on those columns.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        break;
                                    case "grcnumerodocumento":
                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        else
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grcdebe":
                                        if (string.IsNullOrEmpty(this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe.ToString()))
                                        {
                                            this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00m;
                                        }

                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grccodigo"];
                                        }
                                        break;
                                    case "grchaber":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        // Same as mode 3, but completed lines wrap to grcnombre instead of
                        // grccodigo.
                        case 4://Contable con salto
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        break;
                                    case "grcnumerodocumento":
                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || this._ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        else
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grcdebe":
                                        if (string.IsNullOrEmpty(this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe.ToString()))
                                        {
                                            this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00m;
                                        }

                                        if (this._ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grcnombre"];
                                        }
                                        break;
                                    case "grchaber":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Linea].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                    }
                }

                // Return to the account column. Only the numeric modes define a target, so in
                // modes 3 and 4 this call changes nothing.
                if (Orden == 3)
                {
                    switch (Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1://Numérica sin salto
                            // Numeric without skip returns to the code column of the current row;
                            // the with-skip variant below returns to the name column.
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                            break;
                        case 2://Numérica con salto
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as the grid having no current row, is shown to the user with
                // the application title and is not rethrown.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Eventos
        /// <summary>
        /// Cell validation is handed entirely to ValidarEntradaCelda, which receives the event args
        /// including their Cancel flag.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.ValidarEntradaCelda(e);
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Forced upper-case input applies only when the editing control is a
                // Controles.TextBox.
                if (e.Control is Controles.TextBox)
                {
                    ((System.Windows.Forms.TextBox)e.Control).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                }

                // DataGridView reuses editing controls between cells, so the handler is removed
                // before it is added. This keeps ValidarDigitosCelda from being attached more than
                // once and running several times per key press.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // When EsDoubleClick is set, the first edit attempt is cancelled and the flag
                // cleared, so a double click does not open the cell editor. grdDetalle_MouseUp
                // also clears the flag.
                if (EsDoubleClick.Equals(true))
                {
                    EsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                // Editando marks an edit in progress until grdDetalle_CellEndEdit resets it.
                Editando = true;
                // Starting to edit the code or name column calls LimpiarDetalle and then
                // CalcularTotales, so the totals are recomputed after the line is cleared and
                // before a new account is chosen.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    this.LimpiarDetalle();
                    this.CalcularTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the flag set in grdDetalle_CellBeginEdit once the edit ends.
            Editando = false;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colors act as a focus cue: a strong blue with white text while the
                // grid has focus, replaced by muted colors in grdDetalle_Leave.
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0,84,227);
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255,255,255);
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
                // Muted header colors show that focus has left the grid.
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192,192,192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse release clears the double-click flag, so a later single click can start
            // editing normally.
            EsDoubleClick = false;
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // All key handling for the detail grid is done by SettingKeyDownDetalle.
            this.SettingKeyDownDetalle(e);
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date currently typed in txtFechaEmision, and its
                // result is written back as a short date in the current culture.
                this.txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdCuentas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Double-clicking an account closes the lookup panel and loads that account into
                // the current detail line. The selected row index is used as the position in
                // _CuentasContables, so the lookup grid's rows must stay in list order. Unlike
                // Enter and Space in grdCuentas_KeyDown, this path neither recalculates totals nor
                // repositions the cursor, and GoDebe keeps its previous value.
                pnlCuentas.Visible = false;

                this.LimpiarDetalle();
                this.AsignarCuenta(this._CuentasContables[grdCuentas.CurrentRow.Index]);

                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void grdCuentas_Leave(object sender, EventArgs e)
        {
            // Leaving the lookup grid in any way closes the panel and returns focus to the detail
            // grid without assigning an account.
            pnlCuentas.Visible = false;
            grdDetalle.Focus();
        }
        private void grdCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    // Enter picks the account for the debit side: with GoDebe true,
                    // ConfigurarCursorDetalle(1) places the cursor on grcdebe in the accounting
                    // modes. The order matters. The line is refilled before totals are
                    // recalculated, and focus returns to grdDetalle before the cursor is
                    // positioned on it.
                    case Keys.Enter:
                        pnlCuentas.Visible = false;
                        GoDebe = true;
                        this.LimpiarDetalle();
                        this.AsignarCuenta(this._CuentasContables[grdCuentas.CurrentRow.Index]);
                        this.CalcularTotales();
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(1);
                        break;
                    // Space follows the same steps but sets GoDebe false, so the accounting modes
                    // land on grchaber instead.
                    case Keys.Space:
                        pnlCuentas.Visible = false;
                        GoDebe = false;
                        this.LimpiarDetalle();
                        this.AsignarCuenta(this._CuentasContables[grdCuentas.CurrentRow.Index]);
                        this.CalcularTotales();
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(1);
                        // Update forces an immediate repaint of the lookup grid after the panel is
                        // hidden.
                        grdCuentas.Update();
                        break;
                    // Tab and Escape close the lookup without changing the detail line.
                    case Keys.Tab:
                        pnlCuentas.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlCuentas.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            // Saving is handed entirely to Guardar.
            Guardar();
        }

        private void GrdDetalleMouseClick(object sender, MouseEventArgs e)
        {
            
        }
        #endregion
    }
}
