/*
 * Handles keyboard and cell-validation input for the sale detail grid and its product popup.
 * Function keys on the detail grid open modal lookup dialogs; an accepted result is written into
 * the current line of _Venta, and then the totals are recomputed and the grid is repainted. Cell
 * validation writes typed values into the model and searches products when a code or name cell is
 * edited. With one match it assigns the product, with several it opens the popup (finished by the
 * popup's Enter key), and with none it clears the line. Every handler catches any exception and
 * shows its message in a dialog.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Sistema;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Remoto : Ixmezo.Winforms.Formularios.Edicion
    {
        #region MetodosPrivados

        /// <summary>
        /// Dispatches one key press on the detail grid through independent if blocks. Enter, F2 and
        /// F4 compare KeyCode, so they also fire with Shift, Ctrl or Alt held. The other keys
        /// compare KeyData and fire only for the bare key. Most branches index _Venta.Detalle by
        /// grdDetalle.CurrentRow.Index, so a current row is assumed; any exception ends in the
        /// catch at the bottom.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    // SuppressKeyPress keeps this Enter from also raising KeyPress; the cursor is
                    // then placed by ConfigurarCursorDetalle in mode 2, the same mode used after
                    // an accepted cell value.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode.Equals(Keys.F2))
                {
                    LimpiarDetalle();
                }

                if (e.KeyData.Equals(Keys.F3))
                {
                    // The lot lookup is built with 0; its accepted id and Lote go to the current
                    // line.
                    var fm = new frmConsultaLotes(0);
                    fm.ShowDialog();

                    if (fm.OkReturn)
                    {
                        // The (int) cast unboxes ValReturn, so it must hold exactly an int; any
                        // other boxed type throws InvalidCastException, which the catch reports.
                        _Venta.AsignarLoteDetalle(grdDetalle.CurrentRow.Index, (int)fm.ValReturn, fm.Lote);
                        MostrarTotal();
                        grdDetalle.Refresh();
                    }
                }

                if (e.KeyCode.Equals(Keys.F4))
                {
                    var fm = new frmConsultaImpuestoValorAgregado();
                    fm.ShowDialog();

                    if (fm.OkReturn)
                    {
                        // Here ValReturn goes through ToString and Convert.ToInt32, so any value
                        // whose text is an integer is accepted, unlike the direct cast used for
                        // lots.
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(fm.ValReturn.ToString()));
                        MostrarTotal();
                        // ResetBindings(false) makes the bound grid reread every value, since the
                        // tax change can alter several columns of the line; Select then returns
                        // focus to the grid.
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }

                if (e.KeyData.Equals(Keys.F5))
                {
                    // The grid is rebound and refocused after series editing whether or not
                    // anything changed.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                if (e.KeyData.Equals(Keys.F7))
                {
                    // The emission date text is parsed first; text that cannot be parsed throws
                    // FormatException and the handler stops in the catch before any dialog opens.
                    Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

                    if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // An empty text means Cantidad has no value (a nullable prints as empty).
                        // Both that case and a zero are set to 1.00, so the packaging dialog
                        // always starts from at least one unit.
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                        if (Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }

                        // The dialog receives the detail line itself and the decimal-places
                        // parameter; an accepted value is applied through AsignarCantidad, the
                        // same path used for a typed quantity.
                        var fm = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        fm.ShowDialog();

                        if (fm.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(fm.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F8))
                {
                    // The price-list lookup runs only for a line that already has a product. A
                    // warehouse and a sale list must both be chosen; otherwise a message is shown
                    // and the handler returns.
                    if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    { 
                        int bodegaid = 0;
                        int listaventaid = 0;

                        if (this.cboBodegas.SelectedIndex >= 0)
                        {
                            // SelectedValue is converted through ToString, so a null SelectedValue
                            // throws and the catch reports it.
                            bodegaid = Convert.ToInt32(this.cboBodegas.SelectedValue.ToString());
                        }
                        if (bodegaid <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }

                        if (this.cboListasVenta.SelectedIndex >= 0)
                        {
                            listaventaid = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                        }
                        if (listaventaid <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        int ProductoId = this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId;
                        var fm = new frmConsultaListasVenta(bodegaid, ProductoId);
                        fm.ShowDialog();

                        if (fm.OkReturn)
                        {
                            // The chosen price is applied together with the warehouse and sale
                            // list read above; totals are recomputed before the grid repaints.
                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaid, listaventaid, Convert.ToDecimal(fm.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F9))
                {
                    // Only a selected line can edit its additional data.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        // The description is seeded with the current product name so the editor
                        // opens on it. On acceptance the whole object is replaced and the name is
                        // overwritten by the edited description. No totals are recomputed, since
                        // no amount changes.
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                        var fm = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                        fm.ShowDialog();

                        if (fm.OkReturn)
                        {
                            var o = (DatoAdicionalDetalleVenta)fm.ValReturn;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = o;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = o.Descripcion;
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F10))
                {
                    // Unit-of-measure changes are offered only when the parameter equals AVANZADO,
                    // compared case-insensitively through ToUpper.
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                            var fm = new frmConsultaUnidadMedida(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                            fm.ShowDialog();

                            if (fm.OkReturn)
                            {
                                int bodegaid = 0;
                                int listaventaid = 0;
                                int umedidaid = 0;

                                if (cboBodegas.SelectedIndex >= 0)
                                {
                                    bodegaid = Convert.ToInt32(this.cboBodegas.SelectedValue.ToString());
                                }
                                // As in F8, a missing warehouse, sale list or unit ends the
                                // handler after its message.
                                if (bodegaid <= 0)
                                {
                                    MessageBox.Show("Seleccione una bodega.");
                                    return;
                                }
                                if (cboListasVenta.SelectedIndex >= 0)
                                {
                                    listaventaid = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                                }
                                if (listaventaid <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                    return;
                                }

                                // ValReturn is the unit id picked in the unit dialog; a value of
                                // zero or less ends the handler like the other missing selections.
                                umedidaid = Convert.ToInt32(fm.ValReturn);
                                if (umedidaid <= 0)
                                {
                                    MessageBox.Show("Seleccione una unidad de medida.");
                                    return;
                                }

                                Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                                // Only an empty quantity is reset to 1.00 here; a zero quantity
                                // reaches the packaging dialog as it is.
                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                {
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                                }

                                var consultaBultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                                consultaBultos.ShowDialog();

                                if (consultaBultos.OkReturn)
                                {
                                    // The unit is assigned first, with the emission date,
                                    // warehouse and list, and then the packaging quantity. Both
                                    // happen only when the packaging dialog is accepted.
                                    _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, umedidaid, Convert.ToDateTime(txtFechaEmision.Text), bodegaid, listaventaid);
                                    AsignarCantidad(Convert.ToDecimal(consultaBultos.ValReturn));
                                    grdDetalle.Refresh();
                                }

                                // Totals are recomputed once the unit dialog was accepted, even
                                // when the packaging dialog was then cancelled and nothing
                                // changed.
                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F11))
                {
                    // Per-line warehouses are offered only when the multiple-warehouse parameter
                    // is S.
                    if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    {
                        int bodegaid = 0;

                        if (this.cboBodegas.SelectedIndex >=0)
                        {
                            bodegaid = Convert.ToInt32(this.cboBodegas.SelectedValue.ToString());
                        }

                        if (bodegaid <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                       }

                        // The warehouse lookup gets the line's product, the line's current
                        // warehouse and the parsed emission date.
                        var fm = new frmConsultaBodegas(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId, this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].BodegaId, Convert.ToDateTime(this.txtFechaEmision.Text));
                        fm.ShowDialog();

                        if (fm.OkReturn)
                        {
                            // As with lots, ValReturn must be a boxed int for this cast.
                            _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, (int)fm.ValReturn);
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F12))
                {
                    // F12 toggles admin mode. The first press asks for a password, and the next
                    // press while PasswordAdmin is true drops back to normal permissions.
                    if (!PasswordAdmin)
                    {
                        var fm = new frmPasswordAdmin();
                        fm.ShowDialog();

                        if (fm.OkReturn)
                        {
                            // The dialog returns the typed text, and it is checked as the password
                            // of the user named admin.
                            var usuarioAdmin = (string)fm.ValReturn;

                            bool res = Usuarios.Get().ValidarPassword("admin", usuarioAdmin);

                            if (res)
                            {
                                PasswordAdmin = true;
                                // Admin mode unlocks the unit price. Depending on whether
                                // discounts are calculated as a percentage, either the discount
                                // percent or the sale price becomes editable, never both, so only
                                // one of the two drives the other.
                                grcPrecioUnitario.ReadOnly = false;

                                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                                {
                                    grcPorcentajeDescuento.ReadOnly = false;
                                    grcPrecioVenta.ReadOnly = true;
                                }
                                else
                                {
                                    grcPorcentajeDescuento.ReadOnly = true;
                                    grcPrecioVenta.ReadOnly = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Password incorrecto.", Variables.TituloAplicacion,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // Clearing the flag before AplicarPermisos lets the regular permissions
                        // set the column read-only states again.
                        PasswordAdmin = false;
                        AplicarPermisos();

                        MessageBox.Show("Permisos restablecidos.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles keys in the product popup. Enter hides it and assigns the product at the popup's
        /// current row. Tab and Escape only hide it and return focus to the detail grid. KeyData is
        /// compared, so modified keys such as Shift+Tab are ignored.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        this.pnlproductos.Visible = false;
                        AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
                        break;

                    case Keys.Tab:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;

                    case Keys.Escape:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Validates a detail cell before the grid commits it. It takes the warehouse from the
        /// combo and writes empty numeric cells as zero. While Editando is set, it converts the
        /// value, or searches products for code and name cells. celdaCorrecta then decides the
        /// outcome: 1 or 2 run a product search, 3 ends the edit and moves on, and 0 cancels and
        /// keeps the cursor on the cell.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object formattedValue = e.FormattedValue;

                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    try
                    {
                        // The warehouse is refreshed from the combo on every validation; if the
                        // conversion fails, the default price warehouse in Variables is used
                        // instead.
                        this._Venta.BodegaId = Convert.ToInt32(this.cboBodegas.SelectedValue);
                    }
                    catch
                    {
                        this._Venta.BodegaId = Variables.BodegaPreciosProductos.BodegaId;
                    }
                }

                // A warehouse of zero or less sends focus to the combo and returns without
                // cancelling the cell.
                if (this._Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboBodegas.Focus();
                    return;
                }

                // Empty numeric cells on a selected line are written as 0 into the model. The
                // replacement text then reaches the checks below as zero; a cleared discount's cell
                // in edit becomes zero too, so the grid commits 0 and not an empty value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(formattedValue.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    formattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(formattedValue.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    formattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && string.IsNullOrEmpty(formattedValue.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                    formattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && string.IsNullOrEmpty(formattedValue.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    formattedValue = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }

                // Outside an edit started by the user nothing more is done, so a cell only reaches
                // the conversions and searches below while Editando is true.
                if (Editando.Equals(false))
                {
                    return;
                }

                if (string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    return;
                }

            string nombre = null;
            // celdaActual is the grid's current column index, which the checks for indexes 19 and
            // 6 below use; the name checks use the validated column instead.
            int celdaActual = grdDetalle.CurrentCell.ColumnIndex;
            int celdaCorrecta = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    celdaCorrecta = 1;
                    nombre = formattedValue.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    celdaCorrecta = 2;
                    nombre = formattedValue.ToString();

                    // With additional line data enabled, a name typed on a selected line is
                    // accepted as text (state 3) and starts no product search.
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        celdaCorrecta = 3;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    celdaCorrecta = 3;

                    // A false result from AsignarCantidad leaves state 0, so the cell stays in
                    // place below. On success the binding is refreshed, the current cell is put
                    // back on grcCantidad and Editando is set again, so the state-3 block further
                    // down ends the edit.
                    bool completado = AsignarCantidad(Convert.ToDecimal(formattedValue.ToString()));

                    if (!completado)
                    {
                        celdaCorrecta = 0;
                    }
                    else
                    {
                        this._BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                }

                // A non-empty value in the column at index 19 is accepted as it is, without
                // conversion.
                if (celdaActual.Equals(19) && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    celdaCorrecta = 3;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    celdaCorrecta = 3;

                    // Convert.ToDecimal uses the current culture; unparsable text throws
                    // FormatException, the catch reports it, and e.Cancel stays unset.
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(formattedValue.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    celdaCorrecta = 3;

                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(formattedValue.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    celdaCorrecta = 3;

                    // InputDescuento is raised before the percentage is applied, marking that the
                    // discount came from typed input.
                    this.InputDescuento = true;
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(formattedValue.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }

                if (celdaActual.Equals(6) && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    celdaCorrecta = 3;
                }

                // A product search runs only for code (1) or name (2) cells during an edit; nombre
                // carries the typed text into BuscarProducto.
                if (Editando.Equals(true) && (celdaCorrecta.Equals(1) || celdaCorrecta.Equals(2)))
            {
                    this._Productos = this.BuscarProducto(celdaCorrecta, nombre);

                    // No match clears the line, cancels the validation, ends editing and reports
                    // that the product does not exist.
                    if (!(this._Productos.Count > 0))
                {
                    this.LimpiarDetalle();

                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();

                    MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (_Productos.Count.Equals(1))
                    {
                        // With exactly one match the product is assigned at once and the cursor is
                        // placed in mode 1. Editando is reset so later blocks in this call do
                        // nothing.
                        AsignarProducto(this._Productos[0]);
                        grdDetalle.EndEdit();
                        ConfigurarCursorDetalle(1);

                        e.Cancel = true;
                        Editando = false;

                        // Products whose GestionarSeries is S get a read-only quantity column;
                        // others get it editable again.
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                    // With several matches the edit is cancelled and the popup is filled with
                    // _Productos; picking one with Enter in SettingKeyDownProductos completes the
                    // assignment.
                    if (_Productos.Count > 1)
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();

                        // The popup's top is placed under the edited row, at the grid's row height
                        // (22 pixels). For example, with Top 40, header 23, row 5 and 2 rows
                        // scrolled, it is 18+40+23+3*22 = 147.
                        int desplazamientox = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                        this.pnlproductos.Top = desplazamientox;
                        this.pnlproductos.Visible = true;
                        this.grdProductos.DataSource = this._Productos;
                        this.grdProductos.Focus();
                        this.grdProductos.Select();
                    }
                }
                }

                // An accepted value (state 3) during an edit cancels validation, ends the edit and
                // moves the cursor with mode 2.
                if (Editando.Equals(true) && celdaCorrecta.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    this.grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }

                // State 0 remains when the column matched none of the cases or the quantity was
                // rejected; validation is cancelled and the current cell is set back to the
                // validated one.
                if (celdaCorrecta.Equals(0))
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
        #endregion
    }
}
