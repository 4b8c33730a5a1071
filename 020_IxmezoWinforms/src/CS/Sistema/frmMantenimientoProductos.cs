/*
 * Maintains products in a Windows Forms master screen: a product is picked by line and class, by
 * navigation inside the class or through a look-up dialog, then shown in its fields, edited and
 * saved through the Productos business class. The fields Modo, ProductoId, _Producto and IndexGrid
 * carry the state between calls. BuscarProducto fills _Producto, returns to Consultar mode and
 * locks the fields, while AgregarProducto and btnModificar_Click switch to Nuevo or Modificar and
 * open them, and Guardar writes and then reloads. The lists held in fields (_CodigosProducto,
 * _CostosBodegas, _StockBodegas) are edited in place by the grids through BindingSource objects
 * and handed whole to the save calls. A Herramientas tab sends one column name and value, with the
 * chosen line and class, to a bulk update, and sets a minimum or maximum stock per warehouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Reportes;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.CS.Sistema
{
    public partial class frmMantenimientoProductos : Formularios.Maestro
    {
        /// <summary>
        /// Current screen state. Guardar acts only in Nuevo or Modificar, the product look-up only
        /// outside them, and the code and name TextChanged handlers read it to decide whether to
        /// follow what is typed.
        /// </summary>
        Modo Modo = Modo.Consultar;
        /// <summary>
        /// Id of the product shown; 0 means none, and at 0 Modificar, Eliminar, the barcode dialog
        /// and the navigation buttons do nothing or stay disabled.
        /// </summary>
        int ProductoId = 0;
        /// <summary>
        /// Both withholding concept ids are overwritten from their combos in Guardar before either
        /// save call, so this starting value is not what gets saved.
        /// </summary>
        int ConceptoRetencionImpuestoRentaFacturaId = 15;
        int ConceptoRetencionImpuestoRentaLiquidacionId = 15;
        /// <summary>
        /// Accounting account ids of the product. MostrarCuentaContable returns 0 when an account
        /// is not found, and BuscarCuentaContable receives them by ref so that the dialog result
        /// lands in the field of the button pressed.
        /// </summary>
        int CuentaContableId = 0;
        int CuentaContableIngresosId = 0;
        int CuentaContableEgresosId = 0;
        int BodegaCostoId = 0;
        int UnidadMedidaId = 0;
        int UnidadMedidaBasicaId = 0;
        int MarcaId = 0;
        int LineaId = 0;
        int ClaseId = 0;
        bool EditgrdPrecios = false;
        /// <summary>
        /// True between CellBeginEdit and CellEndEdit of the code-price grid; its CellValidating
        /// rejects unparseable decimal text only while this is true, so leaving a cell without
        /// editing it is never blocked.
        /// </summary>
        bool EditandoPreciosCodigoProducto = false;
        string LineaClase = "T";
        string IdGenero = null;
        /// <summary>
        /// Both flags are set by the image links: true after a file is chosen, false after Quitar;
        /// LoadImagen is what the image viewer receives.
        /// </summary>
        bool HayImagen = false;
        bool LoadImagen = false;
        bool SelectionChange = false;
        bool IsDragDrop = false;
        /// <summary>
        /// Index into _Producto of the product shown. BuscarProducto replaces _Producto with the
        /// query result for one id and resets this to 0, and Guardar reads GrupoProductoId,
        /// TipoInventario and Kit from that entry when modifying.
        /// </summary>
        int IndexGrid = 0;
        /// <summary>
        /// Path of the picture chosen, null after Quitar; pctImagen.ImageLocation is given the same
        /// path.
        /// </summary>
        string UbicacionImagen;

        /// <summary>
        /// Read once when the form is built; its decimal counts drive every cost and price format
        /// and rounding on the screen, and it supplies the default withholding concepts and the
        /// default accounting account.
        /// </summary>
        Parametro _Parametros = Parametros.Get().Consultar();
        /// <summary>
        /// Products loaded for display; SettingCampos(1, index) shows _Producto[index], so it must
        /// hold at least index + 1 entries when that call is made.
        /// </summary>
        List<Producto> _Producto = new List<Producto>();
        /// <summary>
        /// Costs of the product per warehouse, each carrying its PreciosProductos and each price
        /// its DescuentosPrecioProducto. The price and discount grids edit these lists in place,
        /// indexed by cboCostoBodegas.SelectedIndex, so the combo's order must match the list
        /// order.
        /// </summary>
        List<Clases.CostoBodegas> _CostosBodegas = new List<Clases.CostoBodegas>();
        /// <summary>
        /// Stock of the product per warehouse, indexed by cboBodegasStock.SelectedIndex; the stock
        /// limit boxes write into the chosen entry and Modificar receives the whole list.
        /// </summary>
        List<Ixmezo.Clases.StockBodegas> _StockBodegas = new List<Ixmezo.Clases.StockBodegas>();
        /// <summary>
        /// Codes of the product; row i of grdCodigosProductos is element i, and every handler of
        /// the codes and their prices relies on this when it indexes by CurrentRow.Index.
        /// </summary>
        List<CodigoProducto> _CodigosProducto = new List<CodigoProducto>();
        List<UnidadMedida> _UnidadesMedidaReporte = new List<UnidadMedida>();
        /// <summary>
        /// One BindingSource per grid, kept for the form's life. The lists behind them are swapped
        /// by setting DataSource, and ResetBindings(false) then tells the grid that the items
        /// changed, since a plain List&lt;T&gt; raises no change events.
        /// </summary>
        BindingSource _BindingSourcePrecios = new BindingSource();
        BindingSource _BindingSourceDescuentos = new BindingSource();
        BindingSource _BindingSourceCodigosProducto = new BindingSource();
        BindingSource _BindingSourcePreciosCodigosProducto = new BindingSource();

        private IContainer components = null;
        private Controles.ComboBox cboFacturarStockGlobal;
        private Controles.Label label42;
        private Controles.Button btnQuitarCuentaContable;
        private Controles.Label label41;
        private Controles.ComboBox cboToolsSeries;
        private Controles.Button btnUpdateToolsSeries;
        private Controles.ComboBox cboSeries;
        private Controles.Label label40;
        private Controles.Label label39;
        private Controles.ComboBox cboToolsActivo;
        private Controles.Button btnUpdateToolsActivo;
        private Controles.Label label38;
        private Controles.ComboBox cboActivo;
        private Controles.ToolStripMenuItem tsiModificarProducto;
        private Controles.ToolStripMenuItem tsiEliminarProducto;
        private Controles.ToolStripMenuItem tsiGenerarCódigoBarras;
        private Controles.ToolStripMenuItem tsiModificarClasificacion;
        private Controles.ToolStripMenuItem tsiEliminarClasificacion;
        private Controles.ToolStripMenuItem tsiAgregarLinea;
        private Controles.ToolStripMenuItem tsiAgregarClase;
        private Controles.ToolStripMenuItem tsiAgregarProducto;
        private Controles.ToolStripMenuItem mstBuscarProducto;
        private Controles.ToolStripMenuItem tsiBuscarProducto;
        private Controles.ContextMenuStrip cmsClases;
        private Controles.ContextMenuStrip cmsProductos;
        private Controles.ContextMenuStrip cmsDescuentos;
        private Controles.MenuStrip mstProductos;
        private Controles.DataGridView grdPrecios;
        private Controles.Button btnUpdateConceptoRetencion;
        private Controles.ComboBox cboToolsConceptoRetencion;
        private Controles.Label label37;
        private Controles.ComboBox cboPermitirFraccionBulto;
        private Controles.Label lblPermitirFraccion_;
        private Controles.NumericBox txtUnidadesCaja;
        private Controles.Label lblUnidades;
        private Controles.Label label26;
        private Controles.TextBox txtNombreCuentaContable;
        private Controles.Label label22;
        private Controles.TextBox txtCodigoCuentaContable;
        private Controles.Button btnBuscaCuentaContable;
        private Controles.TabPage tabComplementos;
        private Controles.ComboBox cboConceptoRetencionFactura;
        private Controles.Label label21;
        private Controles.ToolStripMenuItem productosToolStripMenuItem;
        private Controles.PictureBox pctImagen;
        private OpenFileDialog odlgImgFile;
        private Controles.LinkLabel lnkQuitarImagen;
        private Controles.LinkLabel lnkCambiarImagen;
        private Controles.LinkLabel lnkVerImagen;
        private SaveFileDialog sdlgTextFile;
        private FolderBrowserDialog FolderBrowserDialog;
        private Controles.Button btnNuevo;
        private Controles.Button btnCancelar;
        private Controles.Button btnGuardar;
        private Controles.Button btnModificar;
        private Controles.Button btnimprimir;
        private Controles.TextBox txtFechaUltimoMovimiento;
        private Controles.TextBox txtNombreProveedor;
        private Controles.TextBox txtDetalle;
        private Controles.TextBox txtCodigodelProveedor;
        private Controles.NumericBox txtCostoUltimaCompra;
        private Controles.TextBox txtCantidadUltimaCompra;
        private Controles.TextBox txtNombre;
        private Controles.TextBox txtCodigoProducto;
        private Controles.NumericBox txtStockMaximo;
        private Controles.NumericBox txtStockMinimo;
        private Controles.TextBox txtStock;
        private Controles.TextBox txtSeccion;
        private Controles.TextBox txtUbicacion;
        private Controles.DataGridView grdDescuentos;
        private Controles.NumericBox txtCostoPromedio;
        private Controles.ComboBox cboMarcas;
        private Controles.ComboBox cboGenero;
        private Controles.ComboBox cboActualizarPrecioAutomaticamente;
        private Controles.ComboBox cboTipoDescuento;
        private Controles.ComboBox cboBodegasStock;
        private Controles.ComboBox cboUnidadesBasicas;
        private Controles.ComboBox cboUnidadesReportes;
        private Controles.ToolStripMenuItem tsiAgregarDescuento;
        private Controles.ToolStripSeparator toolStripSeparator2;
        private Controles.ToolStripSeparator toolStripSeparator1;
        private ImageList img_lst_iconos;
        private Controles.Label label2;
        private Controles.Label label23;
        private Controles.ComboBox cboCostoBodegas;
        private Controles.Label label25;
        private Controles.Label lbltipodescuento;
        private Controles.GroupBox groupBox5;
        private Controles.Label label24;
        private Controles.ComboBox cboFacturarSinStock;
        private Controles.TabPage tabPrecios;
        private Controles.Label label16;
        private Controles.Label label17;
        private Controles.GroupBox groupBox2;
        private Controles.Label label18;
        private Controles.Label label19;
        private Controles.Label label7;
        private Controles.GroupBox groupBox3;
        private Controles.Label label8;
        private Controles.TabPage tabUbicacionBodega;
        private Controles.Label label3;
        private Controles.Label label4;
        private Controles.Label label5;
        private Controles.Label label6;
        private Controles.Label label10;
        private Controles.Label label12;
        private Controles.Label label11;
        private Controles.Label label13;
        private Controles.Label label14;
        private Controles.Label label15;
        private Controles.TabControl tabProducto;
        private Controles.Label label27;
        private Controles.ComboBox cboPermitirFraccionUnidad;
        private Controles.Label label9;
        private Controles.Label label20;
        private Controles.Label label1;
        private Controles.ComboBox cboCostoPredeterminado;
        private Controles.Panel pnlUltimaCompra;
        private Controles.NumericBox txtCostoUltimaCompraPrecios;
        private Controles.Label label30;
        private Controles.Panel pnlCostoPromedio;
        private Controles.TabPage tabHerramientas;
        private Controles.ComboBox cboToolsImpuesto;
        private Controles.NumericBox numericBox1;
        private Controles.ComboBox cboToolsFacturarSinStock;
        private Controles.ComboBox cboToolsActualizarPrecioAutomaticamente;
        private Controles.Label label31;
        private Controles.Label label32;
        private Controles.Label label33;
        private Controles.Button btnUpdateToolsActualizarPrecioAutomaticamente;
        private Controles.Button btnUpdateToolsFacturarSinStock;
        private Controles.Button btnUpdateToolsImpuesto;
        private Controles.ComboBox cboToolsCostoPredeterminado;
        private Controles.Label label34;
        private Controles.Button btnUpdateToolsCostoPredeterminado;
        private Controles.Label label35;
        private Controles.TextBox txtDireccionTools;
        private Controles.Button btnUpdateToolsPermitirFraccionBulto;
        private Controles.Button btnUpdateToolsUnidadesCaja;
        private Controles.Button btnUpdateToolsPermitirFraccionUnidad;
        private Controles.Label label36;
        private Controles.ComboBox cboToolsPermitirFraccionUnidad;
        private Controles.Label lblToolsPermitirFraccion;
        private Controles.ComboBox cboToolsPermitirFraccionBulto;
        private Controles.NumericBox txtToolsUnidadesCaja;
        private Controles.Label lblToolsUnidadesCaja;
        private Controles.Button btnUpdateToolsStockMaximo;
        private Controles.NumericBox txtToolsStockMaximo;
        private Controles.Label label45;
        private Controles.Button btnUpdateToolsStockMinimo;
        private Controles.NumericBox txtToolsStockMinimo;
        private Controles.Label label44;
        private Controles.Label label43;
        private Controles.ComboBox cboToolsBodegaStockMinimoMaximo;
        private Controles.Label label46;
        private Controles.DataGridViewTextBoxColumn grcCodigoListaVenta;
        private Controles.DataGridViewTextBoxColumn grcPorcentajeUtilidad;
        private Controles.DataGridViewTextBoxColumn grcPrecio;
        private Controles.Button btnAgregarDescuento;
        private Controles.DataGridViewTextBoxColumn grcCantidadDescuento;
        private Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private DataGridViewTextBoxColumn grcValorDescuento;
        private Controles.ComboBox cboImpuestoValorAgregado;
        private Controles.Label label28;
        private Controles.ComboBox cboUso;
        private Controles.NumericBox txtMontoRecargoVenta;
        private Controles.Label label48;
        private Controles.ComboBox cboTipoRecargoVenta;
        private Controles.Label label49;
        private Controles.NumericBox txtMontoRecargoCompra;
        private Controles.Label label47;
        private Controles.ComboBox cboTipoRecargoCompra;
        private Controles.Label label29;
        private Controles.ComboBox cboActualizarCostoUltimaCompra;
        private Controles.Label label50;
        private Controles.ComboBox cboConceptoRetencionLiquidacion;
        private Controles.Label label51;
        private Controles.TextBox txtCodigoProveedor;
        private Controles.TextBox txtNumeroRegistro;
        private Controles.Label label52;
        private Controles.Button btnQuitarCuentaContableIngresos;
        private Controles.TextBox txtNombreCuentaContableIngresos;
        private Controles.Button btnBuscaCuentaContableIngresos;
        private Controles.TextBox txtCodigoCuentaContableIngresos;
        private Controles.Label label53;
        private Controles.Button btnQuitarCuentaContableEgresos;
        private Controles.TextBox txtNombreCuentaContableEgresos;
        private Controles.Button btnBuscaCuentaContableEgresos;
        private Controles.TextBox txtCodigoCuentaContableEgresos;
        private Controles.Label label54;
        private Controles.TabPage tabPage1;
        private Controles.DataGridView grdCodigosProductos;
        private Controles.Button btnAgregarCodigoProducto;
        private DataGridView grdPreciosCodigoProducto;
        private Controles.Button btnAgregarPrecioCodigoProducto;
        private Controles.NumericBox txtUtilidadCaja;
        private Controles.Label label60;
        private Controles.NumericBox txtPrecioCaja;
        private Controles.Label label57;
        private Controles.NumericBox txtPorcentajeUtilidadCaja;
        private Controles.Label label58;
        private Controles.NumericBox txtCostoCajaMasIVA;
        private Controles.Label label56;
        private Controles.NumericBox txtCostoCaja;
        private Controles.Label label55;
        private Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Controles.Button btnBuscarProductoPorCodigo;
        private Controles.Button btnBuscarProductoPorNombre;
        private DataGridViewTextBoxColumn grcCodigoAdicional;
        private DataGridViewTextBoxColumn grcNombreCodigoAdicional;
        private DataGridViewTextBoxColumn grcUnidadesCaja;
        private Controles.Label label59;
        private Controles.ComboBox cboLineas;
        private Controles.Label label61;
        private Controles.ComboBox cboClases;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Controles.ContextMenuStrip cmsCodigoProducto;
        private ToolStripMenuItem mnuEliminarCodigoProdcuto;
        private Controles.Button btnNext;
        private Controles.Button btnBefore;
        private Controles.ContextMenuStrip cmsPrecioCodigoProducto;
        private ToolStripMenuItem mnuEliminarPrecioCodigoProducto;
        private Controles.Label label62;
        private Controles.NumericBox txtCostoUltimaCompraCaja;
        private Controles.NumericBox txtCostoPromedioCaja;
        private Controles.Label label63;
        private Controles.Label label64;
        private Controles.DataGridViewTextBoxColumn grcNombrePrecioCodigoProducto;
        private Controles.DataGridViewTextBoxColumn grcUnidades;
        private DataGridViewTextBoxColumn grcUnidadesPrecioCodigoProdcuto;
        private Controles.DataGridViewTextBoxColumn grcCostoPrecioCodigoProducto;
        private DataGridViewTextBoxColumn grcPorcentajeUtilidadPrecioCodigoProducto;
        private Controles.DataGridViewTextBoxColumn grcUtilidadPrecioCodigoProducto;
        private Controles.DataGridViewTextBoxColumn grcPrecioCodigoProducto;
        private DataGridViewTextBoxColumn grcFechaDesde;
        private DataGridViewTextBoxColumn grcFechaHasta;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado;

        public frmMantenimientoProductos()
        {
            try
            {
                // When Valid is false the components are not created and none of the set-up below
                // runs.
                if (Valid)
                {
                    InitializeComponent();
                    // While this Tag is false,
                    // cboActualizarPrecioAutomaticamente_SelectedIndexChanged does nothing, so
                    // binding the combo below does not call SettingActualizacionListaVenta.
                    cboActualizarPrecioAutomaticamente.Tag = false;
                    // Format "N" plus the decimals count: with 2 price decimals the format is "N2"
                    // and 1234.5 shows as 1,234.50, with the current culture's separators.
                    grcPrecio.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Precios.ToString();
                    // Numeros usados en los Costos
                    txtCostoPromedio.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoPromedio.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompra.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompra.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompraPrecios.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompraPrecios.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    // TAB PRODUCTOS - UNIDADES DE MEDIDA
                    txtUnidadesCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtUnidadesCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    // TAB PRODUCTOS - UNIDADES DE MEDIDA
                    txtUnidadesCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtUnidadesCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCajaMasIVA.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCajaMasIVA.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCajaMasIVA.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoCajaMasIVA.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtPorcentajeUtilidadCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtPorcentajeUtilidadCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtPorcentajeUtilidadCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtPorcentajeUtilidadCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtUtilidadCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtUtilidadCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtUtilidadCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtUtilidadCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    // The box price uses the price decimals, unlike the box cost, margin and
                    // utility boxes, which use the cost decimals.
                    txtPrecioCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Precios;
                    txtPrecioCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Precios;
                    txtPrecioCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Precios;
                    txtPrecioCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Precios;
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcPorcentajeUtilidadPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();

                    // Index 0 of the costing combo is saved as "P" and index 1 as "U" (see Guardar
                    // and MostrarProducto), so index 0 is the default for a new product and for
                    // the bulk update.
                    cboCostoPredeterminado.SelectedIndex = 0;
                    cboToolsCostoPredeterminado.SelectedIndex = 0;

                    // Uso and the two surcharge types are saved from the combo's Text, so index 0
                    // makes the first item's text the default value.
                    cboUso.SelectedIndex = 0;

                    // Definimos el tipo de recargo por defecto para la compra
                    cboTipoRecargoCompra.SelectedIndex = 0;

                    // Definimos el tipo de recargo por defecto para la venta
                    cboTipoRecargoVenta.SelectedIndex = 0;

                    // Each catalogue combo is bound once here. ConsultarUnidadesReportes filters
                    // by cboUnidadesBasicas' selection, so it must run after
                    // ConsultarUnidadesBasicas.
                    CargarLineas();
                    ConsultarTipoDescuento();
                    ConsultarGenero();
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
                    // cboLineas is bound with its Tag false, so the SelectedIndexChanged raised by
                    // binding is ignored; the explicit call that follows then fills cboClases for
                    // the first line.
                    ConsultarLineas();
                    cboLineas_SelectedIndexChanged(this, null);
                    // Only the columns defined on the grid are shown; without this, binding would
                    // add one column per public property of PrecioCodigoProducto.
                    grdPreciosCodigoProducto.AutoGenerateColumns = false;                    
                    grcUnidadesPrecioCodigoProdcuto.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Precio_Codigo_Producto.ToString();
                    txtCodigoProducto.Tag = false;
                    txtNombre.Tag = false;
                }
            }
            catch (Exception ex)
            {
                // A failure while loading catalogues is only shown; the form still opens with
                // whatever was bound before the failure.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves to the product before productoId in the list ConsultarPorClaseProducto returns,
        /// keeping the id of the previous item while walking it. For example, with ids 7, 9, 12 and
        /// productoId 12, Contador is 3 at the match, so product 9 is loaded; at the first position
        /// only the end-of-class message appears.
        /// </summary>
        private void BuscarAnterior(int productoId)
        {
            int grcProductoIdAnterior = 0;
            int Contador = 1;
            // ClaseId is re-read from the combo, so navigation follows the class shown there
            // rather than the class of the product loaded; the combo needs a selection.
            ClaseId = Convert.ToInt32(cboClases.SelectedValue.ToString());
            List<Producto> _Productos = null;
            _Productos = Productos.Get().ConsultarPorClaseProducto(ClaseId);

            // A class of one product has nowhere to move. An empty class, or an id not in the
            // list, goes through the loop without a message or a load.
            if (_Productos.Count == 1)
            {
                MessageBox.Show("No existen más productos en esta clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Producto item in _Productos)
            {
                if (item.ProductoId == productoId)
                {
                    if (Contador == 1)
                    {
                        MessageBox.Show("No existen más productos en esta clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (Contador > 1)
                    {
                        // The loop goes on after loading, but it compares with the parameter and
                        // not with ProductoId, so the newly loaded product cannot match a second
                        // time.
                        BuscarProducto(grcProductoIdAnterior);
                    }
                }
                grcProductoIdAnterior = item.ProductoId;
                Contador += 1;
            }
            _Productos = null;
        }

        /// <summary>
        /// Moves to the product after productoId. contador is the 1-based position of the current
        /// item, so _Productos[contador] is the next one: with ids 7, 9, 12 and productoId 9,
        /// contador is 2 &lt; 3 and index 2, product 12, is loaded. At the last position contador
        /// equals Count and only the message appears.
        /// </summary>
        private void BuscarSiguiente(int productoId)
        {
            int contador = 1;
            ClaseId = Convert.ToInt32(cboClases.SelectedValue.ToString());
            List<Producto> _Productos = null;
            _Productos = Productos.Get().ConsultarPorClaseProducto(ClaseId);

            if (_Productos.Count == 1)
            {
                MessageBox.Show("No existen más productos en esta clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Producto item in _Productos)
            {
                if (item.ProductoId == productoId)
                {
                    if (contador == _Productos.Count)
                    {
                        MessageBox.Show("No existen más productos en esta clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (contador < _Productos.Count)
                    {
                        BuscarProducto(_Productos[contador].ProductoId);
                    }
                }
                contador += 1;
            }
            _Productos = null;
        }

        /// <summary>
        /// Binds the lines of kind "Fisico", ordered by name.
        /// </summary>
        private void ConsultarLineas()
        {
            try
            {
                // Tag stays false while DataSource, DisplayMember and ValueMember are set, so
                // cboLineas_SelectedIndexChanged returns early; it becomes true only after
                // ValueMember, once SelectedValue is the line id.
                cboLineas.Tag = false;
                cboLineas.DataSource = LineasProducto.Get().ConsultarOrdenNombre("Fisico");
                cboLineas.DisplayMember = "Nombre";
                cboLineas.ValueMember = "LineaProductoId";
                cboLineas.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    

        #region "Consultas de catálogos"

        /// <summary>
        /// Binds a combo to the list read, shown by name; each combo binds a list of its own, so selecting in one
        /// moves no other. An error is shown and leaves the combo empty.
        /// </summary>
        private void Enlazar(ComboBox combo, Func<object> consulta, string valueMember)
        {
            try
            {
                combo.DataSource = consulta();
                combo.DisplayMember = "Nombre";
                // ValueMember names the id property of the list's items, so SelectedValue yields
                // that id and setting SelectedValue to an id selects the item that has it.
                combo.ValueMember = valueMember;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every yes/no combo uses this source. Its SelectedValue ("SiNoId") is what
        /// MostrarProducto sets from the product and what Guardar and the Herramientas buttons
        /// send, Guardar as text through ToString.
        /// </summary>
        private void ConsultarSiNo(ComboBox combo) { Enlazar(combo, () => Ixmezo.Negocio.Winforms.SiNo.Get().Consultar(), "SiNoId"); }
        private void ConsultarFacturarSinStock() { ConsultarSiNo(cboFacturarSinStock); }
        private void ConsultarFacturarStockGlobal() { ConsultarSiNo(cboFacturarStockGlobal); }
        private void ConsultarActivo() { ConsultarSiNo(cboActivo); }
        private void ConsultarSeries() { ConsultarSiNo(cboSeries); }
        private void ConsultarActualizarPrecioAutomaticamente() { ConsultarSiNo(cboActualizarPrecioAutomaticamente); }
        private void ConsultarPermitirFraccionBulto() { ConsultarSiNo(cboPermitirFraccionBulto); }
        private void ConsultarPermitirFraccionUnidad() { ConsultarSiNo(cboPermitirFraccionUnidad); }
        private void ConsultarToolsImpuesto() { ConsultarSiNo(cboToolsImpuesto); }
        private void ConsultarToolsActivo() { ConsultarSiNo(cboToolsActivo); }
        private void ConsultarToolsFacturarSinStock() { ConsultarSiNo(cboToolsFacturarSinStock); }
        private void ConsultarToolsActualizarPrecioAutomaticamente() { ConsultarSiNo(cboToolsActualizarPrecioAutomaticamente); }
        private void ConsultarToolsPermitirFraccionBulto() { ConsultarSiNo(cboToolsPermitirFraccionBulto); }
        private void ConsultarToolsPermitirFraccionUnidad() { ConsultarSiNo(cboToolsPermitirFraccionUnidad); }
        private void ConsultarToolsSeries() { ConsultarSiNo(cboToolsSeries); }

        private void ConsultarActualizarCostoUltimaCompra()
        {
            // This yes/no combo is the only one set explicitly to its first item after binding.
            ConsultarSiNo(cboActualizarCostoUltimaCompra);
            cboActualizarCostoUltimaCompra.SelectedIndex = 0;
        }

        /// <summary>
        /// The classification of this screen is the line and class of the product: both combos.
        /// </summary>
        private void CargarLineas()
        {
            ConsultarLineas();
        }

        private void ConsultarTipoDescuento() { Enlazar(cboTipoDescuento, () => Ixmezo.Negocio.Winforms.TipoDescuento.Get().Consultar(), "TipoDescuentoId"); }
        private void ConsultarGenero() { Enlazar(cboGenero, () => Ixmezo.Negocio.Sistema.GeneroProducto.Get().ConsultarFisicos(), "GeneroProductoId"); }
        private void ConsultarMarcas() { Enlazar(cboMarcas, () => MarcasProductos.Get().ConsultarOrdenNombre(), "MarcaProductoId"); }
        private void ConsultarImpuestos() { Enlazar(cboImpuestoValorAgregado, () => ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo(), "ImpuestoValorAgregadoId"); }
        private void ConsultarUnidadesBasicas() { Enlazar(cboUnidadesBasicas, () => UnidadesMedida.Get().ConsultarUnidadesBasicas(), "UnidadMedidaId"); }
        private void ConsultarToolsBodegasStockMinimoMaximo() { Enlazar(cboToolsBodegaStockMinimoMaximo, () => Bodegas.Get().ConsultarOrdenCodigo(), "BodegaId"); }

        /// <summary>
        /// The withholding concepts of a combo, the one the parameters name selected.
        /// </summary>
        private void ConsultarConceptosRetencion(ComboBox combo, int conceptoRetencionImpuestoRentaId)
        {
            // The parameter's concept is selected only after binding, so it is the starting
            // choice; MostrarProducto later replaces it with the product's own concept.
            Enlazar(combo, () => ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre(), "ConceptoRetencionImpuestoRentaId");
            combo.SelectedValue = conceptoRetencionImpuestoRentaId;
        }

        private void ConsultarConceptosRetencionFactura() { ConsultarConceptosRetencion(cboConceptoRetencionFactura, _Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId); }
        private void ConsultarConceptosRetencionLiquidacion() { ConsultarConceptosRetencion(cboConceptoRetencionLiquidacion, _Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId); }
        /// <summary>
        /// The Herramientas combo starts on the invoice concept, not on the settlement one.
        /// </summary>
        private void ConsultarToolsConceptosRetencion() { ConsultarConceptosRetencion(cboToolsConceptoRetencion, _Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId); }

        /// <summary>
        /// The reporting units of the basic unit chosen.
        /// </summary>
        private void ConsultarUnidadesReportes()
        {
            // Without a basic unit there is nothing to filter by, and the reporting combo keeps
            // its previous list.
            if (cboUnidadesBasicas.SelectedValue == null) return;
            // The lambda also stores the result in _UnidadesMedidaReporte, so the field and the
            // combo's DataSource are the same list.
            Enlazar(cboUnidadesReportes, () => _UnidadesMedidaReporte = UnidadesMedida.Get().ConsultarPorUnidadBasica(Convert.ToInt32(cboUnidadesBasicas.SelectedValue)), "UnidadMedidaId");
        }

        /// <summary>
        /// The classes of the line chosen.
        /// </summary>
        private void cboLineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while cboLineas is being bound (Tag false) or has no selection.
                // MostrarProducto, the constructor and the class deletion call it directly to
                // refill the classes.
                if (!Convert.ToBoolean(cboLineas.Tag) || cboLineas.SelectedValue == null) return;
                LineaId = Convert.ToInt32(cboLineas.SelectedValue);
                // Rebinding cboClases moves its selection to the first class of the new line, so a
                // class chosen before this call is lost; MostrarProducto therefore selects the
                // class only afterwards.
                cboClases.DataSource = ClasesProducto.Get().ConsultarPorLineaProducto(LineaId);
                cboClases.DisplayMember = "Nombre";
                cboClases.ValueMember = "ClaseProductoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Producto"

        /// <summary>
        /// The products of the class chosen.
        /// </summary>
        private void ConsultarProductos()
        {
            // A class id of 0 or less gives an empty list without querying.
            _Producto = ClaseId > 0 ? Productos.Get().ConsultarPorClaseProducto(ClaseId) : new List<Producto>();
        }

        /// <summary>
        /// Shows the product with this id, with its stock, costs and prices, and its additional codes.
        /// </summary>
        private void BuscarProducto(int productoId)
        {
            try
            {
                List<Producto> productos = Productos.Get().Consultar(productoId);
                // An empty result leaves the screen, the mode and _Producto as they were.
                if (productos.Count == 0)
                {
                    MessageBox.Show("Producto no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The product list is replaced by this result and IndexGrid reset to 0, so
                // SettingCampos(1, 0) shows it and Guardar later reads its extra fields from
                // _Producto[0].
                _Producto = productos;
                IndexGrid = 0;
                ProductoId = productoId;
                // Loading always ends in Consultar with locked fields and New and Modify enabled;
                // Guardar and Cancelar leave editing this way too.
                Modo = Modo.Consultar;
                SettingCampos(1, 0);
                SettingCampos(2, 0);
                SettingBotones(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 0 empties the fields, 1 shows the product at index of _Producto, 2 locks the fields, 3 opens them
        /// for editing.
        /// </summary>
        private void SettingCampos(int orden, int index)
        {
            switch (orden)
            {
                case 0:
                    // Clears the product but touches no combo, so a new product keeps the line,
                    // class and yes/no choices left on screen; the accounting ids are also left
                    // for AgregarProducto to set.
                    ProductoId = 0;
                    txtCodigoProducto.Text = "";
                    txtNombre.Text = "";
                    txtDetalle.Text = "";
                    txtCodigoProveedor.Text = "";
                    txtNumeroRegistro.Text = "";
                    txtUbicacion.Text = "";
                    txtSeccion.Text = "";
                    // Units per box start at 1, the same value NuevoCodigoProducto uses when the
                    // box is empty.
                    txtUnidadesCaja.Text = "1";
                    txtCostoUltimaCompra.Text = "0";
                    txtCostoCaja.Text = "0";
                    txtPorcentajeUtilidadCaja.Text = "0";
                    txtMontoRecargoCompra.Text = "0";
                    txtMontoRecargoVenta.Text = "0";
                    txtStockMinimo.Text = "0";
                    txtStockMaximo.Text = "0";
                    // New list objects; the codes grid is rebound at once by
                    // MostrarCodigosProducto, while the stock and cost combos keep their
                    // DataSource until a product is shown.
                    _StockBodegas = new List<Ixmezo.Clases.StockBodegas>();
                    _CostosBodegas = new List<Clases.CostoBodegas>();
                    _CodigosProducto = new List<CodigoProducto>();
                    MostrarCodigosProducto();
                    break;
                case 1:
                    // index must be valid in _Producto; the callers pass 0 after BuscarProducto
                    // has filled it.
                    MostrarProducto(_Producto[index]);
                    break;
                case 2:
                case 3:
                    // Orders 2 and 3 differ only in this flag: 3 opens the listed controls and
                    // grids, 2 locks them.
                    bool editar = orden == 3;
                    // The code and name boxes are not in this list, so they stay open for typing a
                    // search in Consultar mode.
                    foreach (Control control in new Control[] { cboLineas, cboClases, cboMarcas, cboGenero, cboUso, cboUnidadesBasicas, cboUnidadesReportes,
                        cboImpuestoValorAgregado, cboConceptoRetencionFactura, cboConceptoRetencionLiquidacion, cboFacturarSinStock, cboFacturarStockGlobal,
                        cboActivo, cboSeries, cboActualizarPrecioAutomaticamente, cboActualizarCostoUltimaCompra, cboTipoDescuento, cboCostoPredeterminado,
                        cboPermitirFraccionBulto, cboPermitirFraccionUnidad, cboTipoRecargoCompra, cboTipoRecargoVenta, txtDetalle, txtCodigoProveedor,
                        txtNumeroRegistro, txtUbicacion, txtSeccion, txtUnidadesCaja, txtCostoCaja, txtPorcentajeUtilidadCaja, txtMontoRecargoCompra,
                        txtMontoRecargoVenta, txtStockMinimo, txtStockMaximo, btnBuscaCuentaContable, btnQuitarCuentaContable, btnBuscaCuentaContableIngresos,
                        btnQuitarCuentaContableIngresos, btnBuscaCuentaContableEgresos, btnQuitarCuentaContableEgresos, btnAgregarCodigoProducto,
                        btnAgregarPrecioCodigoProducto, btnAgregarDescuento })
                        control.Enabled = editar;
                    mnuEliminarCodigoProdcuto.Enabled = editar;
                    mnuEliminarPrecioCodigoProducto.Enabled = editar;
                    grdPreciosCodigoProducto.ReadOnly = !editar;
                    grdCodigosProductos.ReadOnly = !editar;
                    grcCodigoAdicional.ReadOnly = !editar;
                    grcNombreCodigoAdicional.ReadOnly = !editar;
                    grdPrecios.ReadOnly = !editar;
                    grdDescuentos.ReadOnly = !editar;
                    // Navigation is available only while the fields are locked and a product is
                    // loaded.
                    btnNext.Enabled = !editar && ProductoId > 0;
                    btnBefore.Enabled = !editar && ProductoId > 0;
                    break;
            }
        }

        private void MostrarProducto(Producto producto)
        {
            // ProductoId and ClaseId are set first, since the stock, cost and code queries below
            // read ProductoId.
            ProductoId = producto.ProductoId;
            ClaseId = producto.ClaseProductoId;
            // Each class found selects its line and refills the classes; an unknown class leaves
            // the line combo as it was.
            foreach (ClaseProducto clase in ClasesProducto.Get().Consultar(producto.ClaseProductoId))
            {
                cboLineas.SelectedValue = clase.LineaProductoId;
                cboLineas_SelectedIndexChanged(this, null);
            }
            // Selected only after the classes of the line were refilled, because refilling resets
            // the class selection.
            cboClases.SelectedValue = producto.ClaseProductoId;
            txtCodigoProducto.Text = producto.Codigo;
            txtNombre.Text = producto.Nombre;
            txtDetalle.Text = producto.Detalle;
            txtCodigoProveedor.Text = producto.CodigoProveedor;
            txtNumeroRegistro.Text = producto.NumeroRegistro;
            txtUbicacion.Text = producto.Ubicacion;
            txtSeccion.Text = producto.Seccion;
            cboMarcas.SelectedValue = producto.MarcaProductoId;
            cboGenero.SelectedValue = producto.Genero;
            cboUso.Text = producto.Uso;
            // The basic unit is selected first, the reporting units are then queried for it, and
            // the reporting unit is selected only on that new list.
            cboUnidadesBasicas.SelectedValue = producto.UnidadMedidaBasicaId;
            ConsultarUnidadesReportes();
            cboUnidadesReportes.SelectedValue = producto.UnidadMedidaId;
            cboImpuestoValorAgregado.SelectedValue = producto.ImpuestoValorAgregadoId;
            cboConceptoRetencionFactura.SelectedValue = producto.ConceptoRetencionImpuestoRentaFacturaId;
            cboConceptoRetencionLiquidacion.SelectedValue = producto.ConceptoRetencionImpuestoRentaLiquidacionId;
            cboFacturarSinStock.SelectedValue = producto.FacturarSinStock;
            cboFacturarStockGlobal.SelectedValue = producto.GestionarStockGlobal;
            cboActivo.SelectedValue = producto.Activo;
            cboSeries.SelectedValue = producto.GestionarSeries;
            cboActualizarPrecioAutomaticamente.SelectedValue = producto.ActualizarAutomaticamentePrecio;
            cboActualizarCostoUltimaCompra.SelectedValue = producto.ActualizarCostoUltimaCompra;
            cboTipoDescuento.SelectedValue = producto.TipoDescuento;
            cboPermitirFraccionBulto.SelectedValue = producto.PermitirFraccionBulto;
            cboPermitirFraccionUnidad.SelectedValue = producto.PermitirFraccionUnidad;
            // "U" maps to index 1 and any other value to index 0, the inverse of Guardar's 0 to
            // "P" and 1 to "U".
            cboCostoPredeterminado.SelectedIndex = producto.CostoPredeterminado == "U" ? 1 : 0;
            cboTipoRecargoCompra.Text = producto.TipoRecargoCompra;
            cboTipoRecargoVenta.Text = producto.TipoRecargoVenta;
            txtMontoRecargoCompra.Text = producto.MontoRecargoCompra.ToString();
            txtMontoRecargoVenta.Text = producto.MontoRecargoVenta.ToString();
            // Setting this text also copies it into txtCostoUltimaCompraPrecios through
            // txtCostoUltimaCompra_TextChanged.
            txtCostoUltimaCompra.Text = producto.CostoUltimaCompra.ToString();
            txtCantidadUltimaCompra.Text = producto.CantidadUltimaCompra.ToString();
            txtUnidadesCaja.Text = producto.UnidadesBulto.ToString();
            // Setting the box cost and margin fires their TextChanged handlers, so CalcularCaja
            // recomputes the box cost with VAT, utility and price from the VAT already selected
            // above rather than reading them from the product.
            txtCostoCaja.Text = producto.CostoBulto.ToString();
            txtPorcentajeUtilidadCaja.Text = producto.PorcentajeUtilidadBulto.ToString();
            // Each account id is replaced by what the look-up finds, 0 if the product's account no
            // longer exists.
            CuentaContableId = MostrarCuentaContable(producto.CuentaContableId, txtCodigoCuentaContable, txtNombreCuentaContable);
            CuentaContableIngresosId = MostrarCuentaContable(producto.CuentaContableIngresosId, txtCodigoCuentaContableIngresos, txtNombreCuentaContableIngresos);
            CuentaContableEgresosId = MostrarCuentaContable(producto.CuentaContableEgresosId, txtCodigoCuentaContableEgresos, txtNombreCuentaContableEgresos);
            // Stock and costs per warehouse are read again and bound to their combos; those
            // combos' SelectedIndex is the index used into these lists everywhere else.
            _StockBodegas = Productos.Get().ConsultarStockBodegas(ProductoId);
            cboBodegasStock.DataSource = _StockBodegas;
            cboBodegasStock.DisplayMember = "Nombre";
            cboBodegasStock.ValueMember = "BodegaId";
            _CostosBodegas = Productos.Get().ConsultarCostosBodegas(ProductoId);
            cboCostoBodegas.DataSource = _CostosBodegas;
            cboCostoBodegas.DisplayMember = "Nombre";
            cboCostoBodegas.ValueMember = "BodegaId";
            // Prices follow the warehouse selected in the cost combo and discounts follow the
            // current price row, so these calls must come after that combo is bound.
            ConsultarPrecios();
            ConsultarDescuentos();
            _CodigosProducto = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().Consultar(ProductoId);
            MostrarCodigosProducto();
            txtCodigoProducto.Tag = false;
            txtNombre.Tag = false;
        }

        /// <summary>
        /// Shows an accounting account in its two boxes; returns its id, 0 where it does not exist.
        /// </summary>
        private int MostrarCuentaContable(int cuentaContableId, TextBox codigo, TextBox nombre)
        {
            // The boxes are cleared first, so an account that is not found leaves them empty.
            codigo.Text = null;
            nombre.Text = null;
            // Only the first match is shown, as the loop returns on it. The Quitar buttons call
            // this with 0 and store whatever id it returns.
            foreach (CuentaContable cuenta in CuentasContables.Get().Consultar(cuentaContableId))
            {
                codigo.Text = cuenta.Codigo;
                nombre.Text = cuenta.Nombre;
                return cuenta.CuentaContableId;
            }
            return 0;
        }

        /// <summary>
        /// Opens the plan-of-accounts look-up; on OK it shows the chosen account and writes its id
        /// through ref into the field the caller passed. Closing without OK leaves the boxes and
        /// the id untouched.
        /// </summary>
        private void BuscarCuentaContable(TextBox codigo, TextBox nombre, ref int cuentaContableId)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaCuentasContable consulta = new Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.PlanContable);
                consulta.ShowDialog();
                if (consulta.OkReturn)
                    cuentaContableId = MostrarCuentaContable(Convert.ToInt32(consulta.ValReturn), codigo, nombre);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPrecios()
        {
            // With no costs, or no warehouse selected, the grid keeps its previous binding.
            if (_CostosBodegas.Count > 0 && cboCostoBodegas.SelectedIndex >= 0)
            {
                _BindingSourcePrecios.DataSource = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos;
                grdPrecios.DataSource = _BindingSourcePrecios;
                // ResetBindings(false) tells the grid the list's items changed although the
                // BindingSource object itself stayed the same.
                _BindingSourcePrecios.ResetBindings(false);
            }
        }

        private void ConsultarDescuentos()
        {
            // The current row index of grdPrecios is used directly into PreciosProductos, so the
            // grid must show that list in its own order.
            if (_CostosBodegas.Count > 0 && cboCostoBodegas.SelectedIndex >= 0 && grdPrecios.CurrentRow != null)
            {
                // Back to the first discount before the price row's own list comes in: Mono's grid
                // would keep the row it was on, past the end of a shorter list.
                _BindingSourceDescuentos.Position = 0;
                _BindingSourceDescuentos.DataSource = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto;
                grdDescuentos.DataSource = _BindingSourceDescuentos;
                _BindingSourceDescuentos.ResetBindings(false);
            }
        }

        private void AgregarDescuento()
        {
            // Adds an empty discount to the current price row of the chosen warehouse; that list
            // is the one bound to grdDescuentos, so a reset is enough to show the new row.
            if (_CostosBodegas.Count > 0 && grdPrecios.CurrentRow != null)
            {
                _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Add(new DescuentoPrecioProducto());
                _BindingSourceDescuentos.ResetBindings(false);
            }
        }

        /// <summary>
        /// Orden 0 disables the four buttons; 1 allows New and Modify; 2 Save and Cancel, while editing; 3 only New.
        /// </summary>
        private void SettingBotones(int orden)
        {
            // For example, after Eliminar, orden 3 leaves only New enabled, so the deleted product
            // cannot be modified or saved.
            btnNuevo.Enabled = orden == 1 || orden == 3;
            btnModificar.Enabled = orden == 1;
            btnGuardar.Enabled = orden == 2;
            btnCancelar.Enabled = orden == 2;
        }

        /// <summary>
        /// A new product: the fields emptied and opened, the suggested code, the default accounting account, and its
        /// code as the first of its codes.
        /// </summary>
        private void AgregarProducto()
        {
            try
            {
                // Nuevo is set first, because the code and name TextChanged handlers check the
                // mode when the fields change below.
                Modo = Modo.Nuevo;
                // Order 0 clears the fields and order 3 opens them.
                SettingCampos(0, 0);
                SettingCampos(3, 0);
                SettingBotones(2);
                // The codes list is still empty here, so txtCodigoProducto_TextChanged changes
                // nothing; the row added below takes this text and later typing updates that row.
                txtCodigoProducto.Text = Productos.Get().CodigoSugeridoSinActualizar();
                // All three accounts start on the same default account from the parameters; if it
                // is not found, each id is 0.
                CuentaContableId = MostrarCuentaContable(_Parametros.Cuenta_Contable_Producto_Predeterminada, txtCodigoCuentaContable, txtNombreCuentaContable);
                CuentaContableIngresosId = MostrarCuentaContable(_Parametros.Cuenta_Contable_Producto_Predeterminada, txtCodigoCuentaContableIngresos, txtNombreCuentaContableIngresos);
                CuentaContableEgresosId = MostrarCuentaContable(_Parametros.Cuenta_Contable_Producto_Predeterminada, txtCodigoCuentaContableEgresos, txtNombreCuentaContableEgresos);
                _CodigosProducto.Add(NuevoCodigoProducto(txtCodigoProducto.Text));
                MostrarCodigosProducto();
                // Focus goes to the name, since the code is already suggested.
                txtNombre.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the product shown, with its codes and their prices, through the business class of this master.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Outside Nuevo or Modificar nothing is saved and no message is shown.
                if (!(Modo == Modo.Nuevo || Modo == Modo.Modificar)) return;
                // The ids are read from the combos now, so choices made while editing reach the
                // save; Convert.ToInt32 of a null SelectedValue gives 0, which the brand line
                // makes explicit.
                ClaseId = Convert.ToInt32(cboClases.SelectedValue);
                MarcaId = cboMarcas.SelectedValue == null ? 0 : Convert.ToInt32(cboMarcas.SelectedValue);
                UnidadMedidaBasicaId = Convert.ToInt32(cboUnidadesBasicas.SelectedValue);
                UnidadMedidaId = Convert.ToInt32(cboUnidadesReportes.SelectedValue);
                ConceptoRetencionImpuestoRentaFacturaId = Convert.ToInt32(cboConceptoRetencionFactura.SelectedValue);
                ConceptoRetencionImpuestoRentaLiquidacionId = Convert.ToInt32(cboConceptoRetencionLiquidacion.SelectedValue);
                // Index 0 saves "P", any other index "U".
                string costoPredeterminado = cboCostoPredeterminado.SelectedIndex == 0 ? "P" : "U";
                // A new product gets the id returned by Agregar. Group 0, type
                // "Producto_Terminado" and kit "N" are fixed here, while Modificar passes those
                // three from the loaded product in _Producto[IndexGrid].
                if (Modo == Modo.Nuevo)
                {
                    ProductoId = Ixmezo.Negocio.CS.Sistema.Productos.Get().Agregar(ClaseId, MarcaId, CuentaContableId, CuentaContableIngresosId, CuentaContableEgresosId,
                        ConceptoRetencionImpuestoRentaFacturaId, ConceptoRetencionImpuestoRentaLiquidacionId, UnidadMedidaBasicaId, UnidadMedidaId,
                        Convert.ToInt32(cboImpuestoValorAgregado.SelectedValue), 0, txtCodigoProducto.Text, txtNombre.Text, cboGenero.SelectedValue.ToString(),
                        cboUso.Text, txtDetalle.Text, txtNumeroRegistro.Text, txtCodigoProveedor.Text, txtUbicacion.Text, txtSeccion.Text,
                        cboFacturarSinStock.SelectedValue.ToString(), cboFacturarStockGlobal.SelectedValue.ToString(), cboActivo.SelectedValue.ToString(),
                        cboActualizarPrecioAutomaticamente.SelectedValue.ToString(), cboTipoDescuento.SelectedValue.ToString(), "Producto_Terminado", "N",
                        Convert.ToDecimal(txtCostoUltimaCompra.Text), Convert.ToDecimal(txtUnidadesCaja.Text), cboPermitirFraccionBulto.SelectedValue.ToString(),
                        cboPermitirFraccionUnidad.SelectedValue.ToString(), costoPredeterminado, cboSeries.SelectedValue.ToString(),
                        Convert.ToDecimal(txtMontoRecargoCompra.Text), cboTipoRecargoCompra.Text, Convert.ToDecimal(txtMontoRecargoVenta.Text), cboTipoRecargoVenta.Text,
                        cboActualizarCostoUltimaCompra.SelectedValue.ToString(), Convert.ToDecimal(txtCostoCaja.Text), Convert.ToDecimal(txtCostoCajaMasIVA.Text),
                        Convert.ToDecimal(txtPorcentajeUtilidadCaja.Text), Convert.ToDecimal(txtUtilidadCaja.Text), Convert.ToDecimal(txtPrecioCaja.Text), _CodigosProducto);
                }
                else
                {
                    // Only this call passes _StockBodegas and _CostosBodegas, with the stock
                    // limits, prices and discounts edited on the other tabs.
                    Ixmezo.Negocio.CS.Sistema.Productos.Get().Modificar(ProductoId, ClaseId, MarcaId, CuentaContableId, CuentaContableIngresosId, CuentaContableEgresosId,
                        ConceptoRetencionImpuestoRentaFacturaId, ConceptoRetencionImpuestoRentaLiquidacionId, UnidadMedidaBasicaId, UnidadMedidaId,
                        Convert.ToInt32(cboImpuestoValorAgregado.SelectedValue), _Producto[IndexGrid].GrupoProductoId, txtCodigoProducto.Text, txtNombre.Text,
                        cboGenero.SelectedValue.ToString(), cboUso.Text, txtDetalle.Text, txtNumeroRegistro.Text, txtCodigoProveedor.Text, txtUbicacion.Text, txtSeccion.Text,
                        cboFacturarSinStock.SelectedValue.ToString(), cboFacturarStockGlobal.SelectedValue.ToString(), cboActivo.SelectedValue.ToString(),
                        cboActualizarPrecioAutomaticamente.SelectedValue.ToString(), cboTipoDescuento.SelectedValue.ToString(), _Producto[IndexGrid].TipoInventario,
                        _Producto[IndexGrid].Kit, Convert.ToDecimal(txtCostoUltimaCompra.Text), Convert.ToDecimal(txtUnidadesCaja.Text),
                        cboPermitirFraccionBulto.SelectedValue.ToString(), cboPermitirFraccionUnidad.SelectedValue.ToString(), costoPredeterminado,
                        cboSeries.SelectedValue.ToString(), Convert.ToDecimal(txtMontoRecargoCompra.Text), cboTipoRecargoCompra.Text,
                        Convert.ToDecimal(txtMontoRecargoVenta.Text), cboTipoRecargoVenta.Text, cboActualizarCostoUltimaCompra.SelectedValue.ToString(),
                        Convert.ToDecimal(txtCostoCaja.Text), Convert.ToDecimal(txtCostoCajaMasIVA.Text), Convert.ToDecimal(txtPorcentajeUtilidadCaja.Text),
                        Convert.ToDecimal(txtUtilidadCaja.Text), Convert.ToDecimal(txtPrecioCaja.Text), _StockBodegas, _CostosBodegas, null, _CodigosProducto);
                }
                // Reloading from the store returns the screen to Consultar with what was saved; a
                // failure above skips it and leaves the screen in editing mode.
                BuscarProducto(ProductoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminarProducto()
        {
            try
            {
                // Needs a loaded product and a Yes answer; afterwards the screen is emptied and
                // locked with only New enabled.
                if (!(ProductoId > 0)) return;
                if (MessageBox.Show("¿Desea eliminar el producto " + txtNombre.Text + "?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Productos.Get().Eliminar(ProductoId);
                SettingCampos(0, 0);
                SettingCampos(2, 0);
                SettingBotones(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Códigos adicionales"

        /// <summary>
        /// A code of the product with the name typed, the units of its box and its unit price.
        /// </summary>
        private CodigoProducto NuevoCodigoProducto(string codigo)
        {
            // Every new code starts with one price named "UNIDAD" for 1 unit and quantity 1; an
            // empty box-units text gives 1 unit per box.
            return new CodigoProducto
            {
                Codigo = codigo,
                Nombre = txtNombre.Text,
                UnidadesCaja = string.IsNullOrEmpty(txtUnidadesCaja.Text) ? 1 : Convert.ToDecimal(txtUnidadesCaja.Text),
                PrecioCodigoProducto = new List<PrecioCodigoProducto> { new PrecioCodigoProducto { Nombre = "UNIDAD", Unidades = 1, Cantidad = 1 } }
            };
        }

        private void MostrarCodigosProducto()
        {
            // Rebinds the codes grid and then the price grid of the current code; called after
            // every change to which codes the list holds.
            _BindingSourceCodigosProducto.DataSource = _CodigosProducto;
            grdCodigosProductos.DataSource = _BindingSourceCodigosProducto;
            _BindingSourceCodigosProducto.ResetBindings(false);
            // Called directly so the price grid follows the codes list even when rebinding raises
            // no SelectionChanged.
            grdCodigosProductos_SelectionChanged(this, null);
        }

        /// <summary>
        /// A row for another code of the product, typed in the grid.
        /// </summary>
        private void btnAgregarCodigoProducto_Click(object sender, EventArgs e)
        {
            // The new code is empty, with the product's name and box units; the code cell of the
            // new last row is made current and put in edit mode for the code to be typed.
            _CodigosProducto.Add(NuevoCodigoProducto(""));
            MostrarCodigosProducto();
            grdCodigosProductos.CurrentCell = grdCodigosProductos.Rows[_CodigosProducto.Count - 1].Cells[grcCodigoAdicional.Index];
            grdCodigosProductos.BeginEdit(true);
        }

        private void btnAgregarPrecioCodigoProducto_Click(object sender, EventArgs e)
        {
            if (grdCodigosProductos.CurrentRow == null) return;
            // The current code's price list is the one bound to
            // _BindingSourcePreciosCodigosProducto, so a reset shows the new row, which starts at
            // 1 unit and quantity 1.
            _CodigosProducto[grdCodigosProductos.CurrentRow.Index].PrecioCodigoProducto.Add(new PrecioCodigoProducto { Unidades = 1, Cantidad = 1 });
            _BindingSourcePreciosCodigosProducto.ResetBindings(false);
        }

        private void grdCodigosProductos_SelectionChanged(object sender, EventArgs e)
        {
            // With no current row, or a row index beyond the list, the price grid is unbound
            // instead of indexing past the end.
            if (grdCodigosProductos.CurrentRow == null || grdCodigosProductos.CurrentRow.Index >= _CodigosProducto.Count)
            {
                grdPreciosCodigoProducto.DataSource = null;
                return;
            }
            _BindingSourcePreciosCodigosProducto.DataSource = _CodigosProducto[grdCodigosProductos.CurrentRow.Index].PrecioCodigoProducto;
            grdPreciosCodigoProducto.DataSource = _BindingSourcePreciosCodigosProducto;
            _BindingSourcePreciosCodigosProducto.ResetBindings(false);
        }

        private void grdCodigosProductos_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Right-clicking a row makes it current, so the delete menu acts on the row clicked
            // rather than on the one selected before; header cells (row -1) are ignored.
            if (e.RowIndex >= 0) grdCodigosProductos.CurrentCell = grdCodigosProductos.Rows[e.RowIndex].Cells[0];
        }

        private void mnuEliminarCodigoProdcuto_Click(object sender, EventArgs e)
        {
            if (grdCodigosProductos.CurrentRow == null) return;
            // Removes by the current row index, then rebinds both grids.
            _CodigosProducto.RemoveAt(grdCodigosProductos.CurrentRow.Index);
            MostrarCodigosProducto();
        }

        private void mnuEliminarPrecioCodigoProducto_Click(object sender, EventArgs e)
        {
            if (grdCodigosProductos.CurrentRow == null || grdPreciosCodigoProducto.CurrentRow == null) return;
            // The price grid shows the current code's list, so its current row index is an index
            // into that same list.
            _CodigosProducto[grdCodigosProductos.CurrentRow.Index].PrecioCodigoProducto.RemoveAt(grdPreciosCodigoProducto.CurrentRow.Index);
            _BindingSourcePreciosCodigosProducto.ResetBindings(false);
        }

        private void grdPreciosCodigoProducto_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            EditandoPreciosCodigoProducto = true;
        }

        private void grdPreciosCodigoProducto_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The handler is removed before it is added, because the grid reuses its editing
            // control between cells and would otherwise attach one more handler each time; the
            // name column gets no numeric key filter.
            e.Control.KeyPress -= new KeyPressEventHandler(ValidarPrecios);
            if (grdPreciosCodigoProducto.CurrentCell.OwningColumn != grcNombrePrecioCodigoProducto)
                e.Control.KeyPress += new KeyPressEventHandler(ValidarPrecios);
        }

        private void grdPreciosCodigoProducto_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal numero;
            // Only a decimal column, only during an edit, and only text that does not parse keeps
            // the user in the cell.
            if (EditandoPreciosCodigoProducto && grdPreciosCodigoProducto.Columns[e.ColumnIndex].ValueType == typeof(decimal)
                && !decimal.TryParse(e.FormattedValue.ToString(), out numero))
                e.Cancel = true;
        }

        /// <summary>
        /// A price of a code: its utility and price from its cost and margin.
        /// </summary>
        private void grdPreciosCodigoProducto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            EditandoPreciosCodigoProducto = false;
            PrecioCodigoProducto precio = (PrecioCodigoProducto)grdPreciosCodigoProducto.Rows[e.RowIndex].DataBoundItem;
            // Only cost or margin edits recompute: cost 10 and margin 25% with 2 price decimals
            // give utility 2.50 and price 12.50. An edit of the price cell keeps what was typed.
            if (grdPreciosCodigoProducto.Columns[e.ColumnIndex] == grcCostoPrecioCodigoProducto || grdPreciosCodigoProducto.Columns[e.ColumnIndex] == grcPorcentajeUtilidadPrecioCodigoProducto)
            {
                // AwayFromZero rounds 0.125 to 0.13 at 2 decimals, where the default banker's
                // rounding would give 0.12.
                precio.Utilidad = Math.Round(precio.Costo * precio.PorcentajeUtilidad / 100, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                precio.Precio = precio.Costo + precio.Utilidad;
                // Refresh repaints the grid with the new utility and price.
                grdPreciosCodigoProducto.Refresh();
            }
        }

        #endregion

        #region "Costos de la caja"

        /// <summary>
        /// The box: its cost with VAT, the utility of its margin and its price.
        /// </summary>
        private void CalcularCaja()
        {
            // Text that does not parse counts as 0, since TryParse leaves 0, and no VAT selection
            // counts as 0%.
            decimal costo, porcentaje, iva = 0;
            decimal.TryParse(txtCostoCaja.Text, out costo);
            decimal.TryParse(txtPorcentajeUtilidadCaja.Text, out porcentaje);
            ImpuestoValorAgregado impuesto = cboImpuestoValorAgregado.SelectedItem as ImpuestoValorAgregado;
            if (impuesto != null) iva = impuesto.Porcentaje;
            // Each step is rounded before the next uses it. With 2 cost and 2 price decimals: cost
            // 100, VAT 12% and margin 30% give cost with VAT 112.00, utility 33.60 and price
            // 145.60.
            decimal costoMasIva = Math.Round(costo * (1 + iva / 100), _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
            decimal utilidad = Math.Round(costoMasIva * porcentaje / 100, _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
            // Writing these boxes does not call back into this method, since only the cost, margin
            // and VAT handlers call it.
            txtCostoCajaMasIVA.Text = costoMasIva.ToString();
            txtUtilidadCaja.Text = utilidad.ToString();
            txtPrecioCaja.Text = Math.Round(costoMasIva + utilidad, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero).ToString();
        }

        private void txtCostoCaja_TextChanged(object sender, EventArgs e) { CalcularCaja(); }
        private void txtPorcentajeUtilidadCaja_TextChanged(object sender, EventArgs e) { CalcularCaja(); }
        private void cboImpuestoValorAgregado_SelectedIndexChanged(object sender, EventArgs e) { CalcularCaja(); }

        /// <summary>
        /// The units of the box are those of the code being edited.
        /// </summary>
        private void txtUnidadesCaja_TextChanged(object sender, EventArgs e)
        {
            decimal unidades;
            // Writes to the code row current in the codes grid, whatever tab is showing; text that
            // does not parse leaves the row unchanged.
            if (grdCodigosProductos.CurrentRow != null && grdCodigosProductos.CurrentRow.Index < _CodigosProducto.Count && decimal.TryParse(txtUnidadesCaja.Text, out unidades))
                _CodigosProducto[grdCodigosProductos.CurrentRow.Index].UnidadesCaja = unidades;
        }

        #endregion

        #region "Eventos"

        private void btnNuevo_Click(object sender, EventArgs e) { AgregarProducto(); }
        private void tsiAgregarProducto_Click(object sender, EventArgs e) { AgregarProducto(); }
        private void btnGuardar_Click(object sender, EventArgs e) { Guardar(); }
        private void tsiEliminarProducto_Click(object sender, EventArgs e) { EliminarProducto(); }
        private void tsiBuscarProducto_Click(object sender, EventArgs e) { mnuBuscarProducto_Click(sender, e); }
        private void tsiModificarProducto_Click(object sender, EventArgs e) { btnModificar_Click(sender, e); }
        private void tsiAgregarDescuento_Click(object sender, EventArgs e) { AgregarDescuento(); }
        /// <summary>
        /// Navigation starts from ProductoId, the product shown.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) { BuscarSiguiente(ProductoId); }
        private void btnBefore_Click(object sender, EventArgs e) { BuscarAnterior(ProductoId); }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            // Editing needs a loaded product; the buttons switch before the fields open.
            if (!(ProductoId > 0)) return;
            Modo = Modo.Modificar;
            SettingBotones(2);
            SettingCampos(3, 0);
            SettingActualizacionListaVenta();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel reloads a saved product from the store, dropping the edits held in the shared
            // lists; with none, as when cancelling a new product, it empties and locks the screen.
            Modo = Modo.Consultar;
            if (ProductoId > 0)
            {
                BuscarProducto(ProductoId);
                return;
            }
            SettingCampos(0, 0);
            SettingCampos(2, 0);
            SettingBotones(3);
        }

        /// <summary>
        /// Searches a product by the code typed, or by the name typed, in the product look-up.
        /// </summary>
        private void BuscarProducto(int orden, string cadena)
        {
            try
            {
                // Ignored while editing, so Return in the code or name box of a product being
                // entered opens no look-up.
                if (Modo == Modo.Nuevo || Modo == Modo.Modificar) return;
                // orden 1 searches by the code typed and 2 by the name; the id the dialog returns
                // on OK is loaded with BuscarProducto(int).
                Ixmezo.Negocio.Winforms.frmConsultaProducto consulta = new Ixmezo.Negocio.Winforms.frmConsultaProducto(orden, cadena);
                consulta.ShowDialog();
                if (consulta.OkReturn)
                    BuscarProducto(Convert.ToInt32(consulta.ValReturn));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e) { BuscarProducto(1, txtCodigoProducto.Text); }
        private void btnBuscarProductoPorNombre_Click(object sender, EventArgs e) { BuscarProducto(2, txtNombre.Text); }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Keys.Return only when no modifier key is held.
            if (e.KeyData == Keys.Return) BuscarProducto(1, txtCodigoProducto.Text);
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) BuscarProducto(2, txtNombre.Text);
        }

        /// <summary>
        /// While a new product is entered its first code follows the code typed.
        /// </summary>
        private void txtCodigoProducto_TextChanged(object sender, EventArgs e)
        {
            // Only for new products does the first code mirror the main code; when modifying, the
            // main code and the code rows are edited separately.
            if (Modo == Modo.Nuevo && _CodigosProducto.Count > 0)
            {
                _CodigosProducto[0].Codigo = txtCodigoProducto.Text;
                _BindingSourceCodigosProducto.ResetBindings(false);
            }
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            // The name is copied into every code, both for a new product and when modifying.
            if (Modo == Modo.Nuevo || Modo == Modo.Modificar)
            {
                foreach (CodigoProducto codigoProducto in _CodigosProducto)
                    codigoProducto.Nombre = txtNombre.Text;
                _BindingSourceCodigosProducto.ResetBindings(false);
            }
        }

        private void tabProducto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the codes tab is shown, the price grid is rebound to the current code's prices.
            if (tabProducto.SelectedTab == tabPage1) grdCodigosProductos_SelectionChanged(sender, e);
        }

        private void tsiEliminarClasificacion_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboClases.SelectedValue == null) return;
                if (MessageBox.Show("¿Desea eliminar la clase " + cboClases.Text + "?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                ClasesProducto.Get().Eliminar(Convert.ToInt32(cboClases.SelectedValue));
                // Refills the classes of the current line, so the deleted class leaves the combo.
                cboLineas_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiGenerarCodigoBarras_Click(object sender, EventArgs e)
        {
            if (ProductoId > 0) new Ixmezo.Winforms.Sistema.frmConsultaCodigoBarrasProducto(ProductoId).ShowDialog();
        }

        private void LnkVerImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The viewer receives the picture's location and LoadImagen, which is true only after
            // a file was chosen on this screen and not yet removed.
            new Ixmezo.Winforms.Sistema.frmConsultaImagenProducto(ProductoId, LoadImagen, pctImagen.ImageLocation, txtNombre.Text).Show();
        }

        /// <summary>
        /// Each button passes its own boxes and its own id field by ref, so one shared look-up
        /// fills the right account.
        /// </summary>
        private void btnBuscaCuentaContable_Click(object sender, EventArgs e) { BuscarCuentaContable(txtCodigoCuentaContable, txtNombreCuentaContable, ref CuentaContableId); }
        private void btnBuscaCuentaContableIngresos_Click(object sender, EventArgs e) { BuscarCuentaContable(txtCodigoCuentaContableIngresos, txtNombreCuentaContableIngresos, ref CuentaContableIngresosId); }
        private void btnBuscaCuentaContableEgresos_Click(object sender, EventArgs e) { BuscarCuentaContable(txtCodigoCuentaContableEgresos, txtNombreCuentaContableEgresos, ref CuentaContableEgresosId); }

        private void btnQuitarCuentaContableIngresos_Click(object sender, EventArgs e)
        {
            // Showing account 0 clears the boxes, and the id it returns is stored.
            CuentaContableIngresosId = MostrarCuentaContable(0, txtCodigoCuentaContableIngresos, txtNombreCuentaContableIngresos);
        }

        private void btnQuitarCuentaContableEgresos_Click(object sender, EventArgs e)
        {
            CuentaContableEgresosId = MostrarCuentaContable(0, txtCodigoCuentaContableEgresos, txtNombreCuentaContableEgresos);
        }

        private void cboActualizarPrecioAutomaticamente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only once the Tag has been set true; the constructor sets it false.
            if (Convert.ToBoolean(cboActualizarPrecioAutomaticamente.Tag)) SettingActualizacionListaVenta();
        }

        private void cboTipoCosteo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only by a user's choice, not when MostrarProducto
            // sets SelectedIndex, so loading a product does not call SettingCostoPredeterminado.
            SettingCostoPredeterminado(cboCostoPredeterminado.SelectedIndex);
        }

        private void cboTipoDescuento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no product loaded the label reads "CANTIDAD".
            lbltipodescuento.Text = ProductoId > 0 ? cboTipoDescuento.Text : "CANTIDAD";
        }

        private void cboUnidadesReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboUnidadesReportes.SelectedValue != null) UnidadMedidaId = Convert.ToInt32(cboUnidadesReportes.SelectedValue);
        }

        private void txtCostoUltimaCompra_TextChanged(object sender, EventArgs e)
        {
            // Keeps the prices tab copy in step; its Validated handler copies back, and the two do
            // not loop because setting a TextBox to the text it already holds raises no
            // TextChanged.
            txtCostoUltimaCompraPrecios.Text = txtCostoUltimaCompra.Text;
        }

        private void txtCostoUltimaCompraPrecios_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the value at once, as leaving the box would.
            if (e.KeyData == Keys.Return) txtCostoUltimaCompraPrecios_Validated(sender, e);
        }

        private void txtCostoUltimaCompraPrecios_Validated(object sender, EventArgs e)
        {
            txtCostoUltimaCompra.Text = txtCostoUltimaCompraPrecios.Text;
            SettingGridPrecios();
        }

        private void txtStockMinimo_Validated(object sender, EventArgs e)
        {
            // Writes into the warehouse entry chosen in cboBodegasStock; these entries reach the
            // store through Modificar when saving.
            if (_StockBodegas.Count > 0) _StockBodegas[cboBodegasStock.SelectedIndex].StockMinimo = Convert.ToDecimal(txtStockMinimo.Text);
        }

        private void txtStockMaximo_Validated(object sender, EventArgs e)
        {
            if (_StockBodegas.Count > 0) _StockBodegas[cboBodegasStock.SelectedIndex].StockMaximo = Convert.ToDecimal(txtStockMaximo.Text);
        }

        private void txtCodigodelProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the supplier's name is shown; no supplier id is kept.
            if (e.KeyData != Keys.Return) return;
            Ixmezo.Negocio.Winforms.frmConsultaTercero consulta = new Ixmezo.Negocio.Winforms.frmConsultaTercero(1, txtCodigodelProveedor.Text);
            consulta.ShowDialog();
            if (consulta.OkReturn)
                foreach (Tercero tercero in Terceros.Get().Consultar(Convert.ToInt32(consulta.ValReturn)))
                    txtNombreProveedor.Text = tercero.Nombre;
        }

        private void LnkCambiarImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Closing the dialog without OK leaves the picture as it was.
            if (odlgImgFile.ShowDialog() != DialogResult.OK) return;
            UbicacionImagen = odlgImgFile.FileName;
            pctImagen.ImageLocation = UbicacionImagen;
            HayImagen = true;
            LoadImagen = true;
        }

        private void LnkQuitarImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both Image and ImageLocation are cleared, together with the path and both flags.
            pctImagen.Image = null;
            pctImagen.ImageLocation = null;
            UbicacionImagen = null;
            HayImagen = false;
            LoadImagen = false;
        }

        private void label26_Click(object sender, EventArgs e)
        {
            // Clicking this label moves focus to the basic units combo.
            cboUnidadesBasicas.Focus();
        }

        private void grdPrecios_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) { EditgrdPrecios = true; }
        /// <summary>
        /// Moving between price rows rebinds the discount grid to that row's discounts.
        /// </summary>
        private void grdPrecios_SelectionChanged(object sender, EventArgs e) { ConsultarDescuentos(); }
        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog for values it
        /// cannot convert.
        /// </summary>
        private void grdPrecios_DataError(object sender, DataGridViewDataErrorEventArgs e) { e.Cancel = true; }
        private void grdDescuentos_DataError(object sender, DataGridViewDataErrorEventArgs e) { e.Cancel = true; }

        private void grdPrecios_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Removed before added, as the editing control is reused between cells; every column
            // of the price grid gets the key filter.
            e.Control.KeyPress -= new KeyPressEventHandler(ValidarPrecios);
            e.Control.KeyPress += new KeyPressEventHandler(ValidarPrecios);
        }

        private void grdDescuentos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(ValidarDescuentos);
            e.Control.KeyPress += new KeyPressEventHandler(ValidarDescuentos);
        }

        private void grdPrecios_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal numero;
            // Only in Modificar and only with numeric text: the number is passed with its row and
            // column to SettingValoresPrecios.
            if (Modo == Modo.Modificar && decimal.TryParse(e.FormattedValue.ToString(), out numero))
                SettingValoresPrecios(e.RowIndex, e.ColumnIndex, numero);
        }

        private void grdDescuentos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal numero;
            // Same rule as the price grid: only in Modificar and only numeric text reach
            // SettingValoresDescuentos.
            if (Modo == Modo.Modificar && decimal.TryParse(e.FormattedValue.ToString(), out numero))
                SettingValoresDescuentos(e.RowIndex, e.ColumnIndex, numero);
        }

        #endregion

        #region "Herramientas"

        /// <summary>
        /// Sets one column of every product of the line, or of its class where one is chosen.
        /// </summary>
        private void ActualizarProductos(string campo, object valor)
        {
            try
            {
                // The line comes from the combo and the class is 0 when none is chosen; the
                // business call receives the column name as a string.
                LineaId = Convert.ToInt32(cboLineas.SelectedValue);
                ClaseId = cboClases.SelectedValue == null ? 0 : Convert.ToInt32(cboClases.SelectedValue);
                Productos.Get().Modificar(LineaId, ClaseId, campo, valor);
                // The loaded product is shown again, so the screen reflects the bulk change.
                if (ProductoId > 0) BuscarProducto(ProductoId);
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUpdateToolsImpuesto_Click(object sender, EventArgs e) { ActualizarProductos("IVA", cboToolsImpuesto.SelectedValue); }
        private void btnUpdateToolsFacturarSinStock_Click(object sender, EventArgs e) { ActualizarProductos("FacturarSinStock", cboToolsFacturarSinStock.SelectedValue); }
        private void btnUpdateToolsActualizarPrecioAutomaticamente_Click(object sender, EventArgs e) { ActualizarProductos("ActualizarAutomaticamentePrecio", cboToolsActualizarPrecioAutomaticamente.SelectedValue); }
        /// <summary>
        /// "P" or "U", the same mapping Guardar uses.
        /// </summary>
        private void btnUpdateToolsCostoPredeterminado_Click(object sender, EventArgs e) { ActualizarProductos("CostoPredeterminado", cboToolsCostoPredeterminado.SelectedIndex == 0 ? "P" : "U"); }
        private void btnUpdateToolsPermitirFraccionUnidad_Click(object sender, EventArgs e) { ActualizarProductos("PermitirFraccionUnidad", cboToolsPermitirFraccionUnidad.SelectedValue); }
        private void btnUpdateToolsPermitirFraccionBulto_Click(object sender, EventArgs e) { ActualizarProductos("PermitirFraccionBulto", cboToolsPermitirFraccionBulto.SelectedValue); }
        private void btnUpdateToolsUnidadesCaja_Click(object sender, EventArgs e) { ActualizarProductos("UnidadesBulto", Convert.ToDecimal(txtToolsUnidadesCaja.Text)); }
        private void btnUpdateConceptoRetencion_Click(object sender, EventArgs e) { ActualizarProductos("ConceptoRetencionImpuestoRentaId", cboToolsConceptoRetencion.SelectedValue); }
        private void btnUpdateToolsActivo_Click(object sender, EventArgs e) { ActualizarProductos("Activo", cboToolsActivo.SelectedValue); }
        private void btnUpdateToolsSeries_Click(object sender, EventArgs e) { ActualizarProductos("GestionarSeries", cboToolsSeries.SelectedValue); }

        /// <summary>
        /// Sets the minimum or maximum stock, in the warehouse chosen, of each product of the class chosen.
        /// </summary>
        private void ActualizarStock(bool minimo, decimal valor)
        {
            try
            {
                // Both a warehouse and a class must be chosen, otherwise only a message is shown.
                if (cboToolsBodegaStockMinimoMaximo.SelectedValue == null || cboClases.SelectedValue == null)
                {
                    MessageBox.Show("Seleccione una bodega y una clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int bodegaId = Convert.ToInt32(cboToolsBodegaStockMinimoMaximo.SelectedValue);
                // One stock query per product of the class. For the entry of the chosen warehouse
                // the other limit is sent back unchanged, so only one changes: minimo true, valor
                // 5 and a current maximum of 20 save 5 and 20.
                foreach (Producto producto in Productos.Get().ConsultarPorClaseProducto(Convert.ToInt32(cboClases.SelectedValue)))
                    foreach (Ixmezo.Clases.StockBodegas stock in Productos.Get().ConsultarStockBodegas(producto.ProductoId))
                        if (stock.BodegaId == bodegaId)
                            Ixmezo.Datos.Async.Inventario.StockBodegas.Get().ModificarMinimoMaximo(stock.StockBodegaId, minimo ? valor : stock.StockMinimo, minimo ? stock.StockMaximo : valor);
                // The success message appears even when no product of the class had stock in that
                // warehouse.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The minimum and maximum buttons differ only in the flag and the box they read.
        /// </summary>
        private void btnUpdateToolsStockMinimo_Click(object sender, EventArgs e) { ActualizarStock(true, Convert.ToDecimal(txtToolsStockMinimo.Text)); }
        private void btnUpdateToolsStockMaximo_Click(object sender, EventArgs e) { ActualizarStock(false, Convert.ToDecimal(txtToolsStockMaximo.Text)); }

        #endregion
    }
}
