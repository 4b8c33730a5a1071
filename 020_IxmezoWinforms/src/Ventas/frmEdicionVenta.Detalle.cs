/*
 * Manages the sale-editing form's detail grid and its totals footer. Setup methods lay out the
 * footer from the settings in Variables.Parametros, preload the default client and seller, and
 * fill the price-list and payment-method combos. The edit methods read the warehouse and price
 * list from the combos, hand the change to _Venta for the grid's current row, then call
 * MostrarTotal to rewrite the footer from _Venta's totals. _Venta, _BindingSource and the combos
 * are state shared by every method here. Exceptions are caught inside the methods and shown in a
 * message box rather than passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using C_LIB = Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using TerceroVendedor = Ixmezo.Entidades.TerceroVendedor;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Switches the grid and footer between two layouts, chosen by the per-product discount
        /// setting.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // Only an exact "N" (in any case) hides the per-product price and discount
                // columns; any other value, including an empty one, takes the else branch and
                // shows them.
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcPrecioVenta.Visible = false;
                    grcValorDescuentoPrecioVenta.Visible = false;
                    grcPorcentajeDescuento.Visible = false;
                    grcSubtotalDescuentoPrecioVenta.Visible = false;
                    grcSubtotalPrecioVenta.Visible = false;
                    grcIVA.Visible = true;

                    // The label carries the product tax rate, so a rate of 12 gives "Subtotal: 12
                    // %".
                    lblGravados.Text = "Subtotal: " +  Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";

                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;

                    txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    grcPrecioVenta.Visible = true;
                    grcValorDescuentoPrecioVenta.Visible = true;
                    grcPorcentajeDescuento.Visible = true;
                    grcSubtotalDescuentoPrecioVenta.Visible = true;
                    grcSubtotalPrecioVenta.Visible = true;
                    grcIVA.Visible = true;

                    // These shifts are relative to the current position, so every call moves the
                    // footer labels and boxes another 50 pixels to the right.
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;

                    // In this layout the discount is entered per row, so the sale-wide percentage
                    // box is hidden.
                    txtPorcentajeDescuento.Visible = false;
                }               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Preloads the default client and the seller, then moves focus. Document id 6 reads the
        /// Factura settings and any other id reads the Nota_Venta settings; the two branches are
        /// otherwise identical.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                if (documentoId.Equals(6))
                {
                    // Setting the code text first matters because BuscarTercero is given that same
                    // text to look up.
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    // When this flag is "S", the seller comes from the vendor records linked to
                    // the logged-in user's third party, and the fixed default seller setting is
                    // ignored.
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<TerceroVendedor> vendedores = C_LIB.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);

                        // Only the first linked seller is used. The code and name boxes are then
                        // disabled so the user cannot change the seller. With no linked seller,
                        // the fields stay empty and editable.
                        if (vendedores.Count > 0)
                        {
                            txtCodigoVendedor.Text = vendedores[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);

                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                        {
                            txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                        }
                    }

                    // Focus depends only on this flag: "N" sends the user to the client name, and
                    // any other value sends them to the grid, even when no default client was
                    // loaded.
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(3);
                    }
                }
                else
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<TerceroVendedor> vendedores = C_LIB.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);

                        if (vendedores.Count > 0)
                        {
                            txtCodigoVendedor.Text = vendedores[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);

                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                        {
                            txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                        }
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(3);
                    }
                }      
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does the client half of ConfigurarClienteVendedor with the same id-6 split and the same
        /// focus rule, but never touches the seller fields.
        /// </summary>
        private void ConfigurarCliente(int documentoId)
        {
            try
            {
                if (documentoId.Equals(6))
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(3);
                    }
                }
                else
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(3);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the grid to _Venta.Detalle through _BindingSource, so later ResetBindings calls on
        /// that source redraw the rows after _Venta changes them.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Venta.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the price-list combo. Its SelectedValue is the ListaVentaId that the edit methods
        /// below read and convert to int.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = C_LIB.ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                // The list is kept in _FormasPago as well as bound to the combo, so other code can
                // use the same objects.
                _FormasPago = C_LIB.FormasPago.Get().ConsultarOrdenCodigo();

                cboFormasPago.DataSource = _FormasPago ;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches products for the chosen warehouse and price list. orden 1 searches by code and
        /// 2 by name. Any other orden returns an empty list, while a missing warehouse, missing
        /// price list or an error returns null, so callers must check for both.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                // The price column header takes the selected price list's display text, so the
                // prices shown are labelled with the list they came from.
                grcPrecio.HeaderText = cboListasVenta.Text;
                List<Productos> datos = new List<Productos>();

                if (cboBodegas.SelectedIndex >= 0)
                {
                    // The selections are written into _Venta itself. With no selection, the check
                    // below tests whatever BodegaId _Venta already held.
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                }
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    datos = C_LIB.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }

                if (orden.Equals(2))
                {
                    datos = C_LIB.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }

                return datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Clears the current grid row in _Venta and redisplays totals. If the grid has no current
        /// row, the resulting exception is caught and shown.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _Venta.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes the grid and footer from _Venta's current values.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts a product on the current grid row. It needs a warehouse and a price list, and the
        /// emission date must pass Fecha validation before the row is touched.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                int bodegaId = 0, listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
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
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }

                // Convert.ToDateTime parses the text with the thread's current culture, which
                // AsignarEnCajas sets to a day-first dd/MM/yyyy format.
                C_LIB.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The row is cleared first so values from the previous product cannot stay on the
                // row once the new one is assigned.
                LimpiarDetalle();
                _Venta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, producto);
                // The row's warehouse is recorded separately from the product assignment, using
                // the same bodegaId.
                _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, bodegaId);

                // When quantity is locked, ReadOnly is left as it is. Otherwise a product with
                // GestionarSeries "S" gets a read-only quantity cell and any other product an
                // editable one.
                if (CantidadBloqueada.Equals(false))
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

                // _Venta is changed behind the binding, so the source is reset to make the grid
                // re-read the row's values.
                _BindingSource.ResetBindings(false);

                MostrarTotal();

                _BindingSource.ResetBindings(false);

                grdDetalle.Select();
                // Focus returns to the grid, with the cursor placed by ConfigurarCursorDetalle(1).
                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the current row's quantity and returns _Venta's verdict. It returns false when the
        /// warehouse or price list is missing, or when an exception is thrown.
        /// </summary>
        private Boolean AsignarCantidad(decimal cantidad)
        {
            Boolean respuesta = true;
            try
            {
                int bodegaId = 0, listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }

                C_LIB.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The quantity is validated and applied by _Venta against the date, warehouse and
                // price list. Its boolean is passed straight back to the caller.
                respuesta = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);

                MostrarTotal();
                return respuesta;
            }
            catch (Exception ex)
            {
                // After a failure the grid and footer are redrawn before the message, so the
                // screen matches whatever _Venta now holds.
                grdDetalle.Refresh();
                MostrarTotal();

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Sets the current row's unit price through _Venta, which also receives the warehouse and
        /// price list. The method stops silently after a message when either is missing.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                int bodegaId = 0, listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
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

                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, precioUnitario);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the current row's sale price. A warehouse and a price list must both be selected,
        /// and only the row index and price are passed to _Venta.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                int bodegaId = 0, listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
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

                _Venta.AsignarPrecioVenta(grdDetalle.CurrentRow.Index, precioVenta);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a discount percentage to the current grid row only. It is the row-level
        /// counterpart of AsignarPorcentajeDescuento below.
        /// </summary>
        private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
        {
            try
            {
                _Venta.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies one discount percentage through the _Venta overload that takes no row index,
        /// then redisplays totals.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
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
        /// Copies _Venta's totals into the footer boxes and sends the total to
        /// Mensaje.EnviarDisplay. It is public and is called after every edit in this form.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // The three base amounts are rounded to 2 decimals away from zero, so 10.005 shows
                // as 10.01 rather than the 10.00 of banker's rounding. The remaining totals are
                // shown without rounding.
                txtGravados.Text = Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentos.Text = _Venta.Descuento.ToString();

                txtSubtotal.Text = _Venta.Subtotal.ToString();
                txtImpuesto.Text = _Venta.IVA.ToString();
                txtTotal.Text = _Venta.Total.ToString();

                Mensaje.EnviarDisplay(_Venta.Total.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the number of boxes for the current row.
        /// </summary>
        private bool AsignarCantidadCajas(decimal cantidadCajas)
        {
            // The lambda captures cantidadCajas, and AsignarEnCajas supplies the row index, the
            // parsed emission date and the warehouse.
            return AsignarEnCajas((indice, fechaEmision, bodegaId) => _Venta.AsignarCantidadBultos(indice, fechaEmision, bodegaId, cantidadCajas));
        }

        /// <summary>
        /// Sets the extra loose units that go on top of full boxes, by the same rules.
        /// </summary>
        private bool AsignarUnidadesAdicionalesCaja(decimal unidadesAdicionalesCaja)
        {
            return AsignarEnCajas((indice, fechaEmision, bodegaId) => _Venta.AsignarUnidadesAdicionalesBulto(indice, fechaEmision, bodegaId, unidadesAdicionalesCaja));
        }

        /// <summary>
        /// Only the warehouse is required here, not a price list, and the date is converted but not
        /// run through Fecha validation. A missing warehouse or an exception returns false.
        /// </summary>
        private bool AsignarEnCajas(Func<int, System.DateTime, int, bool> asignar)
        {
            try
            {
                // The culture is set on the current thread and stays set after this method
                // returns. Later date and number parsing on the UI thread therefore reads
                // day-first dd/MM/yyyy.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE");
                culture.DateTimeFormat.DateSeparator = ("/");
                culture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");

                culture.DateTimeFormat.LongDatePattern = ("dd/MM/yyyy hh:mm:ss tt");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                bool ok = true;

                int bodegaId = 0;
                // The warehouse comes from the selected emission point rather than cboBodegas. It
                // relies on _PuntosEmision being in the same order as the combo's items.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                // The date text is parsed with the culture set above, so 05/03 reads as the fifth
                // of March.
                ok = asignar(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId);
                MostrarTotal();

                return ok;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }
    }
}
