/*
 * Drives a Windows Forms screen for entering or editing a sales order, kept in one
 * Negocio.Pedidos.Pedido instance. The constructor runs the sales validation, builds the controls
 * and loads the system parameters. It then fills the emission point, payment method and sale list
 * combos, binds the order detail to the grid through a BindingSource, and arranges the totals
 * footer. Row edits read the warehouse of the selected emission point and the selected sale list,
 * validate the issue date, pass the change to the Pedido at the grid's current row index, and
 * refresh the footer through MostrarTotal. Each method here catches its own exceptions and shows
 * them in a message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;

using Ixmezo.Clases;

using System.Net.Mail;

using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Reportes;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema.Validaciones;


using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Pedidos
{
    public partial class frmEdicionPedido : Edicion
    {
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        public bool CerrarWindows = false;
        private int RowsScrolling = 0;
        private int LineasDetalle = 0;
        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;
        /// <summary>
        /// Starts at "C" and is otherwise left as declared by the code shown here.
        /// </summary>
        private string TipoDescuentoCliente = "C";
        private bool esPuntoDePedido = false;
        private bool Cancel = false;
        /// <summary>
        /// Filled by ConsultarFormasPago with the same list that becomes the payment method combo's
        /// DataSource.
        /// </summary>
        private List<FormaPago> _FormasPago = null;
        private decimal MaximoCredito = 0.00M;
        private int NumeroCopias = 0;
        private bool GuardarFactura = false;
        /// <summary>
        /// Serves as the DataSource of cboPuntosEmision, so cboPuntosEmision.SelectedIndex points
        /// at the same position in this list; the helpers rely on that to read BodegaId.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = null;
        public Controles.ToolStripMenuItem mnuGuardar;
        private Controles.Label lblNumero;
        public Controles.NumericBox txtNumero;
        private Controles.Label lblFlagVentas;
        private Controles.Label txtNoGravados;
        private Controles.Label txtGravados;
        public Controles.TextBox txtNotas;
        private Controles.Label lblDescuento;
        private Controles.Label lblSubtotal;
        private Controles.Label lblGravados;
        private Controles.Label lblNoGravados;
        private Controles.NumericBox txtPorcentajeDescuento;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Controles.Label label23;
        public Controles.Label txtTotal;
        private Controles.Label txtImpuesto;
        private Controles.Label txtDescuentos;
        private Controles.Label label15;
        public Controles.TextBox txtNumeroGuiaRemision;
        private Controles.Label txtSubtotal;
        public Controles.DateBox txtFechaEmision;
        private Controles.ComboBox cboPuntosEmision;
        public Controles.TextBox txtNombreCliente;
        public Controles.TextBox txtNombreVendedor;
        public Controles.TextBox txtCodigoVendedor;
        public Controles.ComboBox cboFormasPago;
        public Controles.TextBox txtIdentificacion;
        private Controles.Label label12;
        private Controles.Label lblStatusGrid;
        private Controles.NumericBox txtMiscelaneos;
        private Controles.Label label1;
        private Controles.ComboBox cboListasVenta;
        private Controles.Label label13;
        private Controles.Label label9;
        private Controles.Button btnBuscarVendedor;
        private Controles.Label label4;
        private Controles.Button btnBuscarCliente;
        private Controles.Panel pnlproductos;
        public Controles.MenuStrip mnuPedido;
        public Controles.DataGridViewEdicion grdDetalle;
        private Controles.Label label2;
        private Controles.Button btnCalendario;
        private Controles.DataGridViewDetalle grdProductos;
        private Controles.Label label6;
        private Controles.Label label5;
        private Controles.ToolStripMenuItem menuItemFile;
        private Controles.Label label3;
        public Controles.TextBox txtConcepto;
        private Controles.Label label7;
        public Controles.TextBox txtReferencia;
        private Controles.Label lblReferencia;
        private Controles.Label txtExcentos;
        private Controles.Label lblExcentos;
        public Controles.ToolStripMenuItem mnuAgregarTercero;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Controles.DataGridViewTextBoxColumn stockactual;
        private Controles.DataGridViewTextBoxColumn grcPrecio;
        public Controles.TextBox txtCodigoTercero;
        private Controles.Label label8;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private Controles.MaskedTextBox txtSerie;
        private Controles.NumericBox txtICE;
        private Controles.Label label10;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardarFactura;

        /// <summary>
        /// The order model that every grid edit and total is delegated to; the constructor creates
        /// it again before setting its mode.
        /// </summary>
        private Negocio.Pedidos.Pedido _Pedido = new Negocio.Pedidos.Pedido(0);
        private List<Clases.Productos> _Productos = new List<Clases.Productos>();
        
        /// <summary>
        /// Connects grdDetalle to _Pedido.Detalle; after the detail list changes, ResetBindings
        /// must be called so the grid redraws the new values.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public frmEdicionPedido(Negocio.Sistema.Modo modo)
        {
            try
            {
                // A fresh order with id 0 receives the requested mode before anything else reads
                // _Pedido.Modo.
                _Pedido = new Negocio.Pedidos.Pedido(0);
                _Pedido.Modo = modo;

                Valid = Negocio.Winforms.Validaciones.Get().Venta();

                // When the sales validation fails, the constructor returns before
                // InitializeComponent, so none of the form's controls are created.
                if (!Valid) return;

                InitializeComponent();

                // Parameters are loaded into the shared Variables before the column formats and
                // the footer layout below read them.
                Variables.Parametros = Negocio.Sistema.Parametros.Get().Consultar();

                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString(); ;
                // The format is "C" followed by the configured decimal count, so a value of 4
                // gives "C4", a currency display with four decimals.
                grcPrecioUnitario.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Precios.ToString();

                // The emission points must be loaded before the end of the constructor, which
                // selects the configured point in this combo.
                ConsultarPuntosEmision();

                ConsultarFormasPago();

                ConsultarListasPedido();

                // Binds the grid to the empty detail of the new order.
                ConsultarDetalle();

                ConfigurarCampos(0);

                txtPorcentajeDescuento.Text = "0.00";

                SettingPieFactura();

                SettingFocus(1);

                Text = base.TabText;

                // The document number fields are shown and focused only for a new order.
                if (_Pedido.Modo == Modo.Nuevo)
                {
                    lblNumero.Visible = true;
                    txtSerie.Visible = true;
                    txtNumero.Visible = true;
                    txtNumero.Focus();
                }

                ConfigurarClienteVendedor();

                // Selects the point of sale held in Variables, then calls the selection handler
                // directly with null event args so that it runs here whether or not the assignment
                // raised the change event.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an existing order by document, series and number and switches the screen to
        /// modify it only when it is found; when nothing is found the screen is left unchanged.
        /// </summary>
        private void BuscarPedido(int documentoId, string serie, int numero)
        {
            try
            {
                // Buscar reports through its return value whether the order was found.
                if (_Pedido.Buscar(documentoId, serie, numero))
                {
                    _Pedido.Modo = Modo.Modificar;
                    ConfigurarCampos(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Arranges the grid columns and the footer from the per-product discount parameter. When
        /// it is "N", the per-product discount columns are hidden and the global discount
        /// percentage box is shown. Any other value shows those columns, hides the box and shifts
        /// the footer labels and values 50 pixels right.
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

                    // For a tax parameter of 12 the label reads "Subtotal: 12 %".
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

                    // These shifts are relative to the current position, so running this branch
                    // twice moves the footer 100 pixels.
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
        /// Preloads the default customer (type 1) and seller (type 4) when their parameters are
        /// "S", then places the focus.
        /// </summary>
        private void ConfigurarClienteVendedor()
        {
            try
            {
                if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                {
                    txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                    BuscarTercero(txtCodigoTercero.Text, 1);//1-Cliente, 2-Proveedor
                }

                if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                {
                    txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);// 4 - Vendedor
                }

                // The focus goes to the customer name only when the parameter is exactly "N". Any
                // other value, including one that is neither "S" nor "N", sends the focus to the
                // detail grid.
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

        private void ConsultarDetalle()
        {
            try
            {
                // The grid shows _Pedido.Detalle through the binding source, so changes made by
                // the Pedido become visible once the bindings are reset.
                _BindingSource.DataSource = _Pedido.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void ConsultarListasPedido()
        {
            try
            {
                // Items are displayed by Codigo and selected by ListaVentaId; the helpers below
                // read SelectedValue as that id.
                cboListasVenta.DataSource = Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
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
                _FormasPago = Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();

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
        /// Searches products with the current warehouse and sale list: orden 1 searches by code and
        /// orden 2 by name. Any other orden returns an empty list. The method returns null when the
        /// warehouse or the list is missing, or when an exception occurs, so callers must tell null
        /// apart from an empty result.
        /// </summary>
        private List<Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Clases.Productos> LisProductos = new List<Clases.Productos>();

                // Unlike AsignarProducto, this writes the warehouse into _Pedido.BodegaId. With no
                // selection, the value the order already held is kept.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    _Pedido.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (_Pedido.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    // When nothing is selected, the ListaVentaId already stored in the order is
                    // used for the check below.
                    _Pedido.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                }

                if (_Pedido.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return null;
                }

                if (orden == 1)
                {
                    LisProductos = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Pedido.BodegaId, _Pedido.ListaVentaId); 
                }

                if (orden == 2)
                {
                    LisProductos = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Pedido.BodegaId, _Pedido.ListaVentaId);
                }

                return LisProductos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        
        /// <summary>
        /// Clears the order line at the grid's current row and refreshes the footer. With no
        /// current row, the null access is caught and its message shown.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _Pedido.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only redraws the grid and recomputes the footer from the figures the order already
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
        /// Puts a product on the current grid row, after checking that a warehouse and a sale list
        /// are selected and validating the issue date. The warehouse and list are kept in locals
        /// and are not written to _Pedido here.
        /// </summary>
        private void AsignarProducto(Clases.Productos producto)
        {
            try
            {
                int bodegaId = 0;
                int lista = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    lista = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (lista <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Pedido.");
                    return;
                }
                
                // Any exception from the date validation lands in the catch, so no line is cleared
                // or assigned.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                
                // The row is cleared first, so the new product does not keep the previous line's
                // values.
                LimpiarDetalle();

                _Pedido.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, lista, producto);

                // Bindings are reset before and after MostrarTotal so the grid shows the line
                // values produced by AsignarProducto and anything that changed while totals were
                // recomputed.
                _BindingSource.ResetBindings(false);
                MostrarTotal();
                _BindingSource.ResetBindings(false);

                grdDetalle.Select();

                // A product with series management set to "S" makes the whole quantity column
                // read-only, not just this row, until another assignment clears it.
                if (_Pedido.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }

                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Sets the quantity of the current row and returns the result of _Pedido.AsignarCantidad.
        /// It returns false without changing anything when the warehouse or the list is missing.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool sw = true;
                int bodegaId = 0;
                int lista = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    lista = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (lista <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }
                
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The issue date, warehouse and list go along with the quantity, so the order can
                // re-evaluate the line for them.
                sw = _Pedido.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, lista, cantidad);

                MostrarTotal();

                return sw;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after an exception has been shown; the method then returns true.
            return true;
        }

        /// <summary>
        /// Sets the unit price of the current row only, then refreshes the footer.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                _Pedido.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the percentage to the whole order. The footer is not refreshed here, so the
        /// caller must call MostrarTotal for the new figures to appear.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _Pedido.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Copies the order's figures into the footer. Only the taxed, untaxed and exempt bases are
        /// rounded here, to two decimals away from zero, so 10.125 shows as 10.13, where banker's
        /// rounding would give 10.12. Discount, subtotal, tax and total are shown exactly as the
        /// order returns them.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                txtGravados.Text = Math.Round(_Pedido.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Pedido.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Pedido.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentos.Text = _Pedido.Descuento.ToString();

                txtSubtotal.Text = _Pedido.Subtotal.ToString();
                txtImpuesto.Text = _Pedido.IVA.ToString();
                txtTotal.Text = _Pedido.Total.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Loads the emission points of the current establishment. The combo's Tag is false while
        /// the DataSource is being assigned and true once binding is done, marking the binding
        /// window. If the query throws, Tag stays false.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;

                _PuntosEmision = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                // DisplayMember and ValueMember are set after the DataSource, so items show Nombre
                // and are selected by PuntoEmisionId, the value the constructor assigns from
                // Variables.
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";

                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
