/*
 * Sets up a sale-editing form and keeps its detail grid and totals in step with the sale object
 * `_Venta`. The three `ConfigurarCliente*` methods fill in the default customer and, in two of
 * them, the seller. They read the global `Variables.Parametros`, and `documentoId` picks between
 * the `_Factura` and `_Nota_Venta` settings. `ConsultarDetalle` binds `grdDetalle` to
 * `_Venta.Detalle` through `_BindingSource`. The later methods pass `grdDetalle.CurrentRow.Index`
 * to `_Venta` as the position of the detail line they change. Each assignment first checks that a
 * warehouse (`cboBodegas`) and a price list (`cboListasVenta`) are selected, then hands the change
 * to `_Venta`. After that, `MostrarTotal` copies the recalculated totals into the text boxes and
 * the external display. Every method catches its own exceptions and shows them in a message box,
 * so no error reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Ventas;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Lite : Formularios.Edicion
    {
        #region Metodos
        /// <summary>
        /// Uses `BuscarTercero` and `BuscarVendedor` to load the default customer and seller by
        /// code. Only `documentoId` 6 reads the `_Factura` parameters; any other value, 0 included,
        /// reads the `_Nota_Venta` ones. The customer, seller and focus steps run in that order, so
        /// focus is decided only after both lookups have finished.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                if (documentoId.Equals(6))
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }
                    // This flag is compared with a case-sensitive `Equals("S")` after
                    // `ToString()`. The other flags use `ToUpper()` first, so a lowercase "s"
                    // matches them but not this one.
                    if (Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // Looks up the seller records tied to `Variables.Tercero.TerceroId`. Only
                        // the first entry, `X[0]`, is used.
                        List<Ixmezo.Entidades.TerceroVendedor> X = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        // With an empty list no seller is set and the seller fields stay enabled.
                        // Because the default-seller block below is an else-if, it is not tried
                        // either in that case.
                        if (X.Count > 0)
                        {
                            txtCodigoVendedor.Text = X[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                            // Disabling both seller boxes keeps the user from replacing the seller
                            // that came from the `Variables.Tercero` lookup.
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    }
                    // Here only an explicit "N" sends focus to the customer name. Any other value,
                    // "S" or empty included, goes to the grid.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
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
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }
                    if (Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroVendedor> X = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (X.Count > 0)
                        {
                            txtCodigoVendedor.Text = X[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    }
                    // In this branch focus goes to the customer name when a default customer is
                    // configured ("S"); any other value sends it to the grid.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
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
        /// Does the same job as `ConfigurarClienteVendedor` but does not search for the customer by
        /// code. It copies the identification and name from the cached
        /// `Variables.Cliente_Predeterminado_*` objects. It then attaches them to `_Venta` with
        /// `AsignarTercero`. After that it pulls the discount type, credit limit, price list and
        /// payment method from `_Venta.TerceroCliente` into the form.
        /// </summary>
        private void ConfigurarClienteVendedorRemoto(int documentoId)
        {
            try
            {
                if (documentoId.Equals(6))
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        txtIdentificacion.Text = Variables.Cliente_Predeterminado_Factura.Identificacion;
                        txtNombreCliente.Text = Variables.Cliente_Predeterminado_Factura.Nombre;
                        // This call must come before the following lines, because they read
                        // `_Venta.Tercero` and `_Venta.TerceroCliente`, which it sets.
                        _Venta.AsignarTercero(Variables.Cliente_Predeterminado_Factura, Variables.TerceroCliente_Predeterminado_Factura);
                        txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                        TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                        MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                        // Setting `SelectedValue` only selects an item once `ConsultarListasVenta`
                        // has set the data source and `ValueMember`. The same holds for
                        // `cboFormasPago` with `ConsultarFormasPago`.
                        cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                        cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;
                        SettingFocus(2);
                        btnModificarTercero.Enabled = true;
                        // Only in the invoice branch, and only when this flag is "S", is the
                        // customer's receivable balance checked. The check uses the current
                        // establishment.
                        if (Variables.Parametros.Validar_Maximo_Credito_Clientes.ToUpper().Equals("S"))
                        {
                            // A balance above zero turns the identification and name boxes red
                            // with white text. A balance of zero or less leaves the colours as
                            // they were, so a red colour from earlier stays on screen.
                            if (Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarBalancePorTercero(Variables.Establecimiento.EstablecimientoId, _Venta.Tercero.TerceroId) > 0)
                            {
                                txtIdentificacion.BackColor = System.Drawing.Color.Red;
                                txtIdentificacion.ForeColor = Color.White;
                                txtNombreCliente.BackColor = Color.Red;
                                txtNombreCliente.ForeColor = Color.White;
                            }
                        }
                    }
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroVendedor> X = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (X.Count > 0)
                        {
                            txtCodigoVendedor.Text = X[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        // The cached seller's name is written into `txtNombreVendedor` before
                        // `BuscarVendedor` runs with the code.
                        txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                        txtNombreVendedor.Text = Variables.Vendedor_Predeterminado_Factura.Nombre;
                        // The default seller is assigned to the sale by its code.
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                        // The focus set here is not final. The block just below runs next and sets
                        // focus again from `Predeterminar_Cliente_Factura`.
                        ConfigurarCursorDetalle(3);
                        grdDetalle.Focus();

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
                    // The sale-note branch fills the same customer fields. It does not call
                    // `SettingFocus(2)`, enable `btnModificarTercero` or run the credit-balance
                    // check.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        txtIdentificacion.Text = Variables.Cliente_Predeterminado_Nota_Venta.Identificacion;
                        txtNombreCliente.Text = Variables.Cliente_Predeterminado_Nota_Venta.Nombre;
                        _Venta.AsignarTercero(Variables.Cliente_Predeterminado_Nota_Venta, Variables.TerceroCliente_Predeterminado_Nota_Venta);
                        txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                        TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                        MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                        cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                        cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;
                    }
                    if (Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroVendedor> X = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (X.Count > 0)
                        {
                            txtCodigoVendedor.Text = X[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                        // The name comes from the cached
                        // `Variables.Vendedor_Predeterminado_Nota_Venta` object, the same way as
                        // in the invoice branch.
                        txtNombreVendedor.Text = Variables.Vendedor_Predeterminado_Nota_Venta.Nombre;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                        ConfigurarCursorDetalle(3);
                        grdDetalle.Focus();
                    }
                    // As in `ConfigurarClienteVendedor`, the sale-note branch sends focus to the
                    // customer name only when a default customer is configured ("S").
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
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
        /// Handles only the customer half of `ConfigurarClienteVendedor`: it sets the default code,
        /// calls `BuscarTercero` and chooses focus. The seller fields are left untouched.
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
                    // For invoices only an explicit "N" focuses the customer name; any other value
                    // focuses the grid.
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


                    // For sale notes a configured default customer ("S") focuses the name box;
                    // anything else focuses the grid.
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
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
        /// Binds the grid to `_Venta.Detalle` through the shared `_BindingSource`. Grid rows and
        /// detail entries then line up by index. This is what lets the methods below pass
        /// `CurrentRow.Index` straight to `_Venta`.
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
        /// Fills the price-list combo from the cached `Variables.ListasVenta`. It shows `Codigo`
        /// and returns `ListaVentaId` as `SelectedValue`.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = Variables.ListasVenta;
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Keeps the shared `Variables.FormasPago` list in `_FormasPago` and binds the combo to it.
        /// The combo shows `Nombre` and returns `FormaPagoId`.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                _FormasPago = Variables.FormasPago;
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
        /// Searches products within the selected warehouse and price list. `orden` 1 searches by
        /// code and 2 by name. Any other `orden` returns the empty list created at the start. A
        /// missing warehouse or price list, or an exception, returns null instead, so callers must
        /// handle null as well as an empty list.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> X = new List<Ixmezo.Clases.Productos>();
                if (cboBodegas.SelectedIndex >= 0)
                {
                    // Writes the combo choice into `_Venta.BodegaId`. With no selection, the value
                    // already held by `_Venta` is kept and still passes the check below if it is
                    // positive.
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }
                // The price list follows the same rule: the combo choice overrides
                // `_Venta.ListaVentaId`, and with no selection the value already stored is
                // checked.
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
                    X = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }
                if (orden.Equals(2))
                {
                    X = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }
                return X;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Clears the detail line under the grid cursor in `_Venta`, then redraws the grid and
        /// totals. When the grid has no current row, `CurrentRow` is null. The exception that
        /// follows is caught and shown, and nothing is cleared.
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
        /// Puts a chosen product on the current grid line. Unlike `BuscarProducto`, the warehouse
        /// and price list are read only from the combos, with no fallback to `_Venta`, and a
        /// missing one stops with a plain message box.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaid = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }
                // The emission date is parsed and validated before anything changes. An
                // unparseable date, or one rejected by `Fecha.Validar`, throws into the catch
                // block and leaves the line as it was.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                // The line is cleared before the new product is assigned. If
                // `AsignarProductoRemoto` then fails, the line is left empty rather than holding
                // the previous product.
                LimpiarDetalle();
                _Venta.AsignarProductoRemoto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaid, listaventaid, producto);
                // `_Bodegas` is indexed by the combo's `SelectedIndex`, so it must list the
                // warehouses in the same order as `cboBodegas`.
                _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, bodegaid, _Bodegas[cboBodegas.SelectedIndex]);
                // When `CantidadBloqueada` is set, the quantity column keeps whatever read-only
                // state it had. Otherwise it becomes read-only for products whose
                // `GestionarSeries` is "S" and editable for all others.
                if (!CantidadBloqueada)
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
                MostrarTotal();
                // `ResetBindings(false)` refreshes the values shown in the grid without rebuilding
                // its columns. The grid then reflects the line `_Venta` just filled.
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns the result of `_Venta.AsignarCantidad` for the current line. It returns false
        /// when the warehouse or price list is missing or when any exception is caught. The totals
        /// are redisplayed even when `_Venta` rejects the quantity.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaid = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }
                // As in `AsignarProducto`, the date must parse and pass `Fecha.Validar`; otherwise
                // the quantity is not applied.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                bool ok = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaid, listaventaid, cantidad);
                MostrarTotal();
                return ok;
            }
            catch (Exception ex)
            {
                // On an exception the grid is refreshed and the totals are redisplayed. Execution
                // then falls through to return false.
                grdDetalle.Refresh();
                MostrarTotal();
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Sets the unit price of the current line. It passes the warehouse and price list along,
        /// and unlike quantity and product it does not validate the emission date.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaid = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaid, listaventaid, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Checks that a warehouse and a price list are selected. Only the line index and price are
        /// then passed to `_Venta.AsignarPrecioVenta`.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                int bodegaid = 0;
                int listaventaid = 0;
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaid = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaventaid = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaventaid <= 0)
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
        /// Applies a discount percentage to the current grid line only. It calls the overload of
        /// `_Venta.AsignarPorcentajeDescuento` that takes a line index.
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
        /// Calls the overload without a line index and redisplays the totals. No warehouse or
        /// price-list check is made.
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
        /// Public, so other code can refresh the totals after changing `_Venta`. It copies the
        /// totals held by `_Venta` into the text boxes and then sends the total to the external
        /// display through `Mensaje.EnviarDisplay`.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {

                // The three base amounts are rounded to 2 decimals, with halves going away from
                // zero. For example, 10.125 is shown as 10.13, where the default banker's rounding
                // would give 10.12.
                txtGravados.Text = Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                // Discount, subtotal, tax and total are shown exactly as `_Venta` returns them,
                // with no rounding here.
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
        #endregion
    }
}
