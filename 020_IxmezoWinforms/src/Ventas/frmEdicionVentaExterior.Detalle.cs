/*
 * Handles the detail grid and footer of a sale edit form: it loads a sale into _Venta, binds its
 * line items to grdDetalle through _BindingSource, fills the price list and payment method combos,
 * and applies line edits. The product, quantity and price handlers read the warehouse and price
 * list from their combos and stop with a message when either is missing. They then hand the change
 * to _Venta, keyed by the grid's current row index, and call MostrarTotal to copy the recalculated
 * totals into the footer boxes. Flags in Variables.Parametros, compared as "S"/"N" strings, decide
 * which columns show and which client and seller are preset. Every method catches its own
 * exceptions and shows the message, so none reach the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

#endregion

using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;
using TerceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExterior : Edicion
    {
        /// <summary>
        /// Loads the sale identified by document type, series and number into _Venta. When no sale
        /// matches, the form is left as it is.
        /// </summary>
        private void BuscarVenta(int documentoId, String serie, int numero)
        {
            try
            {
                try
                {
                    // Buscar reports whether a sale was found, and the mode is checked only in
                    // that case; a sale in Modo.Consulta switches the fields to configuration 2.
                    if (_Venta.Buscar(documentoId, serie, numero))
                    {
                        if (_Venta.Modo.Equals(Modo.Consulta))
                            ConfigurarCampos((short)2);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks the grid columns and footer layout from Calcular_Descuento_Por_Producto_Venta,
        /// compared without regard to case. "N" hides the per-line price, discount and subtotal
        /// columns and shows the footer discount percentage box. Any other value, including an
        /// empty one, shows those columns and hides that box.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcPrecioVenta.Visible = false;
                    grcValorDescuentoPrecioVenta.Visible = false;
                    grcPorcentajeDescuento.Visible = false;
                    grcSubtotalDescuentoPrecioVenta.Visible = false;
                    grcSubtotalPrecioVenta.Visible = false;
                    grcIVA.Visible = true;
                    // The label carries the tax rate, e.g. a Porcentaje_Impuesto_Producto of 15
                    // gives "Subtotal: 15 %".
                    lblGravados.Text = "Subtotal: " + Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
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

                    // These offsets are relative, so each call moves the six footer controls 50
                    // pixels further right. Calling the method twice with per-line discounts on
                    // shifts them 100 pixels, so it should run once per form instance.
                    this.lblGravados.Left += 50;
                    this.lblNoGravados.Left += 50;
                    this.lblExcentos.Left += 50;
                    this.txtGravados.Left += 50;
                    this.txtNoGravados.Left += 50;
                    this.txtExcentos.Left += 50;
                    // With the per-line discount columns visible, the footer percentage box is
                    // hidden.
                    this.txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Presets client and seller for a new document. Document id 6 reads the _Factura
        /// parameters and any other id reads the _Nota_Venta ones; both branches take the same
        /// steps. A client is preset only when its flag is "S". The seller comes from the current
        /// user when Procesar_Codigo_Vendedor_Usuario_Venta is "S", and from the predetermined
        /// seller parameter otherwise.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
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
                    // This comparison has no ToUpper, so only an exact uppercase "S" turns on the
                    // user-linked seller; "s" falls through to the predetermined seller branch.
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // Looks up seller records tied to Variables.Tercero. The first match's
                        // code is loaded and both seller fields are disabled so it can't be
                        // edited. With no match, the seller fields stay as they were and the
                        // predetermined seller is not tried.
                        List<Entidades.TerceroVendedor> item =
                            TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (item.Count > 0)
                        {
                            this.txtCodigoVendedor.Text = item[0].Codigo;
                            this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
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

                    // Focus goes to the client name only for "N". Any other value, e.g. "X", skips
                    // the client preset above yet still moves focus to the grid with cursor
                    // configuration 3.
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle((short)3);
                    }
                }
                else
                {
                    // Same steps as the branch above, driven by the Nota_Venta parameters.
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }
                    // As with the other branch, only an exact uppercase "S" selects the
                    // user-linked seller.
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Entidades.TerceroVendedor> item =
                            TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (item.Count > 0)
                        {
                            this.txtCodigoVendedor.Text = item[0].Codigo;
                            this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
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
                    // As above, only "N" leaves focus on the client name; any other value sends it
                    // to the grid.
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle((short)3);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Performs only the client half of ConfigurarClienteVendedor: the same preset and focus
        /// rules, without touching the seller fields.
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
                        ConfigurarCursorDetalle((short)3);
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
                        ConfigurarCursorDetalle((short)3);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the line items through _BindingSource so that the ResetBindings calls elsewhere
        /// can make the grid re-read rows after _Venta changes them.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Venta.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarListasVenta()
        {
            try
            {
                // The combo shows Codigo and holds ListaVentaId as its value. BuscarProducto and
                // the Asignar methods read that SelectedValue as the price list id.
                cboListasVenta.DataSource = ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                // The list is kept in _FormasPago as well as bound to the combo, so other code can
                // reach the payment method entries directly.
                _FormasPago = FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the products matching cadbus in the selected warehouse and price list: orden 1
        /// searches by code, 2 by name, and any other value gives an empty list. It returns null
        /// when a combo check fails or an error occurs, so callers must tell null apart from an
        /// empty result.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> lista = new List<Ixmezo.Clases.Productos>();
                // Unlike the Asignar methods, this writes the selection into _Venta. With no
                // selection the previous value stays, e.g. a loaded sale with BodegaId 3 still
                // searches warehouse 3.
                if (cboBodegas.SelectedIndex >= 0)
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                // Rejects both a missing selection on a sale with no warehouse and any
                // non-positive id.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }

                // Like the warehouse, an unselected combo keeps _Venta's previous ListaVentaId.
                if (cboListasVenta.SelectedIndex >= 0)
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return null;
                }

                if (orden.Equals(1)) //codigo
                {
                    lista = Ixmezo.Negocio.Sistema.Productos.Get()
                        .ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }

                if (orden.Equals(2)) //nombre
                {
                    lista = Ixmezo.Negocio.Sistema.Productos.Get()
                        .ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }

                return lista;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Clears the current grid row in _Venta, redraws the grid and refreshes the totals.
        /// Without a current row, CurrentRow is null and the resulting exception is caught and
        /// shown.
        /// </summary>
        private void LimpiarDetalle()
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
        /// Redraws the grid and refreshes the footer from the values _Venta already holds.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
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
        /// Places a product on the current grid row. The order matters: the combos and the emission
        /// date are checked first, so an invalid or unparsable date throws before LimpiarDetalle
        /// and leaves the row untouched. The row is cleared before AsignarProducto, so no values
        /// from the previous product remain. The warehouse is then stamped on the line.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }

                // Convert.ToDateTime throws on text that is not a date, and the catch below shows
                // that message.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get()
                    .Validar(Convert.ToDateTime(txtFechaEmision.Text));

                LimpiarDetalle();

                _Venta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId,
                    listaVentaId, producto);
                _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, bodegaId);

                // When CantidadBloqueada is set, the quantity column keeps whatever ReadOnly state
                // it already has. Otherwise it becomes read-only exactly when the chosen product's
                // GestionarSeries is "S".
                if (!CantidadBloqueada)
                {
                    if ((_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S")))
                        grcCantidad.ReadOnly = true;
                    else
                        grcCantidad.ReadOnly = false;
                }

                // Makes the grid re-read every bound row, so the values _Venta just wrote to the
                // line appear.
                _BindingSource.ResetBindings(false);

                MostrarTotal();

                _BindingSource.ResetBindings(false);

                // Returns focus to the grid and applies cursor configuration 1 for the next entry.
                grdDetalle.Select();
                ConfigurarCursorDetalle((short)1);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        
        /// <summary>
        /// Returns the result of _Venta.AsignarCantidad, or false when no warehouse or price list
        /// is selected. If an exception is thrown, the grid and totals are refreshed, the error is
        /// shown, and the method returns false.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool rpta = true;

                int bodegaId = 0;
                int listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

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

                // The date is validated before the quantity is applied. If it fails, the catch
                // redraws the grid and totals so the display still matches _Venta.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get()
                    .Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The date, warehouse and price list go along with the quantity, so _Venta can
                // work out the line with them. Its boolean result is passed straight back to the
                // caller.
                rpta = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index,
                    Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);
                MostrarTotal();

                return rpta;
            }
            catch (Exception e)
            {
                grdDetalle.Refresh();
                MostrarTotal();
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Sets the unit price on the current row after the same warehouse and price list checks as
        /// AsignarCantidad. Both ids are passed to _Venta, but the emission date is not validated
        /// here.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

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

                // The row index comes from the grid's current row, so the grid's position and
                // _Venta.Detalle's order must match.
                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, precioUnitario);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Sets the sale price on the current row. The warehouse and price list are still required
        /// even though _Venta receives only the row and the price, so the edit is refused while
        /// either combo is empty.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a discount percentage to the current line only. No combo checks are made, so it
        /// works without a warehouse or price list.
        /// </summary>
        private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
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

        /// <summary>
        /// Applies the percentage to the whole sale through the _Venta overload that takes no row
        /// index, then refreshes the footer.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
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
        /// Copies _Venta's totals into the footer. Gravados, NoGravados and Excentos are rounded to
        /// two places with halves away from zero, e.g. 10.125 shows as 10.13 and -10.125 as -10.13.
        /// Descuento, Subtotal, IVA and Total are shown unrounded, using the current culture's
        /// default decimal text.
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

                // On every refresh the unrounded total is also sent as text to
                // Mensaje.EnviarDisplay.
                Ixmezo.Mensajes.Mensaje.EnviarDisplay(_Venta.Total.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
