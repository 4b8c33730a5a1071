/*
 * Handles the keyboard and cell validation for the detail grid of a credit-note editing form, with
 * every edit applied to the note object _NotaCreditoVenta. Function keys on a detail row open
 * lookup dialogs for tax, price list and unit of measure, or edit the row's series, and each
 * accepted choice is written to the note before the totals are shown again. Cell validation reads
 * the typed value and turns it into a code: search for a product, accept the value and move on, or
 * hold the cursor in the cell. When a search finds several products, a pop-up product grid opens
 * and its own key handler completes the choice. ConfigurarCursorDetalle decides which cell comes
 * next from a system parameter, and the client and vendor lookups fill the header fields and then
 * move the focus. Every method catches its own exceptions and shows the message in a box instead
 * of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaCreditoVentaInventario : Formularios.Edicion
    {
        #region "Metodos"

        /// <summary>
        /// Each key is tested by its own if, and every branch uses the grid's current row index as
        /// the index into _NotaCreditoVenta.Detalle, so grid rows must stay in the same order as
        /// that list.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's own Enter handling, which would move
                    // down a row; ConfigurarCursorDetalle(2) chooses the next cell instead.
                    e.SuppressKeyPress = true;

                    ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }

                if (e.KeyData.Equals(Keys.F3))
                {

                }

                if (e.KeyCode == Keys.F4)
                {
                    // F4 opens the tax lookup. Only an accepted dialog changes the row; the totals
                    // are then recomputed, the binding is reset with false (values changed, not
                    // the schema) so the grid shows the new figures, and focus returns to the
                    // grid.
                    frmConsultaImpuestoValorAgregado fConsulta = new frmConsultaImpuestoValorAgregado();
                    fConsulta.ShowDialog();
                    if (fConsulta.OkReturn)
                    {
                        // The returned value goes through ToString to an int; text that is not a
                        // number throws a FormatException, which the catch below shows.
                        _NotaCreditoVenta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(fConsulta.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }

                if (e.KeyData.Equals(Keys.F5))
                {
                    // EditarSeriesProducto catches its own errors, so the binding reset and the
                    // grid selection still run when it fails.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                if (e.KeyData.Equals(Keys.F6))
                {
                }

                if (e.KeyData.Equals(Keys.F7))
                {
                    // Convert.ToDateTime throws when the emission date text is not a date, and the
                    // catch below shows that message before any row change.
                    Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                    if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // Cantidad is nullable here, and a null Nullable prints as an empty
                        // string, so this test is true only when the row has no quantity yet; such
                        // a row then gets 1.
                        if (string.IsNullOrEmpty(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F8))
                {
                    // Rows without a product are ignored. The warehouse comes from the selected
                    // emission point, and with none selected the key ends with a message.
                    if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int _BodegaId = 0;
                        // _PuntosEmision is indexed by the combo's SelectedIndex, so the list and
                        // the combo items must be in the same order.
                        if (cboPuntosEmision.SelectedIndex >= 0) { _BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId; }
                        if (!(_BodegaId > 0)) { MessageBox.Show("Seleccione una bodega."); return; }

                        // The price-list lookup is filtered by warehouse and by the current row's
                        // product; the chosen value becomes that row's unit price.
                        frmConsultaListasVenta fConsulta = new frmConsultaListasVenta(_BodegaId, _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        fConsulta.ShowDialog();
                        if (fConsulta.OkReturn)
                        {
                            _NotaCreditoVenta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, Convert.ToDecimal(fConsulta.ValReturn));
                            MostrarTotal();
                            // Refresh only repaints the grid; unlike F4 and F5, the binding is not
                            // reset here.
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F9))
                {
                }

                if (e.KeyData.Equals(Keys.F10))
                {
                    if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {

                        Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                        // The date is checked before the unit-of-measure dialog opens and again
                        // after it closes. The warehouse and the price list are required only once
                        // the user has accepted a unit.
                        frmConsultaUnidadMedida fConsulta = new frmConsultaUnidadMedida(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        fConsulta.ShowDialog();
                        if (fConsulta.OkReturn)
                        {
                            int _BodegaId = 0;
                            int _ListaVentaId = 0;
                            if (cboPuntosEmision.SelectedIndex >= 0) { _BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId; }
                            if (!(_BodegaId > 0)) { MessageBox.Show("Seleccione una bodega."); return; }
                            // The price-list id is the combo's SelectedValue, the value member of
                            // the selected item, not its position.
                            if (cboListasVenta.SelectedIndex >= 0) { _ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue); }
                            if (!(_ListaVentaId > 0)) { MessageBox.Show("Seleccione una lista de venta."); return; }
                            Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                            _NotaCreditoVenta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, Convert.ToInt32(fConsulta.ValReturn), Convert.ToDateTime(txtFechaEmision.Text), _BodegaId, _ListaVentaId);
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the key handling here, so later key branches do not run for
                // this key press.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles keys in the pop-up product grid that ValidarEntradaCelda fills when a search
        /// finds several products. The switch is on KeyData, so a key held with a modifier
        /// (Shift+Return, for example) falls to default and does nothing.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlproductos.Visible = false;
                        // The highlighted row indexes _Productos, which must still be the list
                        // bound to grdProductos when the panel was opened.
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape both close the panel without choosing a product and return
                    // focus to the detail grid.
                    case Keys.Tab:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs while a detail cell is being validated. It sets _TipoBusqueda: 0 holds the cursor
        /// in the cell (e.Cancel), 1 searches products by code, 2 searches by name, and 3 accepts
        /// the value and moves the cursor on. When several checks match, the last one sets the
        /// final code.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {

            try
            {

                // _Value starts as the text typed in the cell and can be replaced with "0.00"
                // below, so the later checks see that replacement.
                object _Value = e.FormattedValue;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The warehouse is copied onto the note on every validation, so it follows the
                    // emission point chosen last.
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (!(_NotaCreditoVenta.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPuntosEmision.Focus();

                    // This return leaves e.Cancel unset, so the edit is not held even though no
                    // warehouse is chosen.
                    return;
                }

                // An empty quantity on a selected row is set to zero in the model, in _Value and
                // in the open editor. For example, clearing the quantity makes _Value "0.00", so
                // the quantity branch further down runs and calls AsignarCantidad(0).
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
                    &&
                    string.IsNullOrEmpty(_Value.ToString())
                    &&
                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    _Value = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }


                // Same rule for an empty unit price on a selected row: it becomes 0 and then
                // reaches the price branch below as "0.00".
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    &&
                    string.IsNullOrEmpty(_Value.ToString())
                    &&
                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    _Value = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }


                // Outside edit mode, or with a value that is still empty, validation stops here
                // and the cell is accepted as it is.
                if (Editando.Equals(false) || string.IsNullOrEmpty(_Value.ToString()))
                {
                    return;
                }

                string _CodigoNombre = null;
                // _Col holds the column's position, not its name, and is compared with 19 and 6
                // below; reordering the grid's columns changes which columns those checks match.
                int _Col = grdDetalle.CurrentCell.ColumnIndex;

                int _TipoBusqueda = 0;


                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    _TipoBusqueda = 1;
                    _CodigoNombre = _Value.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    _TipoBusqueda = 2;
                    _CodigoNombre = _Value.ToString();

                    // When the additional-details parameter is "S" and the row is selected, text
                    // in the name column is accepted as typed (code 3) instead of starting a
                    // product search.
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S")
                        && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        _TipoBusqueda = 3;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
                    &&
                    !string.IsNullOrEmpty(_Value.ToString()))
                {
                    _TipoBusqueda = 3;

                    // Convert.ToDecimal uses the current culture; text that is not a number
                    // throws, and the catch shows the message.
                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(_Value.ToString());

                    // If AsignarCantidad returns false, the code drops back to 0, so the quantity
                    // cell stays current and the edit is held.
                    bool _Retorno = AsignarCantidad(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                    if (!_Retorno)
                    {
                        _TipoBusqueda = 0;
                    }
                }

                // Column 19, matched by position, accepts any non-empty value and moves the
                // cursor.
                if (_Col.Equals(19) && !string.IsNullOrEmpty(_Value.ToString()))
                {
                    _TipoBusqueda = 3;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    &&
                    !string.IsNullOrEmpty(_Value.ToString()))
                {
                    _TipoBusqueda = 3;

                    // The price branch does not look at any result from AsignarPrecioUnitario, so
                    // a non-empty price always leads to code 3.
                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(_Value.ToString());

                    AsignarPrecioUnitario(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }


                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
                    &&
                    !string.IsNullOrEmpty(_Value.ToString()))
                {
                    _TipoBusqueda = 3;

                    // InputDescuento is set before the row is re-priced at its current price, and
                    // this method does not reset it. GetValueOrDefault prices a row that has no
                    // price at 0.
                    InputDescuento = true;

                    _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(_Value.ToString());
                    AsignarPrecioUnitario(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.GetValueOrDefault());
                }

                // Column 6, also matched by position, accepts any non-empty value.
                if (_Col.Equals(6) && !string.IsNullOrEmpty(_Value.ToString()))
                {
                    _TipoBusqueda = 3;

                }

                // A product search runs only for code or name input (codes 1 and 2) while the grid
                // is in edit mode.
                if (Editando.Equals(true) && (_TipoBusqueda.Equals(1) || _TipoBusqueda.Equals(2)))
                {
                    _Productos = BuscarProducto(_TipoBusqueda, _CodigoNombre);
                    if (!(_Productos.Count > 0))
                    {

                        // No match: the detail is cleared, the edit is cancelled and ended, and
                        // edit mode is left before the message appears.
                        LimpiarDetalle();

                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (_Productos.Count.Equals(1))
                        {
                            // One match is assigned at once. The edit is ended and the cursor
                            // moves with Orden 1: the next row's code or name in modes 1 and 2, or
                            // the same row's quantity in modes 3 to 6.
                            AsignarProducto(_Productos[0]);

                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);

                            e.Cancel = true;
                            Editando = false;

                            // ReadOnly applies to the whole quantity column, so it follows the
                            // GestionarSeries flag of the product assigned last through this path:
                            // locked for "S", open otherwise.
                            if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }

                        if (_Productos.Count > 1)
                        {
                            // Several matches: the edit is ended and the pop-up list opens under
                            // the row, and SettingKeyDownProductos completes the choice.
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();

                            // The panel is placed just under the edited row: the grid's row height
                            // (22 pixels) per row, counted from the first visible row. For example,
                            // with a grid top of 100, a header height of 22, the current row at 7
                            // and 3 rows scrolled off, the panel top is 18 + 100 + 22 + 4 * 22 = 228.
                            int _Top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            this.pnlproductos.Top = _Top;
                            this.pnlproductos.Visible = true;

                            // Binding _Productos here keeps the pop-up grid's row indexes equal to
                            // the list indexes that SettingKeyDownProductos uses.
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // Code 3: the value is kept, the edit ends and the cursor moves with Orden 2.
                if (Editando.Equals(true) && _TipoBusqueda.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }

                // Code 0 is left for a rejected quantity and for any other column that is not
                // handled above and has a non-empty value while editing. The edit is cancelled and
                // the current cell is put back on the cell being validated.
                if (_TipoBusqueda == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Moves the current cell according to Tipo_Desplazamiento_Detalle_Factura (1 to 6). Orden
        /// 1 follows a product assignment, Orden 2 follows an accepted value or Enter, and Orden 3
        /// returns to the current row's first input cell. Other parameter values leave the cell
        /// where it is.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                int _Fila = 0;

                // _Fila is 1 only when the current row is not the last item of Detalle. For
                // example, with 5 items the current index 2 moves to row 3, but index 4 gives
                // _Fila 0 and stays on row 4.
                if (grdDetalle.CurrentRow.Index < (_NotaCreditoVenta.Detalle.Count - 1))
                {
                    _Fila = 1;
                }

                if (Orden == 1)
                {

                    // Modes 1 and 2 go to the next row's code or name; modes 3 to 6 stay on the
                    // row at its quantity.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 5:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 6:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                    }
                }

                if (Orden == 2)
                {

                    // Modes 1 and 3 go to the next row's code, and modes 2 and 4 to its name.
                    // Modes 5 and 6 go from quantity to unit price on the same row; from any other
                    // cell, mode 5 goes to the next row's code and mode 6 to its name.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcNombre"];
                            break;
                        case 5:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + _Fila].Cells["grcNombre"];
                            }
                            break;
                    }
                }

                if (Orden == 3)
                {

                    // Orden 3 stays on the current row: odd modes go to the code cell, even modes
                    // to the name cell.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 5:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 6:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Filters typed characters: setting e.Handled to true drops the character before it
        /// reaches the cell.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    // Quantity, price and discount accept digits, backspace and any punctuation
                    // character, such as '.', ',' or '-'.
                    if (!Char.IsDigit(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !e.KeyChar.Equals('\b'))
                    {
                        e.Handled = true;
                    }
                    else e.Handled = false;
                }

                // Column 19, matched by position, accepts only digits and backspace.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!Char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\b'))
                    {
                        e.Handled = true;
                    }
                    else e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Looks up a client through the note. When a client is found, the header fields are read
        /// from the note's Tercero and TerceroCliente, not from the returned object. The concept
        /// text becomes "Nota/Crédito a " followed by the client's name.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = _NotaCreditoVenta.BuscarTercero(cadbus, orden);

                if (_Tercero != null)
                {
                    txtNombreCliente.Text = _NotaCreditoVenta.Tercero.Nombre;
                    txtIdentificacion.Text = _NotaCreditoVenta.Tercero.Identificacion;
                    txtConcepto.Text = "Nota/Crédito a " + _NotaCreditoVenta.Tercero.Nombre;
                    TipoDescuentoCliente = _NotaCreditoVenta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _NotaCreditoVenta.TerceroCliente.MaximoCredito;
                    // Setting SelectedValue selects the combo item whose value member equals the
                    // client's price-list id.
                    cboListasVenta.SelectedValue = _NotaCreditoVenta.TerceroCliente.ListaVentaId;

                    // The vendor is found by id (orden 0) with tab false, so the focus does not
                    // jump to the grid; SettingFocus(2) runs after it.
                    BuscarVendedor(_NotaCreditoVenta.TerceroCliente.VendedorId.ToString(), 0, false);
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Requires a warehouse from the emission point, a price list and a valid emission date,
        /// then hands the current row to the note's series editor and shows the totals again.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int _BodegaId = 0;
                int _ListaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0) { _BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId; }
                if (!(_BodegaId > 0)) { MessageBox.Show("Seleccione una bodega."); return; }
                if (cboListasVenta.SelectedIndex >= 0) { _ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue); }
                if (!(_ListaVentaId > 0)) { MessageBox.Show("Seleccione una lista de venta."); return; }
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                _NotaCreditoVenta.EditarSeriesProducto(
                    grdDetalle.CurrentRow.Index,
                    Convert.ToDateTime(txtFechaEmision.Text), _BodegaId, _ListaVentaId);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Focus depends on the note's DocumentoId (6 or 5) and on orden. For orden 1, the focus
        /// parameter 1 focuses the identification box and 2 the client name box; other document ids
        /// change nothing.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_NotaCreditoVenta.DocumentoId.Equals(6))
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            txtIdentificacion.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            txtNombreCliente.Focus();
                        }
                    }
                }

                if (_NotaCreditoVenta.DocumentoId.Equals(5))
                {

                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            txtIdentificacion.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            txtNombreCliente.Focus();
                        }
                    }

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {
                        }

                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// orden picks the lookup: 0 by id (cadbus must be an integer), 1 by vendor code, 2 by name
        /// limited to the vendor type.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                // The new instance stays in use when orden is outside 0 to 2.
                Tercero _Vendedor = new Tercero();

                switch (orden)
                {
                    case 0:
                        _Vendedor = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Vendedor = Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        _Vendedor = Terceros.Get().BuscarNombreLike(Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }

                // A tercero without vendor records ends here and leaves VendedorId unchanged.
                List<Entidades.TerceroVendedor> _TercerosVendedores = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(_Vendedor.TerceroId);
                if (!(_TercerosVendedores.Count > 0))
                {
                    return;
                }
                // When several vendor records exist, only the first is used.
                Entidades.TerceroVendedor _TerceroVendedor = _TercerosVendedores[0];

                _NotaCreditoVenta.VendedorId = _TerceroVendedor.TerceroId;

                // With tab true, the cursor goes back to the current row's first input cell (Orden
                // 3) and the grid takes focus.
                if (tab)
                {
                    ConfigurarCursorDetalle(3);
                    grdDetalle.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

    }
}
