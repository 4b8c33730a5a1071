/*
 * Fills a sale form's client and vendor fields from the defaults in Variables.Parametros, loads
 * the price-list and payment-method combos, and binds the sale's line items to the detail grid.
 * Each edit on a line (product, quantity, unit price, sale price, discount) takes the row index
 * from grdDetalle.CurrentRow, passes it to the shared _Venta object, and then calls MostrarTotal
 * so the summary boxes follow the new amounts. The warehouse and price-list ids come from the
 * selected values of cboBodegas and cboListasVenta, so those combos must be loaded and set before
 * a product, quantity or price is applied. Every method here catches its own exceptions and shows
 * the message in a MessageBox instead of passing the error to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;

using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms;
using Ixmezo.Winforms.Formularios;
using Producto = Ixmezo.Entidades.Producto;
using DocumentoCatalogo = Ixmezo.Configuracion.Entidades.DocumentoCatalogo;
using FormaPago = Ixmezo.Entidades.FormaPago;
using Label = Ixmezo.Winforms.Controles.Label;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using Venta = Ixmezo.Negocio.Ventas.Venta;
using Ixmezo.Anexos;
using Producto_ = Ixmezo.Clases.Productos;
using Ixmezo.Mensajes;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// Clase para gestionar la Factura
    /// </summary>
    public partial class frmEdicionVenta_Remoto : Edicion
    {
        #region Metodos

        /// <summary>
        /// Sets the default client and vendor for a new document and then moves focus. Only the
        /// Factura id takes the first branch. Any other document id uses the Nota_Venta parameters.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                // The two branches differ only in which parameter set they read. A change to one
                // usually needs the same change in the other.
                if (documentoId.Equals((int)DocumentoCatalogo.Factura))
                {
                    /*Cliente*/
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        // The client code goes into the text box first, and BuscarTercero then
                        // looks it up by code from that text.
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, (int)OrdenTercero.Codigo);
                    }
                    /*Vendedor*/
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // Reads the vendor records linked to the logged-in tercero
                        // (Variables.Tercero) and uses the first one. If the list is empty,
                        // nothing is set, the vendor fields stay editable, and the default-vendor
                        // parameter is not consulted.
                        List<Ixmezo.Entidades.TerceroVendedor> lstTerceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (lstTerceroVendedor.Count > 0)
                        {
                            txtCodigoVendedor.Text = lstTerceroVendedor[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, (int)OrdenTercero.Codigo, true);
                            // The vendor fields are locked so the user cannot sell under a
                            // different vendor than the one tied to their account.
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        // This runs only when the per-user vendor flag is off. That flag is
                        // compared as written with no ToUpper, so a lowercase "s" counts as off
                        // there.
                        if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                        {
                            txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                            BuscarVendedor(txtCodigoVendedor.Text, (int)OrdenTercero.Codigo, true);
                        }
                    }
                    /*Posicionamiento*/
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        // Only an exact "N" (in any case) sends focus to the client name. Any
                        // other value, including an empty one, sends focus to the grid.
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        // Puts the grid cursor with ConfigurarCursorDetalle(3) so entry can start
                        // on the detail lines as soon as a default client is filled in.
                        ConfigurarCursorDetalle(3);
                    }
                }
                else
                {
                    /*Cliente*/
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        // The same lookup as the Factura branch, but it uses the Nota_Venta
                        // default client code.
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, (int)OrdenTercero.Codigo);
                    }
                    /*Vendedor*/
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // The same per-user vendor lookup as the Factura branch. The first linked
                        // record wins.
                        List<Ixmezo.Entidades.TerceroVendedor> lstTerceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (lstTerceroVendedor.Count > 0)
                        {
                            txtCodigoVendedor.Text = lstTerceroVendedor[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, (int)OrdenTercero.Codigo, true);
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                        {
                            // The Nota_Venta default vendor is used only when the per-user vendor
                            // flag is off.
                            txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                            BuscarVendedor(txtCodigoVendedor.Text, (int)OrdenTercero.Codigo, true);
                        }
                    }
                    /*Posicionamiento*/
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        // Only an exact "N" moves focus to the client name. Otherwise the grid
                        // gets focus.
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
                // A failed lookup or parameter read stops the remaining steps. For example, if
                // BuscarTercero throws, the vendor is not set and focus does not move.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as ConfigurarClienteVendedor but without the vendor steps. It fills the default
        /// client for the document type and positions focus.
        /// </summary>
        private void ConfigurarCliente(int documentoId)
        {
            try
            {
                // A Factura gets its own parameters, and every other document id gets the
                // Nota_Venta ones.
                if (documentoId.Equals((int)DocumentoCatalogo.Factura))
                {
                    /*Cliente*/
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        // The code is written to txtCodigoTercero before BuscarTercero reads it
                        // back as the search text.
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, (int)OrdenTercero.Codigo);
                    }
                    /*Posicionamiento*/
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        // With a default client the user goes straight to the grid. The argument 3
                        // is the same one ConfigurarClienteVendedor uses.
                        ConfigurarCursorDetalle(3);
                    }
                }
                else
                {
                    /*Cliente*/
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        // The Nota_Venta default client code is used for every document that is
                        // not a Factura.
                        txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, (int)OrdenTercero.Codigo);
                    }
                    /*Posicionamiento*/
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        // Focus goes to the client name only when the Nota_Venta default is
                        // exactly "N".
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
        /// Binds the sale's line list to the grid through _BindingSource. Later edits change
        /// _Venta.Detalle, and AsignarProducto calls ResetBindings on the same source to redraw the
        /// grid.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // The binding source is filled before the grid is attached, so the grid takes its
                // columns and rows from _Venta.Detalle through _BindingSource.
                _BindingSource.DataSource = _Venta.Detalle; 
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the price lists into cboListasVenta. The selected ListaVentaId is later read by
        /// the product search and by the quantity and price methods.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = ListasVenta.Get().ConsultarOrdenOrden();
                // The member names must match property names on the returned items. ValueMember
                // makes SelectedValue return the ListaVentaId that the methods below convert with
                // Convert.ToInt32.
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the payment methods and also keeps the list in _FormasPago, so other code can use
        /// it without reading the combo.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                _FormasPago = FormasPago.Get().ConsultarOrdenCodigo();                         
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                // SelectedValue on this combo returns FormaPagoId.
                cboFormasPago.ValueMember = "FormaPagoId";              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches products by code or by name, limited to the selected warehouse and price list.
        /// It returns null when a warehouse or price list is missing or when an error is shown, and
        /// an empty list when orden matches neither search mode.
        /// </summary>
        private List<Producto_> BuscarProducto(int orden, string cadbus)
        {  
            try
            {
                // Starts as an empty list, so an orden that is neither Codigo nor Nombre returns
                // an empty list rather than null.
                List<Producto_> lstProductos = new List<Producto_>();
                /*A.- Se obtienen los datos del las cajas de texto y los combos por única vez*/
                if (cboBodegas.SelectedIndex >= 0)
                {
                    // Unlike AsignarProducto, this writes the ids into _Venta itself. With no
                    // selection the old _Venta.BodegaId stays, so a warehouse chosen earlier still
                    // passes the check below.
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                // Zero or a negative id counts as no warehouse. Focus moves to the combo so the
                // user can pick one, and null tells the caller no search ran.
                if (!(_Venta.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return null;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    // Same handling as the warehouse: a missing selection keeps the ListaVentaId
                    // already stored on _Venta.
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                }
                if (!(_Venta.ListaVentaId > 0))
                {
                    MessageBox.Show("Seleccione un lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboListasVenta.Focus();
                    return null;
                }

                // The two checks are separate ifs, but orden can match only one of the two
                // OrdenProducto values, so at most one query runs.
                if (orden.Equals((int)OrdenProducto.Codigo))
                {                   
                    lstProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }
                if (orden.Equals((int)OrdenProducto.Nombre))
                {                    
                    // Name search uses the same warehouse and price list as code search. cadbus is
                    // passed through unchanged.
                    lstProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);                    
                }

                return lstProductos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning null here lets callers tell a failed search from a search that found
                // nothing, which returns an empty list.
                return null;
            }
        }

        /// <summary>
        /// Clears the line at the grid's current row in _Venta, then redraws the grid and totals so
        /// the cleared amounts drop out of the summary.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // Works on grdDetalle.CurrentRow. With no current row this throws, and the catch
                // shows the message.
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
        /// Only redraws the grid and recalculates the displayed totals from what _Venta already
        /// holds.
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
        /// Puts a product on the current grid line. It checks the warehouse, price list and
        /// emission date, clears the line, asks _Venta to fill it, sets its warehouse, and then
        /// refreshes the display and moves the cursor to the quantity column.
        /// </summary>
        private void AsignarProducto(Producto_ producto)
        {
            try
            {
                // Local ids are used here, so unlike BuscarProducto this method does not change
                // _Venta.BodegaId or _Venta.ListaVentaId.
                int bodegaId = 0;
                int listaVentaId = 0;

                /*Validar captura de datos necesarios*/
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (!(bodegaId > 0))
                {
                    // A plain MessageBox with no title or icon. The method returns before the line
                    // is touched.
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (!(listaVentaId > 0))
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }
                // The emission date is parsed and validated before anything changes. Text that
                // Convert.ToDateTime cannot parse throws here, so the line keeps its old product.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // Clearing first removes the values of the previous product on this line before
                // the new one is assigned.
                LimpiarDetalle();

                // The same row index, date, warehouse and price list go to _Venta. The product
                // then gets the warehouse set for the line in the next call.
                _Venta.AsignarProductoRemoto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, producto);
                _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, bodegaId);

                // When the quantity is locked for the whole form, the column's read-only state is
                // left as it is.
                if (!this.CantidadBloqueada)
                {
                    // A product with GestionarSeries "S" makes the quantity column read-only. Any
                    // other value makes it editable again, so moving from a serial product to a
                    // normal one unlocks the column.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    {
                        //Bloquear la columna de la cantidad porque ya se donde la cantidad es igual 1
                        grcCantidad.ReadOnly = true;
                    }
                    else
                    {
                        //Desbloquear la columna de la cantidad porque ya se donde la cantidad es diferente a 1
                        grcCantidad.ReadOnly = false;
                    }
                }

                // Resetting the bindings makes the grid show the values _Venta just put on the
                // line. It is done again after MostrarTotal.
                _BindingSource.ResetBindings(false);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                // Sends the cursor to the quantity cell of the same line, ready for the next
                // entry.
                ConfigurarCursorDetalle((int)ColumnaDetalle.CantidadProducto);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the quantity on the current line and returns whether _Venta accepted it. A missing
        /// warehouse or price list, a bad date, or any exception returns false, so the caller can
        /// keep the user on the cell.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            // Starts as true, but every successful path replaces it with the result from
            // _Venta.AsignarCantidad.
            bool result = true;
            
            try
            {                
                int bodegaId = 0;
                int listaVentaId = 0;

                //Validar captura de datos necesarios
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (!(bodegaId > 0))
                {
                    // Returns false here without recalculating totals, because nothing changed.
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (!(listaVentaId > 0))
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }
                // The date is checked before the quantity is applied, just as in AsignarProducto.
                // An invalid date goes to the catch and returns false.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // _Venta gets the date, warehouse and price list along with the quantity. Its
                // boolean result is what the method returns.
                result=_Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);
                               
                // The totals are refreshed whether _Venta returned true or false.
                MostrarTotal();
            }
            catch (Exception ex)
            {
                // The grid and totals are redrawn even when the assignment fails.
                grdDetalle.Refresh();
                // Recalculated after a failure too, so the summary matches whatever _Venta now
                // holds for the line.
                MostrarTotal();
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return result;
        }

        /// <summary>
        /// Sets a unit price on the current line after the same warehouse and price-list checks.
        /// Unlike quantity, it does not check the emission date.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {                
                int bodegaId = 0;
                int listaVentaId = 0;

                //Validar captura de datos necesarios
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (!(bodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (!(listaVentaId > 0))
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The warehouse and price list go along with the price, so _Venta receives the
                // current selections for this line.
                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the sale price on the current line. The warehouse and price list must be selected,
        /// but only the row index and price go to _Venta.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {                
                int bodegaId = 0;
                int listaVentaId = 0;

                //Validar captura de datos necesarios
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (!(bodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (!(listaVentaId > 0))
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
             
                // If _Venta throws here, the catch shows the error and the totals are not
                // refreshed.
                _Venta.AsignarPrecioVenta(grdDetalle.CurrentRow.Index, precioVenta);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets a discount percentage for the current grid line only, then updates the totals.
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
        /// Same name as the per-line call on _Venta but without a row index, so this discount
        /// applies to the sale as a whole.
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
        /// Copies the sale's computed amounts into the summary text boxes and sends the total to
        /// Mensaje.EnviarDisplay. Every method above that changes a line calls it.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // The taxed, untaxed and exempt amounts are rounded to 2 decimals away from zero,
                // so 12.345 shows as 12.35 and 12.344 as 12.34.
                txtGravados.Text = Math.Round((_Venta.Gravados), 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                // Discount, subtotal, tax and total are shown with ToString and no rounding here,
                // so they show whatever precision _Venta holds.
                txtDescuentos.Text = _Venta.Descuento.ToString();
                txtSubtotal.Text =_Venta.Subtotal.ToString();
                txtImpuesto.Text = _Venta.IVA.ToString();
                txtTotal.Text = _Venta.Total.ToString();

                // The unrounded total goes out as text after the boxes are filled, so the form and
                // the display show the same value.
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
