/*
 * Handles the sale's detail grid in the sale editing form. Each edit to a row goes through the
 * same steps. The wrappers resolve the warehouse from the selected emission point and the price
 * list from its combo. Where the date matters, they check the emission date. They then call the
 * matching `_Venta` method for the current grid row and finish with `MostrarTotal`, which
 * refreshes the summary boxes. `SettingKeyDownDetalle` maps function keys to lookup dialogs that
 * feed these wrappers. `SettingKeyDownProductos` finishes a search that matched several products,
 * using the `_Productos` list that the F11 search leaves in the field. The grid's current row
 * index is used directly as an index into `_Venta.Detalle`, so the grid rows must stay in step
 * with that list through `_BindingSource`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Sistema;
using Venta = Ixmezo.CS.Negocio.Ventas.Venta;
using Ixmezo.Mensajes;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Métodos

        #region Negocio
        
        /// <summary>
        /// Repaints the grid and recalculates the totals, so values already changed inside `_Venta`
        /// become visible.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                // The grid is refreshed first so the rows show the same state that the totals are
                // about to reflect.
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so a failing refresh leaves the
                // form open.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Places the chosen product on the current detail row. It needs an emission point with a
        /// warehouse and a selected price list, and the emission date must pass `Fecha` validation.
        /// After the business call it rebinds the grid and locks or unlocks the quantity cell for
        /// products that manage series.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                // The thread culture is set to es-PE with a dd/MM/yyyy short pattern, so
                // `Convert.ToDateTime` on the emission date text reads the day first, then the
                // month.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE");
                culture.DateTimeFormat.DateSeparator = ("/");
                culture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");

                culture.DateTimeFormat.LongDatePattern = ("dd/MM/yyyy hh:mm:ss tt");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                // Zero means "not chosen", so leaving either combo with no selection falls into
                // the warning below and nothing is assigned.
                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The combo's selected index is also an index into `_PuntosEmision`, so that
                    // list must keep the same order as the combo items.
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    // `SelectedValue` must hold the numeric price list id; a non-numeric value
                    // throws and ends in the catch below.
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }
                // Runs before `_Venta` is touched, so an exception from the date check leaves the
                // row unchanged.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The grid's current row index selects the `Detalle` entry; the date, warehouse
                // and price list are passed along with the product.
                _Venta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, producto);
                // `false` tells the binding to re-read the values only, so the grid picks up the
                // new row data without rebuilding its columns.
                _BindingSource.ResetBindings(false);
                MostrarTotal();
                grdDetalle.Select();

                // A row whose product has `GestionarSeries` equal to "S" gets a read-only quantity
                // cell; any other value leaves it editable.
                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }

                // Called with 1 after a product is placed; the Return key handler below calls it
                // with 2.
                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the quantity of the current row. It returns the result of the business call, or
        /// false when the warehouse or price list is missing or after an exception.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            // Runs the same culture setup and combo checks as `AsignarProducto`, so the emission
            // date text parses day first.
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE");
                culture.DateTimeFormat.DateSeparator = ("/");
                culture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");

                culture.DateTimeFormat.LongDatePattern = ("dd/MM/yyyy hh:mm:ss tt");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                // The initial true is always overwritten by the business call's result before it
                // is returned.
                bool ok = true;

                int bodegaId = 0;
                int listaDeVentaID = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaDeVentaID = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaDeVentaID <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                // The F7 and F9/F10 handlers call this method but do not use the returned value.
                ok = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaDeVentaID, cantidad);
                // Totals are refreshed whether the business call returned true or false.
                MostrarTotal();

                return ok;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached only when an exception was caught above.
            return false;
        }

        /// <summary>
        /// Sets the unit price on the current row. Unlike product and quantity, it does not check
        /// the emission date; it still needs a warehouse and a price list, which are passed to the
        /// business call.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE");
                culture.DateTimeFormat.DateSeparator = ("/");
                culture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");

                culture.DateTimeFormat.LongDatePattern = ("dd/MM/yyyy hh:mm:ss tt");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                // The F8 handler makes this same business call directly after its own copy of the
                // combo checks.
                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the sale price on the current row; the warehouse and price list must be selected
        /// even though they are not passed on.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE");
                culture.DateTimeFormat.DateSeparator = ("/");
                culture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");

                culture.DateTimeFormat.LongDatePattern = ("dd/MM/yyyy hh:mm:ss tt");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                // Only the row index and the price reach `_Venta`; the ids resolved above act
                // purely as a precondition.
                _Venta.AsignarPrecioVenta(grdDetalle.CurrentRow.Index, precioVenta);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método que sirve para aplicar porcentaje de descuento a la fila actual del detalle
        /// porcentajeDescuento: Representa el valor del porcentaje de descuento 
        /// </summary>
        /// <param name="porcentajeDescuento"></param>
        private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
        {
            // Applies the percentage to the row under the cursor, with no warehouse, price list or
            // date check.
            try
            {
                // Uses the two-argument overload of `_Venta.AsignarPorcentajeDescuento` (row
                // index, percentage), distinct from the sale-wide call in the next method.
                _Venta.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método que sirve para aplicar porcentaje de descuento 
        /// porcentajeDescuento: Representa el valor del porcentaje de descuento 
        /// </summary>
        /// <param name="porcentajeDescuento"></param>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            // Applies the percentage through the one-argument overload, which receives no row
            // index, unlike the per-row method above.
            try
            {
                _Venta.AsignarPorcentajeDescuento(porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
 

        /// <summary>
        /// Copies the totals held by `_Venta` into the summary text boxes and passes the total to
        /// `Mensaje.EnviarDisplay`. Every wrapper above calls it after changing `_Venta`, so it
        /// must not change the sale itself.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE");
                culture.DateTimeFormat.DateSeparator = ("/");
                culture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");

                culture.DateTimeFormat.LongDatePattern = ("dd/MM/yyyy hh:mm:ss tt");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                // Only the taxed, untaxed and exempt amounts are rounded here; 10.005 becomes
                // 10.01 with AwayFromZero, where the default banker's rounding would give 10.00.
                txtGravados.Text = Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                // Discount, subtotal, tax and total are shown exactly as `_Venta` holds them,
                // formatted with the thread culture set just above.
                txtDescuentos.Text = _Venta.Descuento.ToString();
                txtSubtotal.Text = _Venta.Subtotal.ToString();
                txtImpuesto.Text = _Venta.IVA.ToString();
                txtTotal.Text = _Venta.Total.ToString();
                // The same unrounded total string shown in `txtTotal` is sent on.
                Mensaje.EnviarDisplay(_Venta.Total.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos control detalle

        /// <summary>
        /// Dispatches the detail grid's function keys. Return, F2 and F4 compare `KeyCode`, so they
        /// also fire with Shift, Ctrl or Alt held. F5 and the keys after it compare `KeyData`, so
        /// Shift+F5, for example, does not match.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press stops the grid's own Enter handling from moving to
                    // the next row before the cursor is configured.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }

                if (e.KeyCode == Keys.F4)
                {
                    // F4 opens the VAT lookup; the chosen value is converted to an int id and
                    // applied to the current row only when the dialog reports OK.
                    frmConsultaImpuestoValorAgregado frmConsultaImpuestoValorAgregado = new frmConsultaImpuestoValorAgregado();
                    frmConsultaImpuestoValorAgregado.ShowDialog();
                    if (frmConsultaImpuestoValorAgregado.OkReturn)
                    {
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));
                        MostrarTotal();
                        // Totals are refreshed before the rebind, and focus goes back to the grid
                        // so typing can continue.
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // F5 edits the product's series, then rebinds because the row may have
                    // changed.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                // F7 opens the package dialog for rows that already hold a product; the emission
                // date is checked first.
                if (e.KeyData.Equals(Keys.F7))
                {
                    Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        // A zero quantity is set to 1.00 before the dialog opens, so the dialog
                        // starts from one unit.
                        if (Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        // The dialog receives the row object itself and the configured number of
                        // decimals for quantities.
                        frmConsultaBultos frmConsultaBultos = new frmConsultaBultos(
                            _Venta.Detalle[grdDetalle.CurrentRow.Index],
                            Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        frmConsultaBultos.ShowDialog();

                        if (frmConsultaBultos.OkReturn)
                        {
                            // The returned quantity goes through `AsignarCantidad`, so the combo
                            // checks, date check and total refresh all apply.
                            AsignarCantidad(Convert.ToDecimal(frmConsultaBultos.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }

                // F8 shows the price lists for the row's product in the selected warehouse and
                // applies the chosen price as the unit price.
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodegaId = 0;
                        int listaVentaId = 0;
                        if (cboPuntosEmision.SelectedIndex >= 0)
                        {
                            bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                        }
                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }

                        if (cboListasVenta.SelectedIndex >= 0)
                        {
                            listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                        }
                        if (listaVentaId <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        // The dialog is given the warehouse and product id; the price list id is
                        // used only in the business call below.
                        frmConsultaListasVenta frmListasVenta = new frmConsultaListasVenta(
                            bodegaId,
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        frmListasVenta.ShowDialog();
                        if (frmListasVenta.OkReturn)
                        {
                            _Venta.AsignarPrecioUnitario(
                                grdDetalle.CurrentRow.Index, 
                                bodegaId,
                                listaVentaId,
                                Convert.ToDecimal(frmListasVenta.ValReturn));
                            // `MostrarTotal` is called here because `_Venta` is called directly
                            // instead of through `AsignarPrecioUnitario`.
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                // F9 and F10 both change the unit of measure. They act only when the bulto
                // calculation mode parameter equals AVANZADO, compared without regard to case.
                if (e.KeyData.Equals(Keys.F10) || e.KeyData.Equals(Keys.F9))
                {
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                            // The unit-of-measure dialog is keyed by the product id of the current
                            // row.
                            frmConsultaUnidadMedida frmConsultaUnidadMedida = new frmConsultaUnidadMedida(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                            frmConsultaUnidadMedida.ShowDialog();

                            if (frmConsultaUnidadMedida.OkReturn)
                            {
                                int bodegaId = 0;
                                int listaVentaId = 0;
                                if (cboPuntosEmision.SelectedIndex >= 0)
                                {
                                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                                }
                                if (bodegaId <= 0)
                                {
                                    // Unlike the other handlers, these two warnings do not return,
                                    // so the code continues to the unit-of-measure assignment
                                    // below.
                                    MessageBox.Show("Seleccione una bodega.");
                                }

                                if (cboListasVenta.SelectedIndex >= 0)
                                {
                                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                                }
                                if (listaVentaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                }
                                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                                // The new unit id comes from the dialog; the date, warehouse and
                                // list ids are passed so the row can be re-priced.
                                _Venta.AsignarUnidadMedida(
                                    grdDetalle.CurrentRow.Index,
                                    Convert.ToInt32(frmConsultaUnidadMedida.ValReturn),
                                    Convert.ToDateTime(txtFechaEmision.Text),
                                    bodegaId,
                                    listaVentaId);

                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                {
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                                }
                                // After the unit changes, the package dialog opens so the quantity
                                // can be entered in the new unit.
                                frmConsultaBultos frmConsultaBultos = new frmConsultaBultos(
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index],
                                    Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                                frmConsultaBultos.ShowDialog();

                                if (frmConsultaBultos.OkReturn)
                                {
                                    AsignarCantidad(Convert.ToDecimal(frmConsultaBultos.ValReturn));
                                    grdDetalle.Refresh();
                                }
                                // Totals are refreshed even if the package dialog was cancelled,
                                // because the unit change alone may have changed the row.
                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }

                // F11 searches by product code. No match clears the row and says so, and one match
                // is placed directly. Several matches open the product panel under the current
                // row.
                if (e.KeyData.Equals(Keys.F11))
                {
                    frmCodigoProducto frmCodigoProducto = new frmCodigoProducto();
                    frmCodigoProducto.ShowDialog();
                    if (frmCodigoProducto.OkReturn)
                    {
                        // The results are kept in the `_Productos` field because
                        // `SettingKeyDownProductos` later indexes the same list.
                        _Productos = BuscarProducto(1, (string)frmCodigoProducto.ValReturn);

                        if (_Productos.Count <= 0)
                        {
                            LimpiarDetalle();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (_Productos.Count.Equals(1))
                            {
                                AsignarProducto(_Productos[0]);
                                ConfigurarCursorDetalle(1);
                                Editando = false;
                                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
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
                                Editando = false;
                                // Places the panel one row below the current one, assuming
                                // 18-pixel rows. For example, with a grid top of 100, a header of
                                // 20, row 5 and `RowsScrolling` at 2, the position is
                                // 18+100+20+3*18 = 192.
                                int posY = 18 +
                                    grdDetalle.Top +
                                    grdDetalle.ColumnHeadersHeight +
                                    ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * 18);
                                pnlproductos.Top = posY;
                                pnlproductos.Visible = true;
                                // Binding the panel grid to `_Productos` keeps its row indexes
                                // equal to the list indexes.
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }                            
                        }

                    }
                }
                // F12 toggles admin mode. The first press asks for the admin password and unlocks
                // pricing columns. The next press turns the mode off and reapplies the normal
                // permissions.
                if (e.KeyData.Equals(Keys.F12))
                {
                    if (!PasswordAdmin)
                    {
                        frmPasswordAdmin frmPasswordAdmin = new frmPasswordAdmin();
                        frmPasswordAdmin.ShowDialog();
                        if (frmPasswordAdmin.OkReturn)
                        {
                            string password = (string)frmPasswordAdmin.ValReturn;
                            // The typed password is checked against the user named admin through
                            // `Usuarios`.
                            bool ok = Usuarios.Get().ValidarPassword("admin", password);
                            if (ok)
                            {
                                PasswordAdmin = true;
                                // The unit price always becomes editable. The discount parameter
                                // decides which of the other two columns is editable: PORCENTAJE
                                // opens the percentage discount and locks the sale price, and any
                                // other value does the reverse.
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
                                MessageBox.Show("Password incorrecto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // Clearing the flag before `AplicarPermisos` means the next F12 asks for
                        // the password again.
                        PasswordAdmin = false;
                        AplicarPermisos();
                        MessageBox.Show("Permisos restablecidos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos control productos

        /// <summary>
        /// Handles keys in the product panel opened by a multi-match F11 search. Return places the
        /// highlighted product on the detail row, and Tab or Escape close the panel without
        /// choosing. Because it switches on `KeyData`, combinations such as Shift+Tab fall through
        /// and do nothing.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlproductos.Visible = false;
                        // The panel grid's row index is used on `_Productos`, which is valid
                        // because the panel grid is bound to that same list.
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:
                        // Tab and Escape return focus to the detail grid without touching the
                        // sale.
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
        #endregion

        #endregion
    }
}
