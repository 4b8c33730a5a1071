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
        Modo Modo = Modo.Inicio;
        int ProductoId = 0;
        /// <summary>
        /// Both withholding concepts start at id 15 rather than 0, so a new product begins with
        /// that concept selected.
        /// </summary>
        int ConceptoRetencionImpuestoRentaFacturaId = 15;
        int ConceptoRetencionImpuestoRentaLiquidacionId = 15;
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
        bool EditandoPreciosCodigoProducto = false;
        /// <summary>
        /// "T" is the starting value of the line and class filter.
        /// </summary>
        string LineaClase = "T";
        string IdGenero = null;
        bool HayImagen = false;
        bool LoadImagen = false;
        bool SelectionChange = false;
        bool IsDragDrop = false;
        int IndexGrid = 0;
        string UbicacionImagen;

        /// <summary>
        /// This value is read once when the form is built. Parameter changes made while the form is
        /// open do not reach the formats set in the constructor.
        /// </summary>
        Parametro _Parametros = Parametros.Get().Consultar();
        List<Producto> _Producto = new List<Producto>();
        List<Clases.CostoBodegas> _CostosBodegas = new List<Clases.CostoBodegas>();
        List<Ixmezo.Clases.StockBodegas> _StockBodegas = new List<Ixmezo.Clases.StockBodegas>();
        List<CodigoProducto> _CodigosProducto = new List<CodigoProducto>();
        List<UnidadMedida> _UnidadesMedidaReporte = new List<UnidadMedida>();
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

        /// <summary>
        /// Everything runs only when Valid is true. Otherwise the form is built without
        /// InitializeComponent and every control stays null. Any exception is shown to the user and
        /// not rethrown, so the form can still open partly set up.
        /// </summary>
        public frmMantenimientoProductos()
        {
            try
            {
                if (Valid)
                {
                    InitializeComponent();
                    // A Tag of false on these controls marks them as not yet loaded or edited by
                    // the user. txtCodigoProducto and txtNombre are marked the same way at the end
                    // of the constructor.
                    cboActualizarPrecioAutomaticamente.Tag = false;
                    // Prices use "N" plus the configured number of price decimals. Example: 2
                    // decimals gives "N2", so 1234.5 shows as 1,234.50 in the current culture.
                    grcPrecio.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Precios.ToString();
                    // Numeros usados en los Costos
                    txtCostoPromedio.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    // Cost boxes keep the same number of decimals whether or not they have focus,
                    // so the value shown does not change precision while it is being edited.
                    txtCostoPromedio.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompra.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompra.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompraPrecios.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    txtCostoUltimaCompraPrecios.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                    // TAB PRODUCTOS - UNIDADES DE MEDIDA
                    txtUnidadesCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                    // Units per box use the cost decimal count, not a quantity setting.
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
                    // The box price uses the price decimals, unlike the other box fields, which
                    // use the cost decimals.
                    txtPrecioCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Precios;
                    txtPrecioCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Precios;
                    txtPrecioCaja.NumericScaleOnFocus = _Parametros.Numero_Decimales_Precios;
                    txtPrecioCaja.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Precios;
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcPorcentajeUtilidadPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                    grcCostoPrecioCodigoProducto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();

                    // Index 0 sets a default choice before any product loads. These combos must
                    // already have their items from InitializeComponent, or setting the index
                    // throws.
                    cboCostoPredeterminado.SelectedIndex = 0;
                    cboToolsCostoPredeterminado.SelectedIndex = 0;

                    cboUso.SelectedIndex = 0;

                    // Definimos el tipo de recargo por defecto para la compra
                    cboTipoRecargoCompra.SelectedIndex = 0;

                    // Definimos el tipo de recargo por defecto para la venta
                    cboTipoRecargoVenta.SelectedIndex = 0;

                    // These loaders fill the combos before any product is shown. A loader that
                    // catches its own error leaves its combo empty, and construction carries on.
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
                    ConsultarLineas();
                    // ConsultarLineas assigns the lines, and this call then fills the dependent
                    // controls for the first line. It must come after ConsultarLineas so a line is
                    // selected. The null EventArgs means the handler cannot rely on its event
                    // argument.
                    cboLineas_SelectedIndexChanged(this, null);
                    // Turning off column generation keeps only the columns defined in the designer
                    // when the binding source is attached.
                    grdPreciosCodigoProducto.AutoGenerateColumns = false;                    
                    // This column takes its decimal count from Variables.Parametros, not from
                    // _Parametros, which is used for the other format settings.
                    grcUnidadesPrecioCodigoProdcuto.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Precio_Codigo_Producto.ToString();
                    txtCodigoProducto.Tag = false;
                    txtNombre.Tag = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the product that comes before productoId in the class selected in cboClases, in
        /// the order ConsultarPorClaseProducto returns. If productoId is the first one, or is the
        /// only product in the class, it shows a message and leaves the current product loaded.
        /// cboClases.SelectedValue must be set, or the conversion throws.
        /// </summary>
        private void BuscarAnterior(int productoId)
        {
            // Holds the id from the previous iteration. When the match is found, this is the id of
            // the product just before it.
            int grcProductoIdAnterior = 0;
            // Contador is 1-based: it equals 1 only when the matching product is first in the
            // list.
            int Contador = 1;
            // ClaseId is a field, so this call also overwrites the class the form currently keeps,
            // using whatever class the combo shows right now.
            ClaseId = Convert.ToInt32(cboClases.SelectedValue.ToString());
            List<Producto> _Productos = null;
            _Productos = Productos.Get().ConsultarPorClaseProducto(ClaseId);

            // A class with one product has nothing before it. An empty list does not stop here; it
            // falls through the loop with no match and silently does nothing.
            if (_Productos.Count == 1)
            {
                MessageBox.Show("No existen más productos en esta clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The loop always runs to the end, even after a match. If productoId appears more than
            // once, BuscarProducto runs once for each occurrence.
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
                        // The match is at position Contador, so grcProductoIdAnterior belongs to
                        // position Contador - 1. Example: a list of ids 7, 9, 12 with productoId
                        // 12 gives Contador 3 and loads 9.
                        BuscarProducto(grcProductoIdAnterior);
                    }
                }
                // This assignment must come after the match check. Moving it above would load the
                // current product instead of the previous one.
                grcProductoIdAnterior = item.ProductoId;
                Contador += 1;
            }
            _Productos = null;
        }

        /// <summary>
        /// Loads the product that comes after productoId in the selected class. If productoId is
        /// last, or is the only product in the class, it shows a message instead. The same notes on
        /// cboClases and ClaseId apply as in BuscarAnterior.
        /// </summary>
        private void BuscarSiguiente(int productoId)
        {
            // contador is 1-based, so as a 0-based index it already points at the next product.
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
                    // contador equals Count only when the match is the last element, so nothing
                    // follows it.
                    if (contador == _Productos.Count)
                    {
                        MessageBox.Show("No existen más productos en esta clase.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Example: a list of ids 7, 9, 12 with productoId 9 gives contador 2 and loads
                    // _Productos[2], which is 12.
                    if (contador < _Productos.Count)
                    {
                        BuscarProducto(_Productos[contador].ProductoId);
                    }
                }
                // The loop does not break after a match, so it keeps counting through the whole
                // list.
                contador += 1;
            }
            _Productos = null;
        }

        private void ConsultarLineas()
        {
            try
            {
                // Tag is false while DataSource, DisplayMember and ValueMember are being assigned.
                // Each of these can raise SelectedIndexChanged, and Tag = true marks the combo as
                // ready once it is fully set up. Keep the false and true assignments around all
                // three lines.
                cboLineas.Tag = false;
                // Only lines of type "Fisico" are listed, sorted by name.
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
    }
}
