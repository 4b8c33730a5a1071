/*
 * Handles the detail grid of the proforma editor. Key presses, cell validation and the product
 * popup change the detail lines of _Proforma, then MostrarTotal copies the recomputed totals back
 * into the text boxes. The form state is shared across methods: _Proforma, the Editando flag and
 * _Productos, which holds the last product search and is bound to the popup grid. _PuntosEmision
 * must be loaded by ConsultarPuntosEmision before any warehouse lookup, because those lookups read
 * it by the combo's SelectedIndex. Each method catches its own exceptions and shows the message in
 * a box instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Winforms.Clases;

using Ixmezo.Winforms.Controles.DataGridViewButton;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Entorno;

using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionProforma : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Applies a whole-document discount percentage to the proforma and then refreshes the
        /// totals shown on the form.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                // The culture stays set on the UI thread after this method returns, so later
                // ToString and Convert.ToDecimal calls on that thread also format and parse with
                // es-PE.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");

                _Proforma.AsignarPorcentajeDescuento(porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the proforma's computed amounts into the read-only total boxes; call it after any
        /// change to a detail line or a discount so the boxes match _Proforma.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // The four base amounts are rounded to 2 decimals away from zero, so 10.125 shows
                // as 10.13 rather than the banker's 10.12.
                txtGravados.Text = Math.Round(_Proforma.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtGravadosDiferenciado.Text = Math.Round(_Proforma.GravadosDiferenciado, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Proforma.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Proforma.Excentos, 2, MidpointRounding.AwayFromZero).ToString();

                // These five values are written as stored, without rounding, so they show whatever
                // scale _Proforma holds.
                txtDescuentos.Text = _Proforma.Descuento.ToString();
                txtSubtotal.Text = _Proforma.Subtotal.ToString();
                txtImpuesto.Text = _Proforma.IVA.ToString();
                txtIVADiferenciado.Text = _Proforma.IVADiferenciado.ToString();
                txtTotal.Text = _Proforma.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the emission points of the current establishment and binds them to the combo.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                // Binding the same list keeps combo index and list index aligned, which the
                // warehouse lookups by SelectedIndex depend on.
                cboPuntosEmision.DataSource = this._PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Dispatches keys pressed on the detail grid. Enter, F2 and F4 are tested by KeyCode, so
        /// they also match with modifiers held; the rest use KeyData, so Shift+N, for instance,
        /// does not match N. Every branch that reads _Proforma.Detalle uses
        /// grdDetalle.CurrentRow.Index, so grid rows and detail lines must stay in the same order.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Suppressing the key stops the grid's own Enter move, leaving
                    // ConfigurarCursorDetalle(2) to pick the next cell.
                    e.SuppressKeyPress = true;
                    this.ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    this.LimpiarDetalle();
                }

                if (e.KeyCode == Keys.F4)
                {
                    Ixmezo.Winforms.Sistema.frmConsultaImpuestoValorAgregado frmConsultaImpuestoValorAgregado = new Ixmezo.Winforms.Sistema.frmConsultaImpuestoValorAgregado();
                    frmConsultaImpuestoValorAgregado.ShowDialog();
                    if (frmConsultaImpuestoValorAgregado.OkReturn)
                    {
                        // The chosen VAT id is converted through its string form and applied to
                        // the current line only; totals and bindings are then refreshed so the
                        // grid shows the new line values.
                        _Proforma.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));
                        this.MostrarTotal();
                        this._BindingSource.ResetBindings(false);
                        this.grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // Series editing is followed by a bindings reset so any changed line values
                    // appear in the grid.
                    this.EditarSeriesProducto();
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.N))
                {
                    this.AsignarImpuesto('N');
                }
                if (e.KeyData.Equals(Keys.S))
                {
                    this.AsignarImpuesto('S');
                }
                if (e.KeyData.Equals(Keys.F7))
                {
                    // If the date check throws, the catch shows its message and the quantity
                    // default below is skipped.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {

                        // Cantidad is a nullable decimal, and ToString of an empty nullable gives
                        // an empty string, so this is true only when the line has no quantity; it
                        // then defaults to 1.
                        if (string.IsNullOrEmpty(_Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                    }
                }
                // F8 opens the sale price list query for the current product in the warehouse of
                // the selected emission point; the dialog result is not read back.
                if (e.KeyData.Equals(Keys.F8) && _Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                {
                    // bodegaId stays 0 when no emission point is selected, which the check below
                    // turns into a message and an early return.
                    int bodegaId = 0;
                    if (this.cboPuntosEmision.SelectedIndex >= 0)
                    {
                        bodegaId = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                    }

                    if (bodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }

                    Ixmezo.Winforms.Sistema.frmConsultaListasVenta frm = new Ixmezo.Winforms.Sistema.frmConsultaListasVenta(bodegaId, _Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                    frm.ShowDialog();
                }
                if (e.KeyData.Equals(Keys.F10) && _Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                {
                    // F10 lets the user pick a unit of measure for the current product and then
                    // reprices the line with it.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

                    Ixmezo.Winforms.Sistema.frmConsultaUnidadMedida frm = new Ixmezo.Winforms.Sistema.frmConsultaUnidadMedida(_Proforma.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        int bodegaId = 0;
                        int listaVentaId = 0;
                        if (this.cboPuntosEmision.SelectedIndex >= 0)
                        {
                            bodegaId = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                        }

                        // These two messages stop the method, so AsignarUnidadMedida does not
                        // run with 0 for a missing warehouse or price list.
                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }

                        // The price list comes from the combo's SelectedValue; with nothing
                        // selected it stays 0 and the method stops at the next check.
                        if (this.cboListasVenta.SelectedIndex >= 0)
                        {
                            listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                        }

                        if (listaVentaId <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                        // The line is recalculated from the row index, the chosen unit id, the
                        // emission date, the warehouse and the price list; the grid is then
                        // repainted with Refresh rather than a bindings reset.
                        _Proforma.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn), Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId);
                        this.MostrarTotal();
                        this.grdDetalle.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles keys in the product popup. Enter hides the panel and assigns the highlighted
        /// product; Tab and Escape hide it and return focus to the detail grid without assigning
        /// anything. The popup row index is used on _Productos, so the popup must be bound to that
        /// same list.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// CellValidating logic for the detail grid. It syncs the warehouse, turns blank numeric
        /// cells on selected lines into 0, and then classifies the edited column. A code or name
        /// column starts a product search, and a numeric column recalculates the line. Any other
        /// column, or a refused quantity, cancels the edit and keeps the cursor in place.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object FormattedValue = e.FormattedValue;
       

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The proforma's warehouse is refreshed from the combo on every validation, so
                    // changing the emission point changes the warehouse used by later line
                    // calculations.
                    _Proforma.BodegaId = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_Proforma.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPuntosEmision.Focus();
                    // Returning here leaves e.Cancel false, so the cell is accepted without any
                    // search or recalculation.
                    return;
                }

                // A blank quantity on a line whose Seleccionado is true becomes 0, and the local
                // copy of the value becomes "0" so the later steps treat it as a real entry;
                // e.FormattedValue itself is not changed. On unselected lines the value stays
                // blank and the method returns at the Editando check.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
                    && string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                        FormattedValue = "0";
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    && string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                        FormattedValue = "0";
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa")
                   && string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                        FormattedValue = "0";
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
                    && string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Proforma.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                        FormattedValue = "0";
                    }
                }

                // Outside edit mode, or when the cell is still blank, nothing more is done and the
                // edit is accepted.
                if (Editando.Equals(false) || string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    return;
                }

                string ItemSearched = null;
                int columns = grdDetalle.CurrentCell.ColumnIndex;
                int opcion = 0; //0=Ninguno 1=b.Principal,2=b.Nombre,3=Calculando....
      
                //////////////////---------BUSQUEDA--------///////////////////////////////
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    opcion = 1;
                    ItemSearched = FormattedValue.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    opcion = 2;
                    ItemSearched = FormattedValue.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                    // The previous quantity is kept so it can be restored if AsignarCantidad
                    // rejects the new one.
                    decimal? cantidadAnterior = _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad;
                    // Convert.ToDecimal parses with the current thread culture; text that is not a
                    // number throws, and the catch shows the message without cancelling the edit.
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(FormattedValue.ToString());
                    // When AsignarCantidad refuses the quantity, opcion goes back to 0. The edit
                    // is then cancelled and the cursor stays on the quantity cell. The value
                    // written to the line above is put back to the previous quantity.
                    if (!AsignarCantidad(_Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value))
                    {
                        _Proforma.Detalle[grdDetalle.CurrentRow.Index].Cantidad = cantidadAnterior;
                        opcion = 0;
                    }
                }
                // Column 19 and, further down, column 6 are matched by position rather than by
                // name, so they trigger recalculation only while those columns keep these indexes.
                if (columns.Equals(19) && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                    // Unlike the quantity branch, the result of AsignarPrecioUnitario is not
                    // checked, so the entered unit price stays on the line whatever the helper
                    // does.
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(FormattedValue.ToString());
                    AsignarPrecioUnitario(_Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(FormattedValue.ToString());
                    AsignarPrecioVenta(_Proforma.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                    // The flag is raised before the line discount is applied and is not reset in
                    // this method.
                    InputDescuento = true;
                    _Proforma.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(FormattedValue.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Proforma.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }
                if (columns.Equals(6) && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                }
                //////////////////---------BUSQUEDA--------///////////////////////////////

                if (Editando.Equals(true))
                {
                    // Search results decide the path: no match clears the line and reports it; one
                    // match is assigned at once; several matches open the popup grid for the user
                    // to choose.
                    if (opcion.Equals(1) || opcion.Equals(2))
                    {
                        _Productos = BuscarProducto(opcion, ItemSearched);
                        if (_Productos.Count <= 0)
                        {
                            LimpiarDetalle();
                            e.Cancel = true;
                            // Editando is cleared so that any further validation of this cell
                            // returns early at the Editando check instead of searching again.
                            Editando = false;
                            grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        else
                        {
                            if (_Productos.Count.Equals(1))
                            {
                                this.AsignarProducto(_Productos[0]);
                                grdDetalle.EndEdit();
                                // After a direct assignment the cursor moves by the Orden 1 rules,
                                // which either stay on the quantity cell or go to the next row.
                                this.ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                Editando = false;
                                // Deshabilitar la escritura en la cantidad si el producto posee series...
                                if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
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
                                e.Cancel = true;
                                Editando = false;
                                grdDetalle.EndEdit();
                                // Places the popup one 18-pixel row below the current row.
                                // Example: grid Top 100, header height 20, row 7, RowsScrolling 3
                                // gives 18 + 100 + 20 + (7 - 3) * 18 = 210.
                                int Top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * 18;
                                pnlproductos.Top = Top;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }

                    }
                }

                // After a numeric edit, the grid value is committed and the cursor moves by the
                // Orden 2 rules.
                if (Editando.Equals(true) && opcion.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    this.ConfigurarCursorDetalle(2);
                }

                // opcion is still 0 when the column matched none of the cases or the quantity was
                // refused; cancelling and resetting CurrentCell keeps the user on the same cell.
                if (opcion == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Moves the current cell according to Orden and the configured
        /// Tipo_Desplazamiento_Detalle_Factura mode (1 to 6); other values leave the cell where it
        /// is. Orden 1 is used after a product is assigned, Orden 2 after Enter or a numeric edit,
        /// and Orden 3 keeps the current row.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                int i = 0;
                // i is 1 only when the current row is not the last detail line, so "next row"
                // moves never go past the list. Example: with 5 lines and the cursor on row 4, i
                // is 0 and the cursor stays on row 4.
                if (grdDetalle.CurrentRow.Index < _Proforma.Detalle.Count - 1)
                {
                    i = 1;
                }

                if (Orden == 1)
                {
                    // In Orden 1, modes 1 and 2 go to the code or name cell of the next row, while
                    // modes 3 to 6 stay on the same row at the quantity cell.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcNombre"];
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
                    // In Orden 2, modes 1 and 3 go to the next row's code cell, and modes 2 and 4
                    // go to its name cell.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcNombre"];
                            break;
                        // Modes 5 and 6 step from quantity to unit price on the same row; from any
                        // other column they go to the next row's code cell (mode 5) or name cell
                        // (mode 6).
                        case 5:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + i].Cells["grcNombre"];
                            }
                            break;
                    }
                }
                // Orden 3 stays on the current row: odd modes go to the code cell and even modes
                // go to the name cell.
                if (Orden == 3)
                {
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Filters typed characters in the detail grid. Quantity, unit price and discount accept
        /// digits, punctuation and backspace; column 19 accepts only digits and backspace. Keys in
        /// other columns are left as they are.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    // char.IsPunctuation is true for '.', ',' and '-' among others, so these pass
                    // the filter together with digits, while letters and spaces are blocked.
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !e.KeyChar.Equals((char)Keys.Back))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }

                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals((char)Keys.Back))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Looks up a customer by search text and order through the proforma. On a match it fills
        /// the customer boxes and copies the customer's discount type and credit limit into form
        /// fields. It also selects the customer's price list and payment method, looks up the
        /// salesperson and moves focus. When nothing is found the form is left unchanged and no
        /// message is shown.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                if (_Proforma.BuscarTercero(cadbus, orden) != null)
                {
                    txtNombreCliente.Text = _Proforma.Tercero.Nombre;
                    txtIdentificacion.Text = _Proforma.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Proforma.Tercero.Codigo;
                    txtConcepto.Text = "Proforma a " + _Proforma.Tercero.Nombre;

                    // These values come from TerceroCliente rather than Tercero, so both must be
                    // populated by a successful BuscarTercero.
                    TipoDescuentoCliente = _Proforma.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Proforma.TerceroCliente.MaximoCredito;

                    // The combos are set by id through SelectedValue, so the customer's list and
                    // payment method must be among the items already bound.
                    cboListasVenta.SelectedValue = _Proforma.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Proforma.TerceroCliente.FormaPagoId;

                    // The salesperson is looked up by the customer's VendedorId before focus moves
                    // on with SettingFocus(2).
                    this.BuscarVendedor(_Proforma.TerceroCliente.VendedorId.ToString(), 0, false);
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
