/*
 * Manages the detail grid of a restaurant sale form: it binds the sale's lines to the grid, fills
 * the price-list and payment-method combos, searches products and writes each edit of a line back
 * into _Venta. Most edit paths follow one pattern: read the grid's current row index, check the
 * emission point's warehouse and the price list chosen in the combo, let _Venta do the
 * calculation, then call MostrarTotal to repaint the total boxes. The key handlers send function
 * keys on the detail grid to lookup dialogs and copy each dialog's OkReturn and ValReturn into the
 * current line. Enter on the product results panel assigns the highlighted product. Each method
 * catches its own exceptions and shows them in a message box instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaRestaurante : Edicion
    {
        /// <summary>
        /// Binds the grid through _BindingSource rather than straight to _Venta.Detalle, so later
        /// ResetBindings calls on that source can make the grid reread the lines after _Venta
        /// changes them.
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
        /// Fills the price-list combo; its SelectedValue is the ListaVentaId that BuscarProducto
        /// and the Asignar methods convert to an int to price lines.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The list is kept in the _FormasPago field as well as being bound to the combo, so the
        /// class can read the payment methods without going through the control.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the products that match cadbus: orden 1 searches by code, orden 2 by name, and
        /// any other value gives an empty list. A missing price list or a caught exception gives
        /// null, so callers must treat null (abort) apart from an empty list (no matches).
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                var productos = new List<Productos>();

                // Copies the combo selection into the sale header so the search and the sale use
                // the same price list; with nothing selected, whatever ListaVentaId the sale
                // already holds is kept and can still pass the check below.
                if (cboListasVenta.SelectedIndex >= 0)
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...",
                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return null;
                }

                // Both searches filter by the sale header's BodegaId, while the Asignar methods
                // below take the warehouse from Variables.PuntoEmision.
                if (orden.Equals(1))
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);

                if (orden.Equals(2))
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);

                return productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Clears the line at the grid's current row inside _Venta and then repaints the grid and
        /// totals; with no current row, reading its Index throws and the error is shown in a
        /// message box.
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
        /// Repaints the grid and the recomputed totals.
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
        /// Puts a product on the current line. The order matters: warehouse, price list and
        /// emission date are checked before anything changes, and the old line is cleared before
        /// _Venta fills it, so a failed check leaves the line untouched.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                // The warehouse comes from the emission point settings, not from the sale header.
                var bodegaId = Variables.PuntoEmision.BodegaId;

                var listaVentaId = 0;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                // With no selection listaVentaId stays 0, so the check below shows its message and
                // stops.
                if (cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }

                // Convert.ToDateTime throws a FormatException on text that is not a date; the
                // catch then shows it and the line is not changed.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                LimpiarDetalle();

                _Venta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId,
                    listaVentaId, producto);

                // The warehouse is written onto the line after the product is assigned, so the
                // line's BodegaId ends up as the emission point's.
                _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, bodegaId);

                // The else belongs to the inner if. When CantidadBloqueada is false, the quantity
                // column is read-only for products whose GestionarSeries is "S" and editable
                // otherwise; when it is true, the column is left as it is.
                if (CantidadBloqueada == false)
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        grcCantidad.ReadOnly = true;
                    else
                        grcCantidad.ReadOnly = false;

                // ResetBindings(false) makes the bound grid reread every value without a schema
                // change, so the new product data shows up.
                _BindingSource.ResetBindings(false);

                MostrarTotal();

                _BindingSource.ResetBindings(false);

                // Focus goes back to the detail grid before ConfigurarCursorDetalle is called with
                // 1.
                grdDetalle.Select();

                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// It returns false when the warehouse or the sale list is missing. Otherwise it returns
        /// the result from _Venta. If an exception is caught, it returns false after refreshing
        /// the grid and totals.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                var resultado = true;

                var bodegaId = Variables.PuntoEmision.BodegaId;

                var listaVentaId = 0;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }
                                
                // The emission date is checked before the quantity reaches _Venta, as in
                // AsignarProducto.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The bool from _Venta is returned to the caller unchanged once the totals have
                // been repainted.
                resultado = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text),
                    bodegaId, listaVentaId, cantidad);

                MostrarTotal();

                return resultado;
            }
            catch (Exception ex)
            {
                // On failure, the grid and totals are redrawn from whatever state _Venta holds
                // before the error is shown, so the screen matches the object.
                grdDetalle.Refresh();
                MostrarTotal();
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Both the warehouse and the price list are passed to _Venta here. Unlike the product and
        /// quantity paths, the emission date is not checked.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                var bodegaId = Variables.PuntoEmision.BodegaId;

                var listaVentaId = 0;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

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
        /// The warehouse and price list only act as gates here; _Venta receives just the row index
        /// and the price.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                var bodegaId = Variables.PuntoEmision.BodegaId;

                var listaVentaId = 0;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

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
        /// Changes the discount percentage of the current line only, through the overload of
        /// _Venta.AsignarPorcentajeDescuento that takes a row index.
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
        /// Applies one discount percentage to the whole sale, through the overload without a row
        /// index.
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
        /// Public so code outside these handlers can repaint the totals. Only Gravados and
        /// NoGravados are rounded here, to 2 decimals with halves away from zero (10.125 becomes
        /// 10.13, where banker's rounding would give 10.12); the other amounts are shown as _Venta
        /// holds them. All use the current culture's number format.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                txtGravados.Text = Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();

                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();

                txtDescuentos.Text = _Venta.Descuento.ToString();

                txtSubtotal.Text = _Venta.Subtotal.ToString();

                txtImpuesto.Text = _Venta.IVA.ToString();

                txtTotal.Text = _Venta.Total.ToString();

                // The total sent to Mensaje.EnviarDisplay is the same unrounded value written to
                // txtTotal.
                Mensaje.EnviarDisplay(_Venta.Total.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles keys on the detail grid. Enter, F2 and F4 are compared by KeyCode, so they also
        /// fire with Shift, Ctrl or Alt held; the other keys are compared by KeyData and fire only
        /// without modifiers. The ifs are separate, but one keystroke matches at most one of them.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // SuppressKeyPress stops the grid's own Enter handling, which would move to
                    // the next row, so ConfigurarCursorDetalle decides where the cursor goes.
                    e.SuppressKeyPress = true;

                    ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }

                // F3 opens the lot lookup and, on OK, writes the ValReturn cast to int and the
                // dialog's Lote onto the current line.
                if (e.KeyData == Keys.F3)
                {
                    var frmConsultaLotes = new frmConsultaLotes(0);

                    frmConsultaLotes.ShowDialog();

                    if (frmConsultaLotes.OkReturn == true)
                    {

                        _Venta.AsignarLoteDetalle(grdDetalle.CurrentRow.Index, (int)frmConsultaLotes.ValReturn, frmConsultaLotes.Lote);

                        MostrarTotal();

                        grdDetalle.Refresh();
                    }
                }


                // F4 opens the VAT lookup; ValReturn goes through ToString to an int and is
                // assigned to the current line before the bindings are reset.
                if (e.KeyCode == Keys.F4)
                {
                    var frmConsultaImpuestoValorAgregado = new frmConsultaImpuestoValorAgregado();

                    frmConsultaImpuestoValorAgregado.ShowDialog();

                    if (frmConsultaImpuestoValorAgregado.OkReturn == true)
                    {
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));

                        MostrarTotal();

                        _BindingSource.ResetBindings(false);

                        grdDetalle.Select();
                    }
                }

                // F5 edits the line's series and then rebinds so the grid shows any changes.
                if (e.KeyData == Keys.F5)
                {
                    EditarSeriesProducto();

                    _BindingSource.ResetBindings(false);

                    grdDetalle.Select();
                }

                // F7 works only on lines that already have a product, and it checks the emission
                // date before opening anything.
                if (e.KeyData == Keys.F7)
                {
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }

                        // A zero quantity is replaced by 1.00 before the package dialog opens, so
                        // the dialog never starts from zero.
                        if (Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }

                        // The dialog gets the line itself and the decimal-places setting for
                        // quantities.
                        var frmConsultaBultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);

                        frmConsultaBultos.ShowDialog();

                        if (frmConsultaBultos.OkReturn == true)
                        {
                            // The quantity from the dialog goes through AsignarCantidad, so the
                            // warehouse, price-list and date checks apply again.
                            AsignarCantidad(Convert.ToDecimal(frmConsultaBultos.ValReturn));

                            grdDetalle.Refresh();
                        }
                    }
                }

                // F8 lists the prices of this line's product at the warehouse. The chosen
                // ValReturn is applied as the unit price, while the list id passed to _Venta is
                // still the combo's.
                if (e.KeyData == Keys.F8)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        var bodegaId = Variables.PuntoEmision.BodegaId;

                        int listaVentaId = 0;

                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            // This return ends the whole handler; no later key check is needed,
                            // since only F8 got this far.
                            return;
                        }

                        if (cboListasVenta.SelectedIndex >= 0)
                            listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                        if (listaVentaId <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        var frmConsultaListasVenta = new frmConsultaListasVenta(bodegaId, _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);

                        frmConsultaListasVenta.ShowDialog();

                        if (frmConsultaListasVenta.OkReturn == true)
                        {

                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, Convert.ToDecimal(frmConsultaListasVenta.ValReturn));

                            MostrarTotal();

                            grdDetalle.Refresh();
                        }
                    }
                }

                // F9 works only on lines marked Seleccionado. The description is seeded with the
                // current product name before the dialog opens. On OK, the line's additional data
                // is replaced and the line takes the edited description as its name.
                if (e.KeyData == Keys.F9)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;

                        var frmEdicionDatosAdicionalesDetalleVenta = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);

                        frmEdicionDatosAdicionalesDetalleVenta.ShowDialog();

                        if (frmEdicionDatosAdicionalesDetalleVenta.OkReturn == true)
                        {
                            DatoAdicionalDetalleVenta datoAdicional = (DatoAdicionalDetalleVenta)frmEdicionDatosAdicionalesDetalleVenta.ValReturn;

                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datoAdicional;

                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = datoAdicional.Descripcion;
                        }
                    }
                }

                // F10 works only when Modo_Calculo_Bulto_Producto is "AVANZADO" in any letter
                // case, and only on lines with a product.
                if (e.KeyData == Keys.F10)
                {
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                            var frmConsultaUnidadMedida = new frmConsultaUnidadMedida(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);

                            frmConsultaUnidadMedida.ShowDialog();

                            if (frmConsultaUnidadMedida.OkReturn == true)
                            {
                                var bodegaId = Variables.PuntoEmision.BodegaId;

                                int listaVentaId = 0;

                                int unidadMedidaId = 0;

                                if (bodegaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una bodega.");
                                    return;
                                }

                                if (cboListasVenta.SelectedIndex >= 0)
                                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                                if (listaVentaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                    return;
                                }

                                unidadMedidaId = Convert.ToInt32(frmConsultaUnidadMedida.ValReturn);

                                if (unidadMedidaId <= 0)
                                    MessageBox.Show("Seleccione una unidad de medida.");

                                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                {
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                                }

                                // The package dialog opens only after a unit has been picked;
                                // cancelling it leaves the line's unit as it was.
                                var frmConsultaBultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);

                                frmConsultaBultos.ShowDialog();

                                if (frmConsultaBultos.OkReturn == true)
                                {
                                    // The unit is assigned before the quantity, and both happen
                                    // only when the package dialog is confirmed.
                                    _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, unidadMedidaId, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);

                                    AsignarCantidad(Convert.ToDecimal(frmConsultaBultos.ValReturn));

                                    grdDetalle.Refresh();
                                }

                                // Totals are repainted even when the package dialog was cancelled.
                                MostrarTotal();

                                grdDetalle.Refresh();
                            }
                        }
                    }
                }

                // F11 works only when Gestionar_Multiples_Bodegas_Venta is "S". The warehouse
                // dialog gets the line's product, its current warehouse and the parsed emission
                // date, and the chosen warehouse is written onto the line.
                if (e.KeyData == Keys.F11)
                {
                    if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    {
                        var bodegaId = Variables.PuntoEmision.BodegaId;

                        if (bodegaId <= 0)
                            MessageBox.Show("Seleccione una bodega.");

                        var frmConsultaBodegas = new frmConsultaBodegas(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId, _Venta.Detalle[grdDetalle.CurrentRow.Index].BodegaId, Convert.ToDateTime(txtFechaEmision.Text));

                        frmConsultaBodegas.ShowDialog();

                        if (frmConsultaBodegas.OkReturn == true)
                        {
                            _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, (int)frmConsultaBodegas.ValReturn);

                            MostrarTotal();

                            grdDetalle.Refresh();
                        }
                    }
                }


                // F12 toggles PasswordAdmin. When it is off, a correct password for the "admin"
                // user, checked through Usuarios, unlocks price editing. When it is on, it is
                // turned off and AplicarPermisos sets the column permissions again.
                if (e.KeyData == Keys.F12)
                {
                    if (PasswordAdmin == false)
                    {
                        var frmPasswordAdmin = new frmPasswordAdmin();

                        frmPasswordAdmin.ShowDialog();

                        if (frmPasswordAdmin.OkReturn == true)
                        {

                            var pass = (string)frmPasswordAdmin.ValReturn;

                            var resultado = Ixmezo.Negocio.Sistema.Usuarios.Get().ValidarPassword("admin", pass);

                            if (resultado == true)
                            {
                                PasswordAdmin = true;

                                grcPrecioUnitario.ReadOnly = false;

                                // Exactly one of discount percentage and sale price becomes
                                // editable, chosen by Tipo_Calculo_Descuento_Producto; the unit
                                // price is unlocked in both cases.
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
        /// Handles keys on the product results panel. KeyData is compared, so keys pressed with
        /// modifiers are ignored. Enter picks from _Productos by the results grid's row index, so
        /// that list must be in the same order as the grid's rows.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        // The panel is hidden before the product is assigned, so it closes even
                        // when AsignarProducto stops on a failed check.
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape both close the panel without choosing a product and send
                    // focus back to the detail grid.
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
    }
}
