/*
 * Drives keyboard and cell-edit navigation for the detail grid of a purchase credit note form.
 * Function keys on the grid open lookup dialogs for VAT, price list and unit of measure, or series
 * editing, and write the chosen value into the detail line at the current row. Cell validation
 * reads each entry by column: a code or name entry searches products and either assigns the single
 * match or opens the product picker panel; numeric entries are written to the line.
 * ConfigurarCursorDetalle then moves the cursor according to Tipo_Desplazamiento_Detalle_Factura.
 * The shared state is _NotaCreditoCompra, whose Detalle list is indexed by
 * grdDetalle.CurrentRow.Index, plus the Editando flag, _Productos and the selected point of
 * emission, whose BodegaId gates several actions.
 */
namespace Ixmezo.Winforms.Compras
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Compras;
    using Ixmezo.Negocio.Inventario;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Sistema.Validaciones;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Sistema;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Tercero = Ixmezo.Entidades.Tercero;

    public partial class frmEdicionNotaCreditoCompraInventario : Ixmezo.Winforms.Formularios.Edicion
    {

        /// <summary>
        /// Each key test is a separate if, not an else-if, so at most one matching branch runs only
        /// because the keys differ. Every branch indexes Detalle by the grid's current row index,
        /// so grid rows and Detalle entries must stay aligned one to one. Any exception, including
        /// a failed date parse or a rejected date from Fecha.Get().Validar, is shown in a message
        /// box and ends handling of that key.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press stops the grid from handling Enter itself, which
                    // would move down a row, so ConfigurarCursorDetalle(2) alone decides the next
                    // cell.
                    e.SuppressKeyPress = true;
                    this.ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    this.LimpiarDetalle();
                }

                if (e.KeyData.Equals(Keys.F3))
                {
                }

                // This test uses KeyCode, so F4 with Shift or Ctrl still opens the dialog; the F3
                // and F5 to F10 tests compare KeyData and only match the bare key.
                if (e.KeyCode == Keys.F4)
                {
                    frmConsultaImpuestoValorAgregado values = new frmConsultaImpuestoValorAgregado();
                    values.ShowDialog();
                    if (values.OkReturn)
                    {
                        // ValReturn is turned into an int through its string form and stored on
                        // the current line. The change is made on the note object, not through the
                        // grid, so MostrarTotal recomputes totals and ResetBindings(false) makes
                        // the grid re-read the bound values before focus returns to it.
                        this._NotaCreditoCompra.AsignarImpuestoValorAgregado(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(values.ValReturn.ToString()));
                        this.MostrarTotal();
                        this._BindingSource.ResetBindings(false);
                        this.grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // EditarSeriesProducto catches its own errors, so the binding reset and
                    // reselection below still run when series editing fails.
                    this.EditarSeriesProducto();
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.F6))
                {
                }
                if (e.KeyData.Equals(Keys.F7))
                {
                    // The emission date is parsed and validated first; if either step throws, the
                    // default quantity below is not applied. Nullable decimal ToString gives an
                    // empty string when there is no value, so a product line with a null quantity
                    // gets 1.00.
                    Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                    if (this._NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(this._NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal?(1.00M);
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // _PuntosEmision is indexed by the combo's SelectedIndex, so the list and
                        // the combo items must be in the same order. With no selection (-1) or a
                        // BodegaId of 0 or less, the handler shows a message and returns before
                        // the price list dialog opens.
                        int bodegaId = 0;
                        if (this.cboPuntosEmision.SelectedIndex >= 0)
                        {
                            bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                        }
                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }
                        frmConsultaListasVenta values2 = new frmConsultaListasVenta(bodegaId, _NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                        values2.ShowDialog();
                        if (values2.OkReturn)
                        {
                            // The chosen price is stored on the line through the note, totals are
                            // recomputed, and Refresh repaints the grid rather than resetting its
                            // bindings.
                            this._NotaCreditoCompra.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, Convert.ToDecimal(values2.ValReturn));
                            this.MostrarTotal();
                            this.grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                }
                if (e.KeyData.Equals(Keys.F10))
                {
                    if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                        // The unit of measure dialog is only offered for lines that already have a
                        // product, and the emission date must parse and validate before the dialog
                        // opens.
                        frmConsultaUnidadMedida values3 = new frmConsultaUnidadMedida(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                        values3.ShowDialog();
                        if (values3.OkReturn)
                        {
                            // The point of emission is checked only after a unit is chosen, so a
                            // missing BodegaId discards the choice with a message instead of
                            // saving it.
                            int bodegaId = 0;
                            int PuntoEmisionId = 0;
                            if (this.cboPuntosEmision.SelectedIndex >= 0)
                            {
                                bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                            }
                            if (bodegaId <= 0)
                            {
                                MessageBox.Show("Seleccione una bodega.");
                                return;
                            }
                            Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                            // The note receives the row index, the chosen unit id, the emission
                            // date, BodegaId and PuntoEmisionId, then totals and grid are
                            // refreshed.
                            this._NotaCreditoCompra.AsignarUnidadMedida(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(values3.ValReturn), Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, PuntoEmisionId);
                            this.MostrarTotal();
                            this.grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles keys inside the product picker panel. The switch compares KeyData, so Enter, Tab
        /// or Escape with a modifier does nothing. Enter assigns the product at the picker's
        /// current row index from _Productos, which only matches because ValidarEntradaCelda binds
        /// grdProductos to that same list. Tab and Escape close the panel and return focus to
        /// grdDetalle without assigning anything.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        this.pnlproductos.Visible = false;
                        this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
                        return;

                    case Keys.Tab:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        return;

                    case Keys.Escape:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs on cell validation for grdDetalle. It first copies the selected BodegaId onto the
        /// note; with no positive BodegaId it only points the user to the combo and leaves e.Cancel
        /// false. Otherwise blank numeric cells on a selected line become 0.00, and, while Editando
        /// is true, each column sets orden: 1 code search, 2 name search, 3 value accepted, 0 value
        /// rejected. The steps at the end act on orden to search, move the cursor or hold the user
        /// in the cell.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // formattedValue is a local copy that the zero-fill steps replace with "0.00", so
                // the emptiness checks further down treat a blanked cell as filled. Example: a
                // blank quantity on a selected line sets Cantidad to 0.00, and, while Editando,
                // the quantity branch then converts "0.00" and calls AsignarCantidad.
                object formattedValue = e.FormattedValue;
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    this._NotaCreditoCompra.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (this._NotaCreditoCompra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboPuntosEmision.Focus();
                }
                else
                {
                    // Column names are compared in lower case, so a column named grcCantidad
                    // matches "grccantidad". The zero-fill applies only when the line's
                    // Seleccionado is true.
                    if ((this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(formattedValue.ToString())) && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal?(0.00M);
                        formattedValue = "0.00";
                    }
                    if ((this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(formattedValue.ToString())) && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario = new decimal?(0.00M);
                        formattedValue = "0.00";
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadbultos") && string.IsNullOrEmpty(formattedValue.ToString()) && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CantidadBultos = new decimal?(0.00m);
                        formattedValue = "0.00";
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalesbulto") && string.IsNullOrEmpty(formattedValue.ToString()) && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = new decimal?(0.00m);
                        formattedValue = "0.00";
                    }
                    // Outside edit mode, or with a still-empty entry, validation ends here with
                    // e.Cancel false and the grid accepts the cell as it is.
                    if (this.Editando.Equals(false) || string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        return;
                    }
                    string cadBus = null;
                    // columnIndex comes from the current cell, not from e.ColumnIndex, and the
                    // checks against 0x13 and 6 below match by column position, so reordering grid
                    // columns changes which cells they catch.
                    int columnIndex = this.grdDetalle.CurrentCell.ColumnIndex;
                    int orden = 0;
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                    {
                        orden = 1;
                        cadBus = formattedValue.ToString();
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                    {
                        orden = 2;
                        cadBus = formattedValue.ToString();
                        // When the Datos_Adicionales_Detalle_Venta parameter is "S" (any case) and
                        // the line is selected, a name entry is accepted as a value with orden 3
                        // instead of starting a product search.
                        if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            orden = 3;
                        }
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        orden = 3;
                        // Convert.ToDecimal uses the current culture; a non-numeric entry throws
                        // before Cantidad changes, and the catch shows the message with e.Cancel
                        // left false.
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal?(Convert.ToDecimal(formattedValue.ToString()));
                        // A false result from AsignarCantidad turns orden into 0, which the last
                        // step uses to cancel validation and keep the cursor on this cell.
                        if (!this.AsignarCantidad(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.Value))
                        {
                            orden = 0;
                        }
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadbultos") && !string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        orden = 3;
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CantidadBultos = new decimal?(Convert.ToDecimal(formattedValue.ToString()));
                        if (!this.AsignarCantidadCajas(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CantidadBultos.Value))
                        {
                            orden = 0;
                        }
                        else
                        {
                            // After a successful box count the bindings are reset so derived
                            // values show, the current cell is set back on grcCantidadBultos, and
                            // Editando is set to true so the orden 3 step below still ends the
                            // edit and moves on from this cell.
                            this._BindingSource.ResetBindings(false);
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidadBultos"];
                            this.Editando = true;
                        }
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalesbulto") && !string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        orden = 3;
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = new decimal?(Convert.ToDecimal(formattedValue.ToString()));
                        if (!this.AsignarUnidadesAdicionalesCaja(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto.Value))
                        {
                            orden = 0;
                        }
                        else
                        {
                            // Same as the box count: reset the bindings, restore the current cell
                            // on grcUnidadesAdicionalesBulto and set Editando to true before the
                            // orden 3 step.
                            this._BindingSource.ResetBindings(false);
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcUnidadesAdicionalesBulto"];
                            this.Editando = true;
                        }
                    }
                    // A non-empty entry in the column at position 0x13 is accepted as it is;
                    // nothing is written to the detail line here.
                    if ((columnIndex.Equals(0x13) && !string.IsNullOrEmpty(formattedValue.ToString())))
                    {
                        orden = 3;
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        orden = 3;
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario = new decimal?(Convert.ToDecimal(formattedValue.ToString()));
                        // The price branch keeps orden 3 whatever AsignarPrecioUnitario does, so a
                        // price entry always ends the edit and moves the cursor.
                        this.AsignarPrecioUnitario(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                    }
                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        orden = 3;
                        // InputDescuento is raised and the percentage is stored on the line; no
                        // totals are recomputed at this step.
                        this.InputDescuento = true;
                        this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento = new decimal?(Convert.ToDecimal(formattedValue.ToString()));
                    }
                    if ((columnIndex.Equals(6) && !string.IsNullOrEmpty(formattedValue.ToString())))
                    {
                        orden = 3;
                    }
                    // Product search by code (orden 1) or name (orden 2). No match clears the
                    // line, cancels validation and warns. Exactly one match is assigned and the
                    // cursor moves with ConfigurarCursorDetalle(1). More than one match opens the
                    // picker panel.
                    if (this.Editando.Equals(true) && (orden.Equals(1) || orden.Equals(2)))
                    {
                        this._Productos = this.BuscarProducto(orden, cadBus);
                        if (!(this._Productos.Count > 0))
                        {
                            this.LimpiarDetalle();
                            e.Cancel = true;
                            this.Editando = false;
                            this.grdDetalle.EndEdit();
                           MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            if (this._Productos.Count.Equals(1))
                            {
                                this.AsignarProducto(this._Productos[0]);
                                // The edit is ended before the cursor moves, and Editando is
                                // cleared so any later validation of this cell returns early at
                                // the Editando check instead of searching again.
                                this.grdDetalle.EndEdit();
                                this.ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                this.Editando = false;
                                if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                {
                                }
                                else
                                {
                                }
                            }
                            if (this._Productos.Count > 1)
                            {
                                // Validation is cancelled and the edit ended, so the typed text
                                // stays in the cell while the user picks from the panel.
                                e.Cancel = true;
                                this.Editando = false;
                                this.grdDetalle.EndEdit();
                                // Places the product picker just below the edited row, at the
                                // grid's row height (22 pixels) per row plus 0x12. For example,
                                // grid Top 100, header height 20, row 5 and RowsScrolling 2 give
                                // 100 + 20 + 3*22 + 18 = 204.
                                this.pnlproductos.Top = ((this.grdDetalle.Top + this.grdDetalle.ColumnHeadersHeight) + ((this.grdDetalle.CurrentCell.RowIndex - this.RowsScrolling) * this.grdDetalle.RowTemplate.Height)) + 0x12;
                                this.pnlproductos.Visible = true;
                                // Binding the picker to _Productos is what lets
                                // SettingKeyDownProductos map the picker's row index back to a
                                // product.
                                this.grdProductos.DataSource = this._Productos;
                                this.grdProductos.Focus();
                                this.grdProductos.Select();
                            }
                        }
                    }
                    // Accepted value: cancel validation, end the edit and let
                    // ConfigurarCursorDetalle(2) choose the next cell.
                    if (this.Editando.Equals(true) && orden.Equals(3))
                    {
                        e.Cancel = true;
                        this.Editando = false;
                        this.grdDetalle.EndEdit();
                        this.ConfigurarCursorDetalle(2);
                    }
                    // Rejected value: cancelling and setting the current cell back to e.RowIndex
                    // and e.ColumnIndex keeps the user on the cell that failed.
                    if (orden == 0)
                    {
                        e.Cancel = true;
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Moves the current cell of grdDetalle after an action. Orden 1 follows a product
        /// assignment, 2 an accepted value or Enter, 3 a vendor lookup.
        /// Tipo_Desplazamiento_Detalle_Factura picks the target for modes 1 to 6; any other mode
        /// leaves the cursor where it is. Example: mode 5 with Orden 2 in grcCantidad goes to
        /// grcPrecioUnitario on the same row, and from any other column goes to grcCodigo on the
        /// next row.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                int filaSiguiente = 0;
                // The cursor moves to the next row only when one exists. On the last row filaSiguiente stays
                // 0, so "next row" targets fall back to the current row instead of going out of
                // range.
                if (this.grdDetalle.CurrentRow.Index < (this._NotaCreditoCompra.Detalle.Count - 1))
                {
                    filaSiguiente = 1;
                }
                // After a product is assigned, modes 1 and 2 go to the next row's code or name
                // cell, while modes 3 to 6 stay on the row at grcCantidad so a quantity can be
                // typed.
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcCodigo"];
                            break;

                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcNombre"];
                            break;

                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;

                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;

                        case 5:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;

                        case 6:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                    }
                }
                // After an accepted value, modes 1 to 4 go to the next row, to grcCodigo for odd
                // modes and grcNombre for even ones.
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcCodigo"];
                            break;

                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcNombre"];
                            break;

                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcCodigo"];
                            break;

                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcNombre"];
                            break;

                        // Mode 5 walks quantity then price on the same row before going to the
                        // next row's code cell; mode 6 does the same but ends at the name cell.
                        case 5:
                            if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcCodigo"];
                            }
                            break;

                        case 6:
                            if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filaSiguiente].Cells["grcNombre"];
                            }
                            break;
                    }
                }
                // Orden 3 always stays on the current row, at grcCodigo for odd modes and
                // grcNombre for even ones.
                if (Orden == 3)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;

                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;

                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;

                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;

                        case 5:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;

                        case 6:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Filters keystrokes while a grdDetalle cell is being edited; setting Handled to true
        /// discards the character. Quantity, price and discount cells accept digits, any
        /// punctuation and backspace (char 8); IsPunctuation lets '.', ',' and '-' through, so
        /// either decimal separator can be typed. The column at position 0x13 accepts only digits
        /// and backspace.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                string nombreColumna = this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower();
                if (nombreColumna.Equals("grccantidad") || nombreColumna.Equals("grcpreciounitario") || nombreColumna.Equals("grcporcentajedescuento"))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                if (this.grdDetalle.CurrentCell.ColumnIndex.Equals(0x13))
                {
                    if (char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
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
        /// The note performs the lookup and keeps the supplier in its Tercero and TerceroProveedor
        /// properties, which the fields below read. A null result leaves the form untouched. On a
        /// match the supplier name, identification, concept text, MaximoCredito and payment form
        /// are filled, then SettingFocus(2) runs.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = this._NotaCreditoCompra.BuscarTercero(cadbus, orden);
                if (tercero != null)
                {
                    this.txtNombreProveedor.Text = this._NotaCreditoCompra.Tercero.Nombre;
                    this.txtIdentificacion.Text = this._NotaCreditoCompra.Tercero.Identificacion;
                    this.txtConcepto.Text = "Nota/Crédito a " + this._NotaCreditoCompra.Tercero.Nombre;
                    this.MaximoCredito = this._NotaCreditoCompra.TerceroProveedor.MaximoCredito;
                    // SelectedValue selects the combo item whose value member equals the
                    // supplier's FormaPagoId.
                    this.cboFormasPago.SelectedValue =this._NotaCreditoCompra.TerceroProveedor.FormaPagoId;
                    this.SettingFocus(2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Series editing needs a positive BodegaId from the selected point of emission; without
        /// one it only shows a message. Otherwise the emission date must parse and validate before
        /// the note edits series for the current row, and totals are recomputed after. Errors are
        /// shown here and not rethrown.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int BodegaId = 0;
                int PuntoEmisionId = 0;
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                }
                else
                {   
                    Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                    this._NotaCreditoCompra.EditarSeriesProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), BodegaId, PuntoEmisionId);
                    this.MostrarTotal();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Moves focus only when the note's DocumentoId is 1. For orden 1 a parameter value of 1
        /// focuses txtIdentificacion and 2 focuses txtNombreProveedor. Both parameter groups are
        /// read in turn, so if both name a field, the later Focus call decides where focus ends.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (this._NotaCreditoCompra.DocumentoId == 1)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {
                        }
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            this.txtIdentificacion.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            this.txtNombreProveedor.Focus();
                        }
                    }
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {
                        }
                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {
                        }
                    }
                }
                if (this._NotaCreditoCompra.DocumentoId == 1)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            this.txtIdentificacion.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            this.txtNombreProveedor.Focus();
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
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Orden selects the lookup: 0 by id, where cadbus must parse as an int or the conversion
        /// throws into the catch; 1 by vendor code; 2 by name among employees. If a lookup returns
        /// null, reading TerceroId throws and the message box shows the error.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case  0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case  1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Empleado, cadbus);
                        break;
                }
                // A person with no vendor records ends the method with the cursor unchanged; with
                // records and tab set, the cursor goes to the current row's code or name cell
                // through ConfigurarCursorDetalle(3).
                List<Ixmezo.Entidades.TerceroVendedor> listVend = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);
                if (!(listVend.Count > 0))
                {
                    return;
                }
                if (tab)
                {
                    this.ConfigurarCursorDetalle(3);
                    this.grdDetalle.Focus();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
