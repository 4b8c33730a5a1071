/*
 * A WinForms editing form for a proforma whose constructor loads system parameters, fills the
 * point-of-emission, payment-form and sales-list combos, formats and arranges the detail grid and
 * footer, and then binds the grid to the proforma's detail list. The row helpers first resolve the
 * warehouse from the selected point of emission and, for most of them, the sales list from its
 * combo. They then hand the grid's current row index and the new value to the shared `_Proforma`
 * object and finally recalculate totals. Every method shown catches its own exceptions and reports
 * them in a message box instead of letting them propagate.
 */
using Ixmezo.Clases;
using Ixmezo.CS.Negocio.Sistema;
using Ixmezo.CS.Negocio.Ventas;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.CS.Formularios;
using Ixmezo.Winforms.CS.Maestros;
using Ixmezo.Winforms.CS.Reportes;
using Ixmezo.Winforms.CS.Sistema;
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionProforma : Edicion
    {
        #region Variables

        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableBulto = 0;
        public Boolean CerrarWindows = false;
        private int RowsScrolling = 0;
        /// <summary>
        /// Shared document model: the constructor replaces this instance, the grid is bound to its
        /// Detalle list, every Asignar helper edits it by row index, and BuscarProducto writes
        /// BodegaId and ListaVentaId into it as a side effect.
        /// </summary>
        private Ixmezo.CS.Negocio.Ventas.Proforma _Proforma = new Ixmezo.CS.Negocio.Ventas.Proforma(0);
        private List<Productos> _Productos = new List<Productos>();
        /// <summary>
        /// Indexed with cboPuntosEmision.SelectedIndex, so its order must match the combo's items
        /// one for one; an index past its end throws, and the caller's catch turns that into an
        /// error message.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        /// <summary>
        /// Sits between grdDetalle and _Proforma.Detalle so that ResetBindings can make the grid
        /// reread the list after the model changes a row.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private Int32 LineasDetalle = 0;
        private decimal MaximoCredito = 0.00M;
        private string TipoDescuentoCliente = "C";
        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;
        bool esPuntoDeProforma = false;
        private Boolean Cancel = false;
        private int NumeroCopias = 0;
        private bool GuardarFactura = false;

        #endregion

        #region Constructores       

        /// <summary>
        /// Setup runs in a fixed order: the mode is set, controls are created, parameters are
        /// loaded, and then lookups, layout, defaults and binding follow. An exception at any step
        /// skips the rest of the steps but still leaves a constructed form.
        /// </summary>
        public frmEdicionProforma(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // The mode must be on the model before the Nuevo check further down reads it.
                _Proforma = new Ixmezo.CS.Negocio.Ventas.Proforma(0);
                _Proforma.Modo = modo;

                InitializeComponent();
                // Must run before the column formats, SettingPieFactura and
                // ConfigurarClienteVendedor, because all of them read Variables.Parametros.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // The date comes from the FechaHora call rather than the local clock and is
                // written in the current culture's short date form; the helpers later parse it
                // back with Convert.ToDateTime.
                txtFechaEmision.Text= Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // The standard "C" currency format with the configured decimal count; for example,
                // Numero_Decimales_Precios = 4 gives "C4", so 12.5 shows as 12.5000 with the
                // culture's currency symbol. The same format goes on all four price columns.
                grcPrecioUnitario.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();

                
                ConsultarPuntosEmision();
                ConsultarFormasPago();
                ConsultarListasProforma();
                ConfigurarCampos(0);

                // Starts the header discount at zero so that the box never holds an empty value.
                txtPorcentajeDescuento.Text = "0.00";
                SettingPieFactura();
                SettingFocus(1);

                this.Text = base.TabText;
                
                
                
                // Only a new proforma shows and focuses the serie and number fields; other modes
                // keep whatever visibility the designer set.
                if (_Proforma.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    lblNumero.Visible = true;
                    txtSerie.Visible = true;
                    txtNumero.Visible = true;
                    txtNumero.Focus();
                }

                // Runs after the combos are filled, so any default customer and seller lookups see
                // loaded lists.
                ConfigurarClienteVendedor();

                // Binding comes last, so the grid shows the detail of the freshly created
                // `_Proforma`.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an existing proforma by document, serie and number, and switches the fields to
        /// state 2 only when Buscar returns true. A false result changes nothing and shows no
        /// message, and either catch reports an exception.
        /// </summary>
        private void BuscarProforma(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_Proforma.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chooses the footer layout from Calcular_Descuento_Por_Producto_Venta. Only "N" (in any
        /// case) hides the per-product discount columns; any other value, including an empty one,
        /// takes the else branch. A null value throws and is reported.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcPrecioVenta.Visible = false;
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcSubtotalPrecioVenta.Visible = false;
                    this.grcIVA.Visible = true;


                    // Puts the tax rate into the label; for example, Porcentaje_Impuesto_Producto
                    // = 12 gives "Subtotal: 12 %".
                    lblGravados.Text = "Subtotal: " + Variables.Porcentaje_Impuesto_Producto.ToString() + " %";
                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    this.grcPrecioVenta.Visible = true;
                    this.grcValorDescuentoPrecioVenta.Visible = true;
                    this.grcPorcentajeDescuento.Visible = true;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = true;
                    this.grcSubtotalPrecioVenta.Visible = true;
                    this.grcIVA.Visible = true;


                    // The shifts are relative to the current position, so each call moves these
                    // six footer controls another 50 pixels; the constructor is the only caller
                    // shown.
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;

                    txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills in the default customer and seller when their parameters are "S" (in any case),
        /// then chooses where focus goes.
        /// </summary>
        private void ConfigurarClienteVendedor()
        {
            try
            {
                if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                {
                    txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                    BuscarTercero(txtCodigoTercero.Text, 1);
                }

                if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                {
                    txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                }

                // Only an explicit "N" sends focus to the customer name. "S", or any other value
                // such as an empty one, skips prefilling yet still moves focus to the detail grid.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Binding through _BindingSource rather than setting the list directly is what lets later
        /// ResetBindings calls refresh the grid.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Proforma.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each item shows its Codigo, while SelectedValue yields ListaVentaId; the Asignar helpers
        /// convert that value to an int to identify the list.
        /// </summary>
        private void ConsultarListasProforma()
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
        /// Holds the payment forms bound to cboFormasPago, so the list stays reachable after
        /// binding.
        /// </summary>
        private List<FormaPago> _FormasPago = new List<FormaPago>();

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
        /// Returns products matching cadbus, searched by code when orden is 1 and by name when
        /// orden is 2. Any other orden returns an empty list, while a missing warehouse or list, or
        /// an exception, returns null, so callers must handle both outcomes. When
        /// Gesionar_Codigos_Adicionales_Producto is "S", the lookup goes through CodigosProducto
        /// and needs only the warehouse; otherwise it also needs a sales list.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    List<Productos> Productos = new List<Productos>();

                    // With no point selected, `_Proforma` keeps its earlier BodegaId, so an
                    // earlier choice still passes the check below.
                    if (cboPuntosEmision.SelectedIndex >= 0)
                    {
                        _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    }

                    if (_Proforma.BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboPuntosEmision.Focus();
                        return null;
                    }

                    if (orden.Equals(1))
                    {
                        Productos = CodigosProducto.Get().ConsultarCodigo(cadbus, _Proforma.BodegaId);
                    }

                    if (orden.Equals(2))
                    {
                        Productos = CodigosProducto.Get().ConsultarNombre(cadbus, _Proforma.BodegaId);
                    }

                    return Productos;
                }
                else
                {
                    List<Productos> Productos=new List<Productos>();

                    if (cboPuntosEmision.SelectedIndex >= 0)
                    {
                        _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    }

                    if (_Proforma.BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboPuntosEmision.Focus();
                        return null;
                    }

                    if (cboListasVenta.SelectedIndex >= 0)
                    {
                        // This write to the model persists after the search, even if no product is
                        // later chosen.
                        _Proforma.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                    }

                    if (_Proforma.ListaVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboListasVenta.Focus();
                        return null;
                    }

                    if (orden.Equals(1))
                    {
                        Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Proforma.BodegaId, _Proforma.ListaVentaId);
                    }

                    if (orden.Equals(2))
                    {
                        Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Proforma.BodegaId, _Proforma.ListaVentaId);
                    }

                    return Productos;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Clears the model's current row, then repaints the grid and totals. With no current row,
        /// CurrentRow is null; the resulting exception is caught here and does not stop a caller
        /// such as AsignarProducto.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _Proforma.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Repaints the grid and reruns MostrarTotal.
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
        /// Replaces the current grid row with the chosen product. It needs a warehouse and a sales
        /// list, and the issue date must pass Validaciones.Fecha. The row is cleared first, so none
        /// of its earlier values survive the change.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                // Sets es-PE as the culture for this UI thread, so Convert.ToDateTime below parses
                // the date box by that culture. The culture stays set after the method returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("es-PE", true);

                int BodegaId = 0;
                int ListaVentaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Proforma.");
                    return;
                }

                // Validation runs before the row is touched, so a rejected date leaves the detail
                // unchanged.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // LimpiarDetalle handles its own errors, so the assignment below still runs even
                // if clearing failed.
                LimpiarDetalle();
                _Proforma.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaVentaId, producto);
                // Passing false tells the grid that only values changed, not the schema, so it
                // rereads the rows.
                _BindingSource.ResetBindings(false);
                MostrarTotal();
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
        /// Applies a quantity to the current row and returns the model's result. It returns false
        /// when the warehouse or the list is missing, or when anything throws. MostrarTotal runs
        /// whether the model returns true or false.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("es-PE", true);

                int BodegaId = 0;
                int ListaVentaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }

                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                bool Flag = _Proforma.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaVentaId, cantidad);

                MostrarTotal();

                return Flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Sets the number of packages on the current row. Only the warehouse is checked, because
        /// the model call takes no sales list; it returns false on a missing warehouse or an
        /// exception.
        /// </summary>
        private bool AsignarCantidadBultos(decimal cantidadBultos)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("es-PE", true);

                int BodegaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                bool Flag = _Proforma.AsignarCantidadBultos(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, cantidadBultos);

                MostrarTotal();

                return Flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Sets the loose units added to whole packages on the current row, with the same
        /// warehouse-only check and false on failure.
        /// </summary>
        private bool AsignarUnidadesAdicionalesBulto(decimal unidadesAdicionalesBulto)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("es-PE", true);

                int BodegaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                bool Flag = _Proforma.AsignarUnidadesAdicionalesBulto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, unidadesAdicionalesBulto);

                MostrarTotal();

                return Flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Applies a unit price to the current row after checking the warehouse and the list, and
        /// passes both to the model. Unlike the quantity helpers, it does not set the thread
        /// culture.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                int BodegaId = 0;
                int ListaVentaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                _Proforma.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, BodegaId, ListaVentaId, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires a warehouse and a sales list, like the other helpers, but sends only the row
        /// index and the price to the model.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {

                int BodegaId = 0;
                int ListaVentaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                _Proforma.AsignarPrecioVenta(grdDetalle.CurrentRow.Index, precioVenta);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a percentage discount to the current row without checking the warehouse or the
        /// list; for example, 10 passes 10 unchanged to AsignarPorcentajeDescuento.
        /// </summary>
        private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("es-PE", true);

                _Proforma.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Controles

        private System.ComponentModel.IContainer components;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        /// <summary>
        /// Shown and focused only when the constructor runs in Nuevo mode.
        /// </summary>
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblFlagVentas;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroGuiaRemision;
        /// <summary>
        /// Its text is parsed with Convert.ToDateTime by the helpers that take a date, so a value
        /// that cannot be parsed makes them show an error.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        /// <summary>
        /// Its selected index doubles as the index into _PuntosEmision for finding the warehouse.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Button btnBuscarVendedor;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuProforma;
        /// <summary>
        /// CurrentRow.Index of this grid is the row position that every Asignar helper and
        /// LimpiarDetalle passes to the model.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        /// <summary>
        /// Shown with the same currency format and decimal count as the price columns of the detail
        /// grid.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoTercero;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        public System.Windows.Forms.ToolStripMenuItem mnuConvertirFactura;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCajas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUnidadesAdicionalesCaja;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label txtGravadosDiferenciado;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label txtIVADiferenciado;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        /// <summary>
        /// Moved 50 pixels right, along with its label and the gravados and no-gravados controls,
        /// when per-product discount is enabled.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblExcentos;
        /// <summary>
        /// Visible only when Calcular_Descuento_Por_Producto_Venta is "N"; otherwise
        /// SettingPieFactura hides it.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        /// <summary>
        /// Its text is replaced with the configured tax rate when per-product discount is off.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.Label label12;

        #endregion
    }
}
