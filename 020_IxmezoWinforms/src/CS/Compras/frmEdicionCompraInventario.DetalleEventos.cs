/*
 * Event handlers for the purchase editing form: they drive line entry in the detail grid and keep
 * the header fields and totals in step with the `_Compra` object. Cell validation is the main
 * path. It writes each edited grid value into `_Compra.Detail` and calls the matching `Asignar...`
 * method. For code or name cells it searches products: a single match is assigned at once, and
 * several matches open the `pnlproductos` popup, which the `grdProductos` handlers resolve. The
 * handlers share the form fields `Editando`, `IsDoubleClick`, `RowsScrolling` and `_Productos`, so
 * the order in which the grid raises its events matters. Almost every handler catches any
 * exception and shows its message in a dialog instead of letting it escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Negocio.CS.Compras;
using Ixmezo.Negocio.CS;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;



namespace Ixmezo.Winforms.CS.Compras
{
	/// <summary>
	///Clase que implementa los elementos y operaciones del formulario de registros de compras de inventario o no inventario
	/// </summary>
    public partial class frmEdicionCompraInventario: Edicion
	{
        /// <summary>
        /// Runs from `grdDetalle_CellValidating` for the cell being left. It does three things in
        /// turn: it normalises empty numeric cells, classifies the column into an `Action` code,
        /// and then either searches for a product (codes 1 and 2) or closes the edit after a
        /// numeric recalculation (code 3). Every row lookup uses `grdDetalle.CurrentRow.Index` as
        /// an index into `_Compra.Detalle`, so the grid rows and the detail list must stay in the
        /// same order.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Copied into a local so the blocks below can replace an empty entry with "0.00"
                // without touching the event argument.
                Object FormattedValue = e.FormattedValue;

                // Five blocks like this one handle blank numeric cells. If the row's
                // `Seleccionado` is true, the model field is reset to zero and the local value
                // becomes "0.00". The value is then no longer empty, so the early return below is
                // skipped and the matching numeric branch converts "0.00" and runs its
                // recalculation. Example: a selected row with an empty quantity ends up calling
                // `AsignarCantidad(0)`.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && string.IsNullOrEmpty(FormattedValue.ToString()) && this._Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    FormattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadbultos") && string.IsNullOrEmpty(FormattedValue.ToString()) && this._Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].CantidadBultos = 0.00M;
                    FormattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalesbulto") && string.IsNullOrEmpty(FormattedValue.ToString()) && this._Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = 0.00M;
                    FormattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostobulto") && string.IsNullOrEmpty(FormattedValue.ToString()) && this._Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoBulto = 0.00M;
                    FormattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(FormattedValue.ToString()) && this._Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    FormattedValue = "0.00";
                }

                // Nothing happens unless an edit was started (see `grdDetalle_CellBeginEdit`) and
                // a value remains. A blank cell on an unselected row, or a blank discount cell,
                // stops here, and the model is left unchanged.
                if (Editando.Equals(false) || string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    return;
                }

                string Valor = null;
                int CurrentColumn = grdDetalle.CurrentCell.ColumnIndex;
                // 0 = nothing to do afterwards, 1 = product search by code, 2 = product search by
                // name, 3 = numeric field updated and the edit should be closed.
                int Action = 0;

                //Campo Codigo
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    Action = 1;
                    Valor = FormattedValue.ToString();
                }

                //Campo Nombre del producto
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    Action = 2;
                    Valor = FormattedValue.ToString();
                }


                //Campo Cantidad  
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Action = 3;
                    // `Convert.ToDecimal` throws on text that is not a number. The exception is
                    // caught at the bottom of the method and shown, and `e.Cancel` is not set.
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(FormattedValue.ToString());
                    // When `AsignarCantidad` returns false, `Action` is reset to 0, so the closing
                    // Action 3 block below is skipped and the grid finishes the edit normally.
                    bool ContinuarPorCantidad = this.AsignarCantidad(this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.Value);
                    
                    if(!ContinuarPorCantidad)
                    {
                        Action = 0;
                    }
                    else
                    {
                        // Rebinding refreshes the grid from the recalculated detail. The current
                        // cell is then placed back on the quantity cell, and `Editando` is set
                        // again so the Action 3 block at the end still runs after the rebind.
                        this._BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                }

                //Campo Cantidad bulto
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadbultos") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Action = 3;
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].CantidadBultos = Convert.ToDecimal(FormattedValue.ToString());
                    // Same pattern as quantity, for the package count and `AsignarCantidadCajas`:
                    // a false result cancels Action 3, and a true result rebinds and returns to
                    // the package-count cell.
                    bool ContinuarPorCantidadBultos = this.AsignarCantidadCajas(this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].CantidadBultos.Value);

                    if (!ContinuarPorCantidadBultos)
                    {
                        Action = 0;
                    }
                    else
                    {
                        this._BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidadBultos"];
                        Editando = true;
                    }
                }

                //Campo Cantidad Unidades adicionales x bulto
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalesbulto") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Action = 3;
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = Convert.ToDecimal(FormattedValue.ToString());
                    // Same pattern again, for the extra units per package and
                    // `AsignarUnidadesAdicionalesCaja`.
                    bool ContinuarPorUnidadesAdicionalesBulto = this.AsignarUnidadesAdicionalesCaja(this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto.Value);

                    if (!ContinuarPorUnidadesAdicionalesBulto)
                    {
                        Action = 0;
                    }
                    else
                    {
                        this._BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcUnidadesAdicionalesBulto"];
                        Editando = true;
                    }
                }


                //Campo Costo x caja
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostobulto") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Action = 3;
                    // Unlike the quantity branches, the package cost, unit price and discount
                    // branches ignore the result of their `Asignar` call and do not rebind. They
                    // always go on to close the edit through Action 3.
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoBulto = Convert.ToDecimal(FormattedValue.ToString());
                    this.AsignarCostoCaja(this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoBulto.Value);
                }

                //Campo Precio Unitario
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Action = 3;
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(FormattedValue.ToString());
                    this.AsignarPrecioUnitario(this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                
                //Campo Descuento
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    // The line discount writes `SubtotalDescuento`. This column has no
                    // empty-to-zero block above, so clearing it returns early without changing the
                    // model.
                    Action = 3;
                    this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].SubtotalDescuento = Convert.ToDecimal(FormattedValue.ToString());
                    this.AsignarSubtotalDescuento(this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].SubtotalDescuento.Value);
                }


                // Product lookup runs only for code or name cells while the edit is still active.
                // `BuscarProducto` receives the action code and the typed text, and its list is
                // kept in `_Productos` so that the popup handlers can pick from it later.
                if (Editando.Equals(true) && (Action.Equals(1) || Action.Equals(2)))
                {
                    _Productos = BuscarProducto(Action, Valor);

                    // No match: the current detail line is cleared, the cell edit is cancelled and
                    // ended, and the user is told the product does not exist.
                    if (_Productos.Count <= 0)
                    {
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
                            // Exactly one match: the product is assigned to the current line and
                            // the edit is closed. `SettingCursorDetalle(1)` then moves the cursor.
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;

                            // For products with serial management ("S"), the quantity column
                            // becomes read-only. `grdDetalle_SelectionChanged` applies the same
                            // rule when the user moves between rows.
                            if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                               grcCantidad.ReadOnly = true;
                           }
                           else
                           {
                               grcCantidad.ReadOnly = false;
                           }

                        }

                        // Several matches: the edit is closed and the `pnlproductos` popup is
                        // shown with the candidates, with focus moved to its grid. The choice is
                        // finished in `grdProductos_MouseDoubleClick` or
                        // `SettingKeyDownProductos`.
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;              
                            Editando = false;
                            grdDetalle.EndEdit();

                            // Places the popup under the current row. `RowsScrolling` is the first
                            // visible row index recorded by `grdDetalle_Scroll`. Example: Top 100,
                            // header height 23, row 5, scrolled 2 gives 18 + 100 + 23 + (5 - 2) *
                            // 18 = 195.
                            int PosY = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * 18);

                            pnlproductos.Top = PosY;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;

                            grdProductos.Focus();
                            grdProductos.Select();
                        }

                    }
                }

                // After any numeric update that was not cancelled, the edit is ended here rather
                // than by the grid, and `SettingCursorDetalle(2)` moves the cursor on.
                if (Editando.Equals(true) && Action.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the serial table kept in `Series` at the given position, which is cast to a
        /// `DataSet`. It writes "0" into every blank `seleccionado_dsc` cell and counts in `t` the
        /// rows whose value is 1.
        /// </summary>
        private void SettingCantidadSeries(int index)
        {
            try
            {
                DataSet Documento = (DataSet)Series[index];
                int t = 0;

                //Limpiamos las series
                for (int i = 0; i < Documento.Tables[0].Rows.Count; i++)
                {
                    // Blank cells are filled first because `Convert.ToInt32` on empty text would
                    // throw before the count is taken.
                    if (string.IsNullOrEmpty(Documento.Tables[0].Rows[i]["seleccionado_dsc"].ToString()))
                    {
                        Documento.Tables[0].Rows[i]["seleccionado_dsc"] = "0";
                    }

                    if (Convert.ToInt32(Documento.Tables[0].Rows[i]["seleccionado_dsc"].ToString()) == 1)
                    {
                        t++;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Attached to the grid's editing control as a `KeyPress` filter. Setting `e.Handled` to
        /// true discards the key, so it never reaches the cell text.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // valida cantidad y precio.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcdescuentounitario"))
                {
                    // Quantity, unit price and unit discount cells accept digits, punctuation (so
                    // the decimal separator, but also characters such as '-' or '/') and
                    // Backspace.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

                //valida la busqueda por codigo
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the concept text from the selected payment form, but only when the combo's
        /// `Tag` holds true. The cast requires `Tag` to be a bool, and a null `Tag` throws here
        /// because this handler has no `try`.
        /// </summary>
        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboFormasPago.Tag)
            {
                txtConcepto.Text = "Compra " + cboFormasPago.Text;
            }
        }

        /// <summary>
        /// Turns on the per-line discount calculation from the menu.
        /// </summary>
        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                ActivarCalculoDescuentoDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       /// <summary>
       /// All key handling for the detail grid is delegated to `SettingKeyDownDetalle`.
       /// </summary>
       private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Thin wrapper; `ValidarEntradaCelda` also catches its own exceptions, so this outer catch
        /// is a second safety net.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Starts the edit state that `ValidarEntradaCelda` depends on. If `IsDoubleClick` is still
        /// set from a click, that single edit start is cancelled and the flag is cleared, so the
        /// next attempt goes through.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            { 
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                Editando = true;

                // Editing the code or name cell clears the line's current product data before a
                // new one is searched.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the flag whenever the grid ends an edit, including the `EndEdit` calls made
        /// inside `ValidarEntradaCelda`.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        /// <summary>
        /// Key handling in the product popup (selection, closing) is delegated to
        /// `SettingKeyDownProductos`.
        /// </summary>
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                 SettingKeyDownProductos(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier lookup dialog is disposed by the `using` block. The chosen value is
                // loaded only when the dialog reports `OkReturn`, and it is searched with mode 0.
                using (frmConsultaTercero ConsultaTercero = new frmConsultaTercero(0, null, TipoTercero.TIPOTERCERO_PROVEEDORES))
                {
                    ConsultaTercero.ShowDialog();

                    if (ConsultaTercero.OkReturn == true)
                    {
                        BuscarTercero(ConsultaTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar starts from the current text. Its result is written back as a short
                // date and then parsed again to set the emission date on `_Compra`.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();

                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // The concept, the detail and the totals are refreshed after the date change. The
                // payment-form handler is called directly with a null argument, which it does not
                // read.
                cboFormasPago_SelectedIndexChanged(this, null);

                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The popup is hidden first. The product is taken from `_Productos` at the popup
                // grid's current row, which relies on `grdProductos` still being bound to that
                // same list.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing control between cells, so the filter is detached
                // before it is attached. This keeps exactly one subscription and stops every key
                // being checked more than once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter searches suppliers by the typed name, using mode 3.
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Leaving the popup hides it and returns focus to the detail grid. `grdProductos_Leave`
        /// does the same.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Stores the new scroll position, which `ValidarEntradaCelda` uses to place the
                // product popup.
                RowsScrolling = e.NewValue;
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // Header colours show whether the detail grid has focus; `grdDetalle_Leave`
                // restores the inactive pair.
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227); // Color en el caption grid activo
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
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
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223); // Color en el caption grid inActivo
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);       
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// `MouseClick` and `Click` set the flag that makes `grdDetalle_CellBeginEdit` cancel one
        /// edit start, and `MouseUp` clears it.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }
        
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the product information for the selected line, then applies the serial
                // rule to the quantity column. When the list is empty, or `GestionarSeries` is
                // null or empty, the current `ReadOnly` state is left as it is.
                MostrarInformacionProducto();

                if (_Compra.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                         {
                             grcCantidad.ReadOnly = true;
                         } 
                         else
                         {
                            grcCantidad.ReadOnly = false;
                         }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        /// <summary>
        /// Bad values from the binding are rejected and reported instead of raising the grid's
        /// default error dialog.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier creation form is shown only if it reports itself `Valid` after
                // construction. A saved supplier is then loaded with mode 0, using the value the
                // form returns.
                using (frmEdicionTercero Tercero = new frmEdicionTercero(Modo.Agregar, 0, TipoTercero.TIPOTERCERO_PROVEEDORES))
                {
                    if (Tercero.Valid)
                    {
                        Tercero.ShowDialog();

                        if (Tercero.OkReturn)
                        {
                            BuscarTercero(Tercero.ValReturn.ToString(), 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter starts a supplier search with mode 2.
                if (e.KeyData.Equals(Keys.Return))
                {
                    // The tax registry (RUC/CI) box is txtIdentificacion; its text is searched.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter looks up an existing purchase by document, series and number. Non-numeric
                // number text throws in `Convert.ToInt32`, and the message is shown.
                if (e.KeyData == Keys.Return)
                {
                    BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                        
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// The totals are recalculated when the discount or tax percentage boxes are validated, and
        /// also on every text change (handlers below).
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();                
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {        
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke. Text that does not parse as a decimal, empty text
                // included, throws before `MostrarTotal`, so the amount on `_Compra` and the total
                // keep their previous values and an error dialog appears.
                _Compra.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                   // Enter in the reference box moves the cursor into the detail with
                   // `SettingCursorDetalle(3)`.
                   SettingCursorDetalle(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }       

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the miscellaneous amount: the taxed-goods discount is parsed and
                // stored on each change, then the totals are recalculated. Empty or non-numeric
                // text shows an error instead.
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
	}
}
