/*
 * A product master form that, once the product validation passes, builds its controls, applies
 * decimal formats and label text from system parameters, and fills its combo boxes from
 * business-layer queries, including the current company's establishments. Helper methods then
 * rebind individual lists on demand: the products of a class, an empty product list, the stock per
 * warehouse of a product and the establishments assigned to a product. The constructor's call
 * order matters. Parameters are queried before anything else, the layout is built only when
 * validation passes, and the basic-unit combo is filled before the report-unit combo that reads
 * its selection. The query methods defined below each catch their own exceptions and show them in
 * a message box, so one failing list does not stop the next one from loading.
 */
using Ixmezo.Winforms.Controles;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Ixmezo.Negocio.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// The form starts in Consulta mode; the alias at the top of the file pins Modo to the
        /// Sistema enum, since the field and the type share the same name.
        /// </summary>
        protected Modo Modo = Modo.Consulta;
        /// <summary>
        /// Product id starts at 0; ConsultarStock and ConsultarEstablecimientosAsignados take the
        /// product id as an argument rather than reading this field.
        /// </summary>
        protected int ProductoId = 0;
        private bool EditgrdPrecios = false;
        private int IdMarca = 0;
        private int IdLinea = 0;
        private int IdClase = 0;
        private bool IsDragDrop = false;
        int ConceptoRetencionImpuestoRentaFacturaId = 15;
        int ConceptoRetencionImpuestoRentaLiquidacionId = 15;
        int CuentaContableId = 0;
        int CuentaContableIngresosId = 0;
        int CuentaContableEgresosId = 0;
        int UnidadMedidaId = 0;
        int UnidadMedidaBasicaId = 0;

        private string UbicacionImagen = "";
        private string LineaClase = "T";

        /// <summary>
        /// Unlike the other Id fields, the genre id is a string and starts as null rather than 0.
        /// </summary>
        private string IdGenero = null;
        private bool HayImagen = false;

        private bool LoadImagen = false;
        /// <summary>
        /// Bound to grdProductos by both ConsultarProductos overloads; each call replaces the list
        /// instance with the new query result rather than adding to it.
        /// </summary>
        protected List<Producto> _Productos = new List<Producto>();
        protected List<CostoBodegas> _CostosBodegas = new List<CostoBodegas>();
        /// <summary>
        /// Per-warehouse stock rows that ConsultarStock binds to cboBodegasStock; each call
        /// replaces the instance.
        /// </summary>
        protected List<StockBodegas> _StockBodegas = new List<StockBodegas>();
        /// <summary>
        /// Units derived from the selected basic unit; ConsultarUnidadesReportes refills this list
        /// and binds the same instance to cboUnidadesReportes.
        /// </summary>
        private List<UnidadMedida> _UnidadesMedidaReporte = new List<Entidades.UnidadMedida>();
        protected BindingSource _BindingSourcePrecios = new BindingSource();
        protected BindingSource _BindingSourceDescuentos = new BindingSource();
        private int IndexGrid = 0;

        /// <summary>
        /// Cleared while grdProductos receives a new data source and set again afterwards. Because
        /// it starts false, it stays false until the first product query completes without an
        /// error.
        /// </summary>
        protected bool SelectionChange = false;

        protected System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Control fields assigned by InitializeComponent through InicializarComponentes. They are
        /// protected so that a derived form can reach them, except tabEstablecimientos and
        /// dataGridViewTextBoxColumn3, which are private. All of them stay null when the
        /// constructor returns early because validation failed.
        /// </summary>
        protected Controles.ComboBox cboFacturarStockGlobal;
        protected Controles.Label label42;
        protected Controles.Button btnQuitarCuentaContable;
        protected Controles.Label label41;
        protected Controles.ComboBox cboToolsSeries;
        protected Controles.Button btnUpdateToolsSeries;
        protected Controles.ComboBox cboSeries;
        protected Controles.Label label40;
        protected Controles.Label label39;
        protected Controles.ComboBox cboToolsActivo;
        protected Controles.Button btnUpdateToolsActivo;
        protected Controles.Label label38;
        protected Controles.ComboBox cboActivo;
        protected Controles.ToolStripMenuItem tsiModificarProducto;
        protected Controles.ToolStripMenuItem tsiEliminarProducto;
        protected Controles.ToolStripMenuItem tsiGenerarCódigoBarras;
        public Controles.TreeView tvwClasificacion;
        protected Controles.ToolStripMenuItem tsiModificarClasificacion;
        protected Controles.ToolStripMenuItem tsiEliminarClasificacion;
        protected Controles.ToolStripMenuItem tsiAgregarLinea;
        protected Controles.ToolStripMenuItem tsiAgregarClase;
        protected Controles.ToolStripMenuItem tsiAgregarProducto;
        protected Controles.ToolStripMenuItem mstBuscarProducto;
        protected Controles.ToolStripMenuItem tsiBuscarProducto;
        protected Controles.ContextMenuStrip cmsClases;
        protected Controles.ContextMenuStrip cmsProductos;
        protected Controles.ContextMenuStrip cmsDescuentos;
        protected Controles.MenuStrip mstProductos;
        protected Controles.DataGridView grdProductos;
        protected Controles.DataGridView grdPrecios;
        protected Controles.Button btnUpdateConceptoRetencion;
        protected Controles.ComboBox cboToolsConceptoRetencion;
        protected Controles.Label label37;
        protected Controles.ComboBox cboPermitirFraccionBulto;
        protected Controles.Label lblPermitirFraccion;
        protected Controles.NumericBox txtUnidadesBulto;
        protected Controles.Label lblUnidadesBulto;
        protected Controles.Label label26;
        protected Controles.TextBox txtNombreCuentaContable;
        protected Controles.Label label22;
        protected Controles.TextBox txtCodigoCuentaContable;
        protected Controles.Button btnBuscaCuentaContable;
        protected Controles.TabPage tabComplementos;
        protected Controles.ComboBox cboConceptoRetencionFactura;
        protected Controles.Label label21;
        protected Controles.ToolStripMenuItem productosToolStripMenuItem;
        protected Controles.PictureBox pctImagen;
        protected System.Windows.Forms.OpenFileDialog odlgImgFile;
        protected Controles.LinkLabel lnkQuitarImagen;
        protected Controles.LinkLabel lnkCambiarImagen;
        protected Controles.LinkLabel lnkVerImagen;
        protected System.Windows.Forms.SaveFileDialog sdlgTextFile;
        protected System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        protected Controles.Button btnNuevo;
        protected Controles.Button btnCancelar;
        protected Controles.Button btnGuardar;
        protected Controles.Button btnModificar;
        protected Controles.Button btnimprimir;
        protected Controles.TextBox txtFechaUltimoMovimiento;
        protected Controles.TextBox txtNombreProveedor;
        protected Controles.TextBox txtDetalle;
        protected Controles.TextBox txtCodigodelProveedor;
        protected Controles.NumericBox txtCostoUltimaCompra;
        protected Controles.TextBox txtCantidadUltimaCompra;
        protected Controles.TextBox txtNombre;
        protected Controles.TextBox txtCodigoProducto;
        protected Controles.NumericBox txtStockMaximo;
        protected Controles.NumericBox txtStockMinimo;
        protected Controles.TextBox txtStock;
        protected Controles.TextBox txtSeccion;
        protected Controles.TextBox txtUbicacion;
        protected Controles.DataGridView grdDescuentos;
        protected Controles.NumericBox txtCostoPromedio;
        protected Controles.ComboBox cboMarcas;
        protected Controles.ComboBox cboGenero;
        protected Controles.ComboBox cboActualizarPrecioAutomaticamente;
        protected Controles.ComboBox cboTipoDescuento;
        protected Controles.ComboBox cboBodegasStock;
        protected Controles.ComboBox cboUnidadesBasicas;
        protected Controles.ComboBox cboUnidadesReportes;
        protected Controles.ToolStripMenuItem tsiAgregarDescuento;
        protected Controles.ToolStripSeparator toolStripSeparator2;
        protected Controles.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ImageList img_lst_iconos;
        protected Controles.Label label2;
        protected Controles.Label label23;
        protected Controles.ComboBox cboCostoBodegas;
        protected Controles.Label label25;
        protected Controles.Label lbltipodescuento;
        protected Controles.GroupBox groupBox5;
        protected Controles.Label label24;
        protected Controles.ComboBox cboFacturarSinStock;
        protected Controles.TabPage tabPrecios;
        protected Controles.Label label16;
        protected Controles.Label label17;
        protected Controles.GroupBox groupBox2;
        protected Controles.Label label18;
        protected Controles.Label label19;
        protected Controles.Label label7;
        protected Controles.GroupBox groupBox3;
        protected Controles.Label label8;
        protected Controles.TabPage tabUbicacionBodega;
        protected Controles.Label label3;
        protected Controles.Label label4;
        protected Controles.Label label5;
        protected Controles.Label label6;
        protected Controles.Label label10;
        protected Controles.Label label12;
        protected Controles.Label label11;
        protected Controles.Label label13;
        protected Controles.Label label14;
        protected Controles.Label label15;
        protected Controles.TabPage tabGeneral;
        protected Controles.TabControl tabProducto;
        protected Controles.Label label27;
        protected Controles.ComboBox cboPermitirFraccionUnidad;
        protected Controles.Label label9;
        protected Controles.Label label20;
        protected Controles.Label label1;
        protected Controles.ComboBox cboCostoPredeterminado;
        protected Controles.Panel pnlUltimaCompra;
        protected Controles.NumericBox txtCostoUltimaCompraPrecios;
        protected Controles.Label label30;
        protected Controles.Panel pnlCostoPromedio;
        protected Controles.TextBox txtDireccion;
        protected Controles.TabPage tabHerramientas;
        protected Controles.ComboBox cboToolsImpuesto;
        protected Controles.NumericBox numericBox1;
        protected Controles.ComboBox cboToolsFacturarSinStock;
        protected Controles.ComboBox cboToolsActualizarPrecioAutomaticamente;
        protected Controles.Label label31;
        protected Controles.Label label32;
        protected Controles.Label label33;
        protected Controles.Button btnUpdateToolsActualizarPrecioAutomaticamente;
        protected Controles.Button btnUpdateToolsFacturarSinStock;
        protected Controles.Button btnUpdateToolsImpuesto;
        protected Controles.ComboBox cboToolsCostoPredeterminado;
        protected Controles.Label label34;
        protected Controles.Button btnUpdateToolsCostoPredeterminado;
        protected Controles.Label label35;
        protected Controles.TextBox txtDireccionTools;
        protected Controles.Button btnUpdateToolsPermitirFraccionBulto;
        protected Controles.Button btnUpdateToolsUnidadesBulto;
        protected Controles.Button btnUpdateToolsPermitirFraccionUnidad;
        protected Controles.Label label36;
        protected Controles.ComboBox cboToolsPermitirFraccionUnidad;
        protected Controles.Label lblToolsPermitirFraccion;
        protected Controles.ComboBox cboToolsPermitirFraccionBulto;
        protected Controles.NumericBox txtToolsUnidadesBulto;
        protected Controles.Label lblToolsUnidadesBulto;
        protected Controles.Button btnUpdateToolsStockMaximo;
        protected Controles.NumericBox txtToolsStockMaximo;
        protected Controles.Label label45;
        protected Controles.Button btnUpdateToolsStockMinimo;
        protected Controles.NumericBox txtToolsStockMinimo;
        protected Controles.Label label44;
        protected Controles.Label label43;
        protected Controles.ComboBox cboToolsBodegaStockMinimoMaximo;
        protected Controles.Label label46;
        protected Controles.DataGridViewTextBoxColumn Column1;
        protected Controles.DataGridViewTextBoxColumn Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn activo;
        protected Controles.DataGridViewTextBoxColumn grcCodigoListaVenta;
        protected Controles.DataGridViewTextBoxColumn grcPorcentajeUtilidad;
        protected Controles.DataGridViewTextBoxColumn grcPrecio;
        protected Controles.Button btnAgregarDescuento;
        protected Controles.DataGridViewTextBoxColumn grcCantidadDescuento;
        protected Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        protected System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuento;
        protected Controles.ComboBox cboImpuestoValorAgregado;
        protected Controles.Label label28;
        protected Controles.ComboBox cboUso;
        protected Controles.NumericBox txtMontoRecargoVenta;
        protected Controles.Label label48;
        protected Controles.ComboBox cboTipoRecargoVenta;
        protected Controles.Label label49;
        protected Controles.NumericBox txtMontoRecargoCompra;
        protected Controles.Label label47;
        protected Controles.ComboBox cboTipoRecargoCompra;
        protected Controles.Label label29;
        protected Controles.ComboBox cboActualizarCostoUltimaCompra;
        protected Controles.Label label50;
        protected Controles.ComboBox cboConceptoRetencionLiquidacion;
        protected Controles.Label label51;
        protected Controles.TextBox txtCodigoProveedor;
        protected Controles.TextBox txtNumeroRegistro;
        protected Controles.Label label52;
        protected Controles.Button btnQuitarCuentaContableIngresos;
        protected Controles.TextBox txtNombreCuentaContableIngresos;
        protected Controles.Button btnBuscaCuentaContableIngresos;
        protected Controles.TextBox txtCodigoCuentaContableIngresos;
        protected Controles.Label label53;
        protected Controles.Button btnQuitarCuentaContableEgresos;
        protected Controles.TextBox txtNombreCuentaContableEgresos;
        protected Controles.Button btnBuscaCuentaContableEgresos;
        protected Controles.TextBox txtCodigoCuentaContableEgresos;
        protected Controles.Label label54;
        protected Controles.TextBox txtCodigoAlterno;
        protected Controles.Label label55;
        private Controles.TabPage tabEstablecimientos;
        protected Controles.Button btnEliminarEstablecimiento;
        protected Controles.Button btnAgregarEstablecimiento;
        protected Controles.Label label56;
        protected Controles.ComboBox cboEstablecimientos;
        protected Controles.DataGridView grdEstablecimientos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        public frmMaestroProducto_Establecimientos()
        {
            try
            {
                // Parameters are queried first, ahead of the validation and every parameter value
                // read further down.
                Parametros.Get().Consultar();

                Valid = Validaciones.Get().Productos();

                // When validation fails the constructor returns before InicializarComponentes, so
                // no controls are created and none of the loaders run.
                if (!Valid)
                {
                    return; 
                }

                // Controls must exist before the formatting that follows. The price column uses
                // "N" plus Numero_Decimales_Precios: with 2 decimals the format is "N2", and
                // 1234.5 shows as 1,234.50 under a culture that groups with commas.
                InicializarComponentes();

                ((DataGridViewBand)grcPrecio).DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();

                // All three cost boxes get the costs decimal count for both focus states, so a
                // cost keeps the same number of decimals whether or not it has focus.
                txtCostoPromedio.NumericScaleOnFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoPromedio.NumericScaleOnLostFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompra.NumericScaleOnFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompra.NumericScaleOnLostFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompraPrecios.NumericScaleOnFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompraPrecios.NumericScaleOnLostFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                // Index 0 is chosen for these fixed-list combos. An empty list would throw here,
                // outside any inner try, so the outer catch would skip all the loading that
                // follows.
                cboCostoPredeterminado.SelectedIndex = 0;

                cboToolsCostoPredeterminado.SelectedIndex = 0;

                cboUso.SelectedIndex = 0;

                cboTipoRecargoCompra.SelectedIndex = 0;

                cboTipoRecargoVenta.SelectedIndex = 0;

                // With no alias, only the two general-tab labels get " Bulto:" and the Tools
                // labels are left unchanged. With an alias such as "Caja", all four labels,
                // including both Tools labels, get " Caja" appended without a colon.
                if (string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Parametros.Alias_Bulto))
                {
                    lblUnidadesBulto.Text += " Bulto:";
                    lblPermitirFraccion.Text += " Bulto:";
                }
                else
                {
                    lblUnidadesBulto.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                    lblPermitirFraccion.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                    lblToolsUnidadesBulto.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                    lblToolsPermitirFraccion.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                }

                // Each loader from here on that is defined below catches its own errors, so a
                // failing query shows a message and the next loader still runs.
                CargarLineas();

                ConsultarTipoDescuento();

                ConsultarGenero();

                // Must come before ConsultarUnidadesReportes, which reads this combo's
                // SelectedValue to pick the report units.
                ConsultarUnidadesBasicas();

                ConsultarUnidadesReportes();

                ConsultarToolsImpuesto();

                ConsultarFacturarSinStock();

                ConsultarFacturarStockGlobal();

                ConsultarActivo();

                ConsultarToolsActivo();

                ConsultarToolsFacturarSinStock();

                ConsultarActualizarPrecioAutomaticamente();

                ConsultarToolsActualizarPrecioAutomaticamente();

                ConsultarMarcas();

                ConsultarImpuestos();

                ConsultarConceptosRetencionFactura();

                ConsultarConceptosRetencionLiquidacion();

                ConsultarToolsConceptosRetencion();

                ConsultarPermitirFraccionBulto();

                ConsultarToolsPermitirFraccionBulto();

                ConsultarPermitirFraccionUnidad();

                ConsultarToolsPermitirFraccionUnidad();

                ConsultarSeries();

                ConsultarActualizarCostoUltimaCompra();

                ConsultarToolsSeries();

                ConsultarToolsBodegasStockMinimoMaximo();

                // Fills the establishment picker once at startup; the grid of assigned
                // establishments is filled separately for each product by
                // ConsultarEstablecimientosAsignados.
                ConsultarEstablecimientos();
            }
            catch (Exception e)
            {
                // Reached only by errors raised outside the loaders' own try blocks, such as in
                // InicializarComponentes or the SelectedIndex assignments. The form is still
                // constructed, holding whatever was loaded before the failure.
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the layout the constructor then fills; the general product master (frmMaestroProducto) builds its own.
        /// </summary>
        protected virtual void InicializarComponentes()
        {
            // Because this call is virtual and made from this constructor, an override in a
            // derived form runs before that derived form's own constructor body.
            InitializeComponent();
        }

        private void ConsultarEstablecimientos()
        {
            try
            {
                // Lists the current company's establishments ordered by code. DataSource is set
                // before DisplayMember and ValueMember, so items show NombreComercial and carry
                // EstablecimientoId as their value.
                cboEstablecimientos.DataSource = Negocio.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Empresa.EmpresaId);
                cboEstablecimientos.DisplayMember = "NombreComercial";
                cboEstablecimientos.ValueMember = "EstablecimientoId";
            }
            catch (Exception ex)
            {
                // A failed query leaves the combo with whatever source it had before, which at
                // startup is none.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarEstablecimientosAsignados(int productoId)
        {
            try
            {
                // Replaces the grid's source with the establishments assigned to the given
                // product. If the query throws, the assignment never happens and the previous rows
                // stay visible.
                grdEstablecimientos.DataSource = Negocio.Sistema.ProductosPorEstablecimiento.Get().ConsultarPorProducto(productoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarProductos(int ClaseId)
        {
            try
            {
                // The query result is stored before the flag changes. If the query throws,
                // _Productos, the grid and SelectionChange all keep their previous values.
                _Productos = Negocio.Sistema.Productos.Get().ConsultarPorClaseProducto(ClaseId);

                // The flag is off only across the DataSource assignment, so code that checks it
                // can tell a rebind apart from a selection made by the user.
                SelectionChange = false;

                grdProductos.DataSource = _Productos;

                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta vacía solo para limpiar la matriz.
        /// </summary>
        private void ConsultarProductos()
        {
            try
            {
                // Same pattern as the class overload, but it binds the empty result, which clears
                // grdProductos without needing a class id.
                _Productos = Negocio.Sistema.Productos.Get().ConsultarVaciaPorClase();

                SelectionChange = false;

                grdProductos.DataSource = _Productos;

                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarImpuestos()
        {
            try
            {
                cboImpuestoValorAgregado.DataSource = Negocio.Sistema.ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo();
                cboImpuestoValorAgregado.DisplayMember = "Nombre";
                cboImpuestoValorAgregado.ValueMember = "ImpuestoValorAgregadoId";
                // SelectedIndex = 0 throws if no taxes come back. The local catch reports it, and
                // the constructor goes on loading the other lists.
                cboImpuestoValorAgregado.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarConceptosRetencionFactura()
        {
            try
            {
                cboConceptoRetencionFactura.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboConceptoRetencionFactura.DisplayMember = "Nombre";
                cboConceptoRetencionFactura.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // The invoice retention concept is preselected by value from the parameters rather
                // than by position in the name-ordered list.
                cboConceptoRetencionFactura.SelectedValue = Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarConceptosRetencionLiquidacion()
        {
            try
            {
                // Runs its own query instead of sharing the invoice combo's list, then preselects
                // the liquidation parameter's concept.
                cboConceptoRetencionLiquidacion.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboConceptoRetencionLiquidacion.DisplayMember = "Nombre";
                cboConceptoRetencionLiquidacion.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionLiquidacion.SelectedValue = Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsConceptosRetencion()
        {
            try
            {
                cboToolsConceptoRetencion.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboToolsConceptoRetencion.DisplayMember = "Nombre";
                cboToolsConceptoRetencion.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // The Tools retention combo starts on the first item by name instead of a
                // parameter value; an empty list throws and is reported below.
                cboToolsConceptoRetencion.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarUnidadesBasicas()
        {
            try
            {
                // Basic units show their Nombre and carry UnidadMedidaId as the value that
                // ConsultarUnidadesReportes reads.
                cboUnidadesBasicas.DataSource = UnidadesMedida.Get().ConsultarUnidadesBasicas();
                cboUnidadesBasicas.DisplayMember = "Nombre";
                cboUnidadesBasicas.ValueMember = "UnidadMedidaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarUnidadesReportes()
        {
            try
            {
                // With no basic unit selected (for example when the basic-unit list comes back
                // empty) SelectedValue converts to an empty string and the else branch shows the
                // warning.
                if (!string.IsNullOrEmpty(Convert.ToString(cboUnidadesBasicas.SelectedValue)))
                {
                    // Tag is false while the report-unit list is swapped in, and true again once
                    // DataSource, DisplayMember and ValueMember are all set.
                    cboUnidadesReportes.Tag = false;

                    // SelectedValue goes through its string form, so a value of 3 becomes "3" and
                    // then 3. A non-numeric value throws FormatException, which the catch below
                    // reports.
                    _UnidadesMedidaReporte = UnidadesMedida.Get().ConsultarPorUnidadBasica(Convert.ToInt32(cboUnidadesBasicas.SelectedValue.ToString()));

                    cboUnidadesReportes.DataSource = _UnidadesMedidaReporte;

                    cboUnidadesReportes.DisplayMember = "Nombre";

                    cboUnidadesReportes.ValueMember = "UnidadMedidaId";

                    cboUnidadesReportes.Tag = true;

                    // The handler is called directly once after binding, with this form as sender
                    // and null event args, so it handles the new selection with Tag already true.
                    cboUnidadesReportes_SelectedIndexChanged(this, null);
                }
                else
                {
                    MessageBox.Show("Seleccione una unidad básica", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    // Returning only leaves this method. When it is called from the constructor,
                    // the remaining loaders still run after the warning.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarStock(int productoId)
        {
            try
            {
                // Stock per warehouse for the product, kept in _StockBodegas and shown by
                // warehouse Nombre with BodegaId as the value. A failed query leaves the previous
                // list bound.
                _StockBodegas = Negocio.Sistema.Productos.Get().ConsultarStockBodegas(productoId);

                cboBodegasStock.DataSource = _StockBodegas;
                cboBodegasStock.DisplayMember = "Nombre";
                cboBodegasStock.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
