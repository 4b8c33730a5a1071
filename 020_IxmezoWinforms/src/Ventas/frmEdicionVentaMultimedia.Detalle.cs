/*
 * Code-behind for the detail grid of a multimedia sale edit form: it loads the price-list and
 * payment-method combos, looks up products, and sends edits of the current grid row (product,
 * quantity, prices, discount, tax, unit, warehouse) to the shared _Venta object. Most row edits
 * first read the warehouse from _PuntosEmision at the emission-point combo's index and the price
 * list from the combo's value, and stop if either is not positive. After a change to _Venta,
 * MostrarTotal copies the sale's totals into the summary text boxes and to the display.
 * SettingKeyDownDetalle maps function keys on the detail grid to dialogs and edits, and
 * SettingKeyDownProductos handles keys in the product search panel. Every method catches its
 * exceptions and shows the message in a box instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaMultimedia : Formularios.Edicion
    {
        #region Métodos

        /// <summary>
        /// Fills the price-list combo. ValueMember is ListaVentaId, so later reads of
        /// cboListasVenta.SelectedValue return that id, which the row-edit methods convert with
        /// Convert.ToInt32. If the load throws, the combo keeps its previous items and the error is
        /// shown.
        /// </summary>
        void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the loaded payment methods in _FormasPago as well as binding them to the combo, so
        /// other code can reach the list behind the combo. Display text is Nombre and the value is
        /// FormaPagoId.
        /// </summary>
        void ConsultarFormasPago()
        {
            try
            {
                _FormasPago = Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches products for the selected warehouse and price list, searching with
        /// ConsultarCodigo when orden is 1 and with ConsultarNombre when orden is 2. It writes
        /// BodegaId and ListaVentaId onto _Venta as a side effect before searching. It returns null
        /// when a selection is missing or an exception occurs, and an empty list for any other
        /// orden, so callers must handle both null and empty.
        /// </summary>
        List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Productos> lstproductos = new List<Productos>();
                // The warehouse comes from _PuntosEmision at the combo's SelectedIndex, so that
                // list's order must match the combo's items. With nothing selected, the BodegaId
                // already stored on _Venta is kept and checked.
                if (cboPuntosEmision.SelectedIndex >= 0) _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }
                // SelectedValue is the ListaVentaId because of the ValueMember set in
                // ConsultarListasVenta.
                if (cboListasVenta.SelectedIndex >= 0) _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return null;
                }
                if (orden.Equals(1)) lstproductos = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                if (orden.Equals(2)) lstproductos = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                return lstproductos;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Works on the grid's current row. If there is no current row, the null access throws and
        /// its message is shown. Totals are refreshed afterwards so the summary boxes follow the
        /// row change.
        /// </summary>
        void LimpiarDetalle()
        {
            try
            {
                _Venta.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes the grid and the totals only. The impuesto argument is not read here.
        /// </summary>
        void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts a product on the current detail row: it validates the warehouse, price list and
        /// emission date, clears the row, assigns the product priced for that date, warehouse and
        /// list, and then stamps the row's warehouse. If the date text cannot be converted or the
        /// date check throws, the exception is caught before the row is touched and its message is
        /// shown.
        /// </summary>
        void AsignarProducto(Clases.Productos producto)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                // Clears the current row before the new product is assigned, so values from a
                // previously chosen product do not carry over.
                LimpiarDetalle();
                _Venta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaid, listaventaid, producto);
                _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, bodegaid);
                // Only when the quantity is not locked for the form, the quantity column is made
                // read-only for products whose GestionarSeries is "S" and editable otherwise. The
                // setting applies to the whole column, following the last product assigned.
                if (CantidadBloqueada == false)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    {
                        grcCantidad.ReadOnly = true;
                    }
                    else
                    {
                        grcCantidad.ReadOnly = false;
                    }
                }
                // The binding source is reset so the grid shows the row values set on _Venta.
                // Focus then goes back to the grid, and the cursor is placed with
                // ConfigurarCursorDetalle(1).
                _BindingSource.ResetBindings(false);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                ConfigurarCursorDetalle(1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the result of _Venta.AsignarCantidad for the current row, and false when the
        /// warehouse or price list is missing or an exception occurs. The emission date is
        /// validated first and is passed in together with the warehouse and list ids.
        /// </summary>
        bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool resultado = true;
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                if (cboListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                resultado = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaid, listaventaid, cantidad);
                MostrarTotal();
                return resultado;
            }
            catch (Exception e)
            {
                // On failure the grid and totals are redrawn, so the screen matches whatever state
                // _Venta was left in before the error message.
                grdDetalle.Refresh();
                MostrarTotal();
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Passes the warehouse and price-list ids with the new unit price to _Venta. The same
        /// checks guard AsignarPrecioVenta, but there only the row index and price are passed on.
        /// </summary>
        void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaid, listaventaid, precioUnitario);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                _Venta.AsignarPrecioVenta(grdDetalle.CurrentRow.Index, precioVenta);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the discount percentage on the current row only. The overload below sets it on the
        /// whole sale through _Venta.AsignarPorcentajeDescuento(decimal).
        /// </summary>
        void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
        {
            try
            {
                _Venta.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _Venta.AsignarPorcentajeDescuento(porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The taxable, non-taxable and exempt amounts are rounded here to 2 decimals with midpoint
        /// away from zero, so 10.125 shows as 10.13 rather than the banker's 10.12. Discount,
        /// subtotal, VAT and total are shown as _Venta returns them, and the total is also sent
        /// through Mensaje.EnviarDisplay.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                txtGravados.Text = Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentos.Text = _Venta.Descuento.ToString();
                txtSubtotal.Text = _Venta.Subtotal.ToString();
                txtImpuesto.Text = _Venta.IVA.ToString();
                txtTotal.Text = _Venta.Total.ToString();
                Mensaje.EnviarDisplay(_Venta.Total.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Key handler for the detail grid. Each key is tested in its own if, not in an else chain.
        /// Tests on KeyCode (Return, F2, F4) also match when a modifier is held, while tests on
        /// KeyData (F3, F5 to F12) match only the bare key.
        /// </summary>
        void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press means the grid does not receive the Return itself.
                    // Cursor movement is left to ConfigurarCursorDetalle(2).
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
                    // F4 opens the VAT selection dialog. On OK, its ValReturn is converted to an
                    // int id and assigned to the current row. The totals, bindings and grid focus
                    // are then refreshed.
                    Sistema.frmConsultaImpuestoValorAgregado selecimpuvaloragregado = new Sistema.frmConsultaImpuestoValorAgregado();
                    selecimpuvaloragregado.ShowDialog();
                    if (selecimpuvaloragregado.OkReturn)
                    {
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(selecimpuvaloragregado.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // F5 edits the product series for the row, and the bindings are reset
                    // afterwards so the grid shows any changes.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.F6))
                {

                }
                if (e.KeyData.Equals(Keys.F7))
                {
                    // F7 validates the emission date first, so an invalid date ends the handler
                    // through the catch before any dialog opens.
                    Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        // A zero quantity is set to 1 before the packages dialog is built, so the
                        // dialog always gets a non-zero quantity for the row. The value the dialog
                        // returns goes through AsignarCantidad, which runs its own warehouse, list
                        // and date checks again.
                        if (Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        frmConsultaBultos selecbultoproducto = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        selecbultoproducto.ShowDialog();
                        if (selecbultoproducto.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(selecbultoproducto.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F8))
                {
                    // F8 works only on a row that has a product. It opens the price-list dialog
                    // for the selected warehouse and that product, and applies the chosen value as
                    // the unit price with the current warehouse and list ids.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodegaid = 0;
                        int listaventaid = 0;
                        if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                        if (bodegaid <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }
                        if (cboListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                        if (listaventaid <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }
                        Sistema.frmConsultaListasVenta selecprecioproducto = new Sistema.frmConsultaListasVenta(bodegaid, _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        selecprecioproducto.ShowDialog();
                        if (selecprecioproducto.OkReturn)
                        {
                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaid, listaventaid,Convert.ToDecimal(selecprecioproducto.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                    // F9 applies only to rows marked Seleccionado. The extra-data description is
                    // first filled with the current product name so the dialog opens with it.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                        frmEdicionDatosAdicionalesDetalleVenta datosadicionalesdetalleventa = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                        datosadicionalesdetalleventa.ShowDialog();
                        if (datosadicionalesdetalleventa.OkReturn)
                        {
                            // On OK the row's extra data is replaced by the returned object, and
                            // the row's product name is overwritten with its description, so the
                            // edited text becomes the line's name.
                            DatoAdicionalDetalleVenta dd = (DatoAdicionalDetalleVenta)datosadicionalesdetalleventa.ValReturn;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = dd;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = dd.Descripcion;
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F10))
                {
                    // F10 runs only when Modo_Calculo_Bulto_Producto equals "AVANZADO" ignoring
                    // case. It opens the unit-of-measure dialog for the row's product, applies the
                    // chosen unit, and then opens the packages dialog for the quantity.
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                            Sistema.frmConsultaUnidadMedida selecumedidaproducto = new Sistema.frmConsultaUnidadMedida(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                            selecumedidaproducto.ShowDialog();
                            if (selecumedidaproducto.OkReturn)
                            {
                                int bodegaid = 0;
                                int listaventaid = 0;
                                if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                                // As in the other handlers, a missing warehouse or list shows a
                                // message and returns before AsignarUnidadMedida runs.
                                if (bodegaid <= 0)
                                {
                                    MessageBox.Show("Seleccione una bodega.");
                                    return;
                                }
                                if (cboListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                                if (listaventaid <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                    return;
                                }
                                // The date is validated again after the dialog closes, and the
                                // same converted date is passed to AsignarUnidadMedida.
                                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                                _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, Convert.ToInt32(selecumedidaproducto.ValReturn), Convert.ToDateTime(txtFechaEmision.Text), bodegaid, listaventaid);
                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                {
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                                }
                                frmConsultaBultos selecbultoproducto = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                                selecbultoproducto.ShowDialog();
                                if (selecbultoproducto.OkReturn)
                                {
                                    AsignarCantidad(Convert.ToDecimal(selecbultoproducto.ValReturn));
                                    grdDetalle.Refresh();
                                }
                                // The totals and grid are refreshed after the unit change even if
                                // the packages dialog was cancelled, because AsignarUnidadMedida
                                // has already changed the row.
                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F11))
                {
                    // F11 is active only when Gestionar_Multiples_Bodegas_Venta is "S". The
                    // warehouse dialog gets the row's product, its current warehouse and the
                    // emission date, and the chosen warehouse id is assigned to that row only.
                    if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    {
                        int bodegaid = 0;
                        if (cboPuntosEmision.SelectedIndex >= 0) bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                        if (bodegaid <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                        }
                        frmConsultaBodegas consultabodega = new frmConsultaBodegas(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId, _Venta.Detalle[grdDetalle.CurrentRow.Index].BodegaId, Convert.ToDateTime(txtFechaEmision.Text));
                        consultabodega.ShowDialog();
                        if (consultabodega.OkReturn)
                        {
                            _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, Convert.ToInt32(consultabodega.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F12))
                {
                    // F12 toggles the PasswordAdmin state. When it is off, the admin password is
                    // asked for and checked against the user "admin". When it is on, the flag is
                    // cleared and AplicarPermisos puts the column permissions back.
                    if (!PasswordAdmin)
                    {
                        frmPasswordAdmin passwordadmin = new frmPasswordAdmin();
                        passwordadmin.ShowDialog();
                        if (passwordadmin.OkReturn)
                        {
                            string passwordvalidar = (string)passwordadmin.ValReturn;

                            bool resultado = Negocio.Sistema.Usuarios.Get().ValidarPassword("admin", passwordvalidar);
                            if (resultado)
                            {
                                PasswordAdmin = true;
                                // After a valid password the unit price column becomes editable.
                                // Tipo_Calculo_Descuento_Producto then decides which single column
                                // can be edited: with "PORCENTAJE" the discount percentage is
                                // editable and the sale price is locked, and any other value does
                                // the reverse.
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

        /// <summary>
        /// Key handler for the product search grid. It switches on KeyData, so keys pressed with a
        /// modifier are ignored.
        /// </summary>
        void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        // The panel is hidden before assignment, so the detail grid is back in
                        // view even if AsignarProducto shows an error. The product is taken from
                        // _Productos at the grid's current row index, so that list must stay in
                        // the same order as grdProductos' rows.
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape both close the search panel without assigning anything and
                    // return focus to the detail grid.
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
        #endregion
    }
}
