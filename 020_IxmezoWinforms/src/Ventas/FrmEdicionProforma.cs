/*
 * Handles the keyboard and cell-validation logic of a quote's line-item grid, plus its numbering
 * and customer lookup. Function keys on grdDetalle open lookup dialogs (tax, packages, price
 * lists, unit of measure) whose result is written into _Proforma through its Asignar methods,
 * after which MostrarTotal recomputes totals and the grid is refreshed. ValidarEntradaCelda sorts
 * each edited cell into a code: product search by code or name, a numeric value, or a rejected
 * value. It then ends the edit and lets ConfigurarCursorDetalle pick the next cell from a global
 * movement setting. The Editando flag, the _Productos search results and the pnlproductos picker
 * panel are shared between these handlers.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using System.Linq;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionProforma : Formularios.Edicion
    {
        #region METODOS

        /// <summary>
        /// Checks each key with separate ifs, not else-if. Tests on KeyCode also match when Shift,
        /// Ctrl or Alt are held, while tests on KeyData match only the bare key. Every branch acts
        /// on the line at grdDetalle.CurrentRow.Index. Any exception, including from the Validar
        /// and Convert calls, stops the method and is shown in an error box.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's own Enter move to the next row, so only
                    // ConfigurarCursorDetalle(2) places the cursor.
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
                    // F4 opens the tax lookup, and only an OkReturn result is applied.
                    Ixmezo.Winforms.Sistema.frmConsultaImpuestoValorAgregado frmConsultaImpuestoValorAgregado = new Ixmezo.Winforms.Sistema.frmConsultaImpuestoValorAgregado();
                    frmConsultaImpuestoValorAgregado.ShowDialog();
                    if (frmConsultaImpuestoValorAgregado.OkReturn)
                    {
                        // ValReturn is turned into text and then parsed as an int, so a
                        // non-numeric return throws into the catch.
                        _Proforma.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));
                        MostrarTotal();
                        // ResetBindings(false) re-reads the bound values without a schema change,
                        // so the grid shows the tax and amounts just recalculated.
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // F5 edits the current line's series, then rebinds and returns focus to the
                    // grid so the edited values appear.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                // Only the bare N and S keys match here. Shift+N has a different KeyData and does
                // nothing.
                if (e.KeyData.Equals(Keys.N))
                {
                    AsignarImpuesto('N');
                }
                if (e.KeyData.Equals(Keys.S))
                {
                    AsignarImpuesto('S');
                }
                if (e.KeyData.Equals(Keys.F6))
                {
                }
                if (e.KeyData.Equals(Keys.F7))
                {
                    // F7 checks the emission date before the packages dialog opens. If Validar
                    // throws, the dialog never opens.
                    Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // Cantidad is nullable, so a null quantity gives an empty string here.
                        // Together with the zero check below, the dialog always receives a line
                        // whose quantity is at least non-zero. For example, null or 0 both become
                        // 1.00.
                        if (string.IsNullOrEmpty(_Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        if (Convert.ToDecimal(_Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        // The dialog gets the line itself and the decimal-places setting for
                        // export sale quantities. Its return value goes through AsignarCantidad,
                        // like a typed quantity.
                        frmConsultaBultos frmConsultaBultos = new frmConsultaBultos(_Proforma.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        frmConsultaBultos.ShowDialog();
                        if (frmConsultaBultos.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(frmConsultaBultos.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F8))
                {                    
                    // F8 needs a product on the line and a warehouse taken from the selected
                    // emission point. _PuntosEmision is indexed by the combo's SelectedIndex, so
                    // its order must match the combo's items.
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int BodegaId = 0;
                        if (cboPuntosEmision.SelectedIndex >= 0)
                        {
                            BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                        }
                        if (BodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            // This return leaves the whole method, which is harmless because F8
                            // matched and no later key can also match.
                            return;
                        }
                        frmConsultaListasVenta frmConsultaListasVenta = new frmConsultaListasVenta(BodegaId, _Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        frmConsultaListasVenta.ShowDialog();
                        if (frmConsultaListasVenta.OkReturn)
                        {
                            // The chosen price-list value becomes the line's unit price, and
                            // totals are recomputed before the grid repaints.
                            _Proforma.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, Convert.ToDecimal(frmConsultaListasVenta.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F9))
                {

                }
                if (e.KeyData.Equals(Keys.F10))
                {
                    // F10 opens the unit-of-measure dialog first and checks warehouse and sale
                    // list only after a unit is chosen. A missing warehouse or list therefore
                    // discards the chosen unit with a message.
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                        frmConsultaUnidadMedida frmConsultaUnidadMedida = new frmConsultaUnidadMedida(_Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        frmConsultaUnidadMedida.ShowDialog();
                        if (frmConsultaUnidadMedida.OkReturn)
                        {
                            int BodegaId = 0;
                            int ListaVentaId = 0;
                            if (cboPuntosEmision.SelectedIndex >= 0)
                            {
                                BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                            }
                            if (BodegaId <= 0)
                            {
                                MessageBox.Show("Seleccione una bodega.");
                                return;
                            }
                            if (cboListasVenta.SelectedIndex >= 0)
                            {
                                // The list id comes from SelectedValue, not from the index, so it
                                // depends on the combo's ValueMember binding.
                                ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                            }
                            if (ListaVentaId <= 0)
                            {
                                MessageBox.Show("Seleccione una lista de venta.");
                                return;
                            }

                            Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                            // The unit change passes the emission date, warehouse and list, so the
                            // line is set with the same context the form shows.
                            _Proforma.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaUnidadMedida.ValReturn), Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaVentaId);
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keys pressed in the product picker grid. Enter hides the panel and assigns the
        /// highlighted product; Tab and Escape hide it and return focus to the detail grid without
        /// assigning. _Productos is indexed by the picker's current row, which holds because the
        /// picker is bound to that same list. Because KeyData must match exactly, Shift+Tab is not
        /// handled here.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {

                switch (e.KeyData)
                {
                    case Keys.Enter:
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                }

            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs while a detail cell is validated and decides whether the typed value is a product
        /// search, a numeric value or a rejected entry. Setting e.Cancel keeps the grid from
        /// finishing its own cell move, so the handler controls where the cursor goes.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object Dato = e.FormattedValue;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The line warehouse is refreshed from the selected emission point on every
                    // validation. Without a warehouse the method returns without cancelling, so
                    // the cell is left with no lookup or recalculation.
                    _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_Proforma.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                // A cleared numeric cell on a selected line is stored as zero instead of being
                // left empty. The text, and the cell in edit, then become zero, so the line is taken as zero.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(Dato.ToString()) && _Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00m;
                    Dato = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(Dato.ToString()) && _Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00m;
                    Dato = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && string.IsNullOrEmpty(Dato.ToString()) && _Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00m;
                    Dato = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && string.IsNullOrEmpty(Dato.ToString()) && _Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00m;
                    Dato = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }
                // A cleared cell on a selected line reaches this point as "0.00" and continues
                // into the numeric branches below. For example, a cleared quantity calls
                // AsignarCantidad(0). Any validation while Editando is false, or with text still
                // empty, exits with no change.
                if (Editando.Equals(false) || string.IsNullOrEmpty(Dato.ToString()))
                {
                    return;
                }
                // Columna is the current cell's position. Two checks below match by position,
                // while the others match by column name, so reordering columns changes which cells
                // those two checks match.
                string cadbus = null;
                int Columna = grdDetalle.CurrentCell.ColumnIndex;
                int Orden = 0;
                // Orden starts at 0. Product code gives 1 and product name gives 2, which run a
                // search. The numeric columns give 3. Any column not matched here keeps 0 and is
                // rejected at the end.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    Orden = 1;
                    cadbus = Dato.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    Orden = 2;
                    cadbus = Dato.ToString();
                }
                // Quantity is written to the line before AsignarCantidad runs. When
                // AsignarCantidad returns false, the line gets its previous quantity back and Orden
                // is reset to 0, which cancels validation and keeps the cursor on this cell.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(Dato.ToString()))
                {
                    Orden = 3;
                    decimal? cantidadAnterior = _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad;
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(Dato.ToString());
                    bool Ok = AsignarCantidad(_Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                    if (Ok == false)
                    {
                        _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = cantidadAnterior;
                        Orden = 0;

                    }
                }
                // Position 19 only marks the value as handled. Nothing is written into the line
                // here.
                if (Columna.Equals(19) && !string.IsNullOrEmpty(Dato.ToString()))
                {
                    Orden = 3;
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(Dato.ToString()))
                {
                    Orden = 3;
                    // Convert.ToDecimal parses with the current culture. Text that does not parse
                    // throws a FormatException, which the catch shows without setting e.Cancel, so
                    // the cell still leaves validation.
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(Dato.ToString());
                    AsignarPrecioUnitario(_Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !string.IsNullOrEmpty(Dato.ToString()))
                {
                    Orden = 3;
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(Dato.ToString());
                    AsignarPrecioVenta(_Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(Dato.ToString()))
                {
                    Orden = 3;
                    // InputDescuento is set before the percentage is applied, so it is already
                    // true while AsignarPorcentajeDescuentoDetalle recomputes the line.
                    InputDescuento = true;
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(Dato.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Proforma.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }
                // Position 6, like position 19, is accepted as handled without writing to the
                // line.
                if (Columna.Equals(6) && !string.IsNullOrEmpty(Dato.ToString()))
                {
                    Orden = 3;
                }
                if (Editando.Equals(true) && (Orden.Equals(1) || Orden.Equals(2)))
                {
                    // The results go into _Productos, the same list the picker grid is bound to
                    // and that SettingKeyDownProductos reads. No match clears the line, ends the
                    // edit and keeps the cursor on the cell.
                    _Productos = BuscarProducto(Orden, cadbus);
                    if (!(_Productos.Count > 0))
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A single match is assigned at once and the cursor moves with Orden 1.
                        if (_Productos.Count.Equals(1))
                        {
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;
                            // grcCantidad is a whole column, so ReadOnly changes the quantity cell
                            // of every row. It is set only when the line's GestionarSeries is
                            // non-empty. An empty or null flag leaves the column as the previous
                            // product left it.
                            if (!string.IsNullOrEmpty(_Proforma.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                            {
                                if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                {
                                    grcCantidad.ReadOnly = true;
                                }
                                else
                                {
                                    grcCantidad.ReadOnly = false;
                                }
                            }
                        }
                        // With several matches, a picker panel is placed just under the edited
                        // row. Example: with the grid at Top 100, headers 20 high, the current row
                        // at 5 and 2 rows scrolled, Top = 18 + 100 + 20 + 3 * 22 = 204. The 22 is
                        // the grid's row height in pixels.
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            int Top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                            pnlproductos.Top = Top;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }
                // A handled numeric value ends the edit and moves the cursor with
                // ConfigurarCursorDetalle(2).
                if (Editando.Equals(true) && Orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
                // Orden 0 covers a rejected quantity and any column not recognised above. The cell
                // stays current so the user must correct it.
                if (Orden == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the discount percentage to the current row and recomputes totals. Errors are
        /// shown here and not rethrown, so the calling validation goes on regardless.
        /// </summary>
        private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
        {
            try
            {
                _Proforma.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the quote numbering for the given emission point. ObtenerNumeracionSinActualizar
        /// is called in both new and loaded modes.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento Numero = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.VENTAS_PROFORMA, puntoEmisionId);
                // Only a new quote takes the fetched numbering; a loaded one keeps its own.
                if (_Proforma.Modo.Equals(Modo.Nuevo))
                {
                    _Proforma.Autorizacion = Numero.Autorizacion;
                    _Proforma.Serie = Numero.Serie;
                    _Proforma.Numero = Numero.Numero;
                }
                // The series box shows the fetched series in every mode. For a loaded quote it can
                // therefore differ from _Proforma.Serie, while the number box keeps the stored
                // number.
                txtSerie.Text = Numero.Serie;
                if (_Proforma.Modo.Equals(Modo.Nuevo))
                {
                    txtNumero.Text = Numero.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Proforma.Numero.ToString();
                }

            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Moves the current cell after an action. Orden 1 follows a product being assigned, Orden
        /// 2 follows Enter or an accepted numeric value, and Orden 3 stays on the same row. The
        /// target cell depends on Tipo_Desplazamiento_Detalle_Factura; values outside 1 to 6 leave
        /// the cell unchanged.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // Valor is 1 except on the last line of _Proforma.Detalle, so the cursor never
                // moves past the last line. For example, with 5 lines, index 2 moves to row 3 and
                // index 4 stays on row 4.
                int Valor = 0;
                if (grdDetalle.CurrentRow.Index < _Proforma.Detalle.Count - 1)
                {
                    Valor = 1;
                }
                if (Orden == 1)
                {
                    // After a product is assigned, modes 1 and 2 go to the next row's code or
                    // name, while modes 3 to 6 stay on this row's quantity so it can be typed
                    // next.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcNombre"];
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
                    // Modes 1 and 3 go to the next row's code and modes 2 and 4 to its name. Modes
                    // 5 and 6 move from quantity to this row's unit price, and from any other cell
                    // to the next row's code or name.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcNombre"];
                            break;
                        case 5:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Valor].Cells["grcNombre"];
                            }
                            break;
                    }
                }
                if (Orden == 3)
                {
                    // The cursor stays on the current row: odd modes go to the code and even modes
                    // to the name.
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
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Filters keystrokes in the detail grid. Quantity, unit price and discount accept digits,
        /// punctuation such as '.', ',' or '-', and Backspace (code 8). Column position 19 accepts
        /// only digits and Backspace. Setting Handled to true drops the key before it reaches the
        /// cell.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    int KeyAscii;
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || (KeyAscii = e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    int KeyAscii;
                    if (char.IsDigit(e.KeyChar) || (KeyAscii = e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks _Proforma to find a customer by text and search order. When one is found, the form
        /// is filled from _Proforma.Tercero and TerceroCliente, not from the returned object. That
        /// sets the name, id, code, concept, discount type, credit limit, sale list and payment
        /// form. It then looks up the customer's salesperson by id and moves focus. A null result
        /// changes nothing.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero oTercero = _Proforma.BuscarTercero(cadbus, orden);
                if (oTercero != null)
                {
                    txtNombreCliente.Text = _Proforma.Tercero.Nombre;
                    txtIdentificacion.Text = _Proforma.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Proforma.Tercero.Codigo;
                    txtConcepto.Text = "Proforma a " + _Proforma.Tercero.Nombre;
                    TipoDescuentoCliente = _Proforma.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Proforma.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Proforma.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Proforma.TerceroCliente.FormaPagoId;
                    // The salesperson id is passed as text with order 0 and false. That third
                    // argument sets how BuscarVendedor treats this automatic lookup.
                    BuscarVendedor(_Proforma.TerceroCliente.VendedorId.ToString(), 0, false);
                    SettingFocus(2);
                }
            }
            catch (Exception nError)
            {
                MessageBox.Show(nError.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion
    }
}
