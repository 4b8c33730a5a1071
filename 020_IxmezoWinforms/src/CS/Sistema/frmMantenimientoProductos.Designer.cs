namespace Ixmezo.Winforms.CS.Sistema
{
	using Ixmezo.Winforms.Formularios;
	using Ixmezo.Winforms.Controles;
	
	
	public partial class frmMantenimientoProductos : Maestro
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixmezo.Winforms.CS.Sistema.frmMantenimientoProductos));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
			this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.sdlgTextFile = new System.Windows.Forms.SaveFileDialog();
			this.odlgImgFile = new System.Windows.Forms.OpenFileDialog();
			this.label61 = new Ixmezo.Winforms.Controles.Label();
			this.cboClases = new Ixmezo.Winforms.Controles.ComboBox();
			this.label59 = new Ixmezo.Winforms.Controles.Label();
			this.cboLineas = new Ixmezo.Winforms.Controles.ComboBox();
			this.btnBuscarProductoPorNombre = new Ixmezo.Winforms.Controles.Button();
			this.btnBuscarProductoPorCodigo = new Ixmezo.Winforms.Controles.Button();
			this.txtNumeroRegistro = new Ixmezo.Winforms.Controles.TextBox();
			this.label28 = new Ixmezo.Winforms.Controles.Label();
			this.label52 = new Ixmezo.Winforms.Controles.Label();
			this.label50 = new Ixmezo.Winforms.Controles.Label();
			this.cboActualizarCostoUltimaCompra = new Ixmezo.Winforms.Controles.ComboBox();
			this.mstProductos = new Ixmezo.Winforms.Controles.MenuStrip();
			this.productosToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mstBuscarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
			this.cboUso = new Ixmezo.Winforms.Controles.ComboBox();
			this.tabProducto = new Ixmezo.Winforms.Controles.TabControl();
			this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
			this.txtUtilidadCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label60 = new Ixmezo.Winforms.Controles.Label();
			this.txtPorcentajeUtilidadCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtUnidadesCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label24 = new Ixmezo.Winforms.Controles.Label();
			this.cboActualizarPrecioAutomaticamente = new Ixmezo.Winforms.Controles.ComboBox();
			this.cboCostoPredeterminado = new Ixmezo.Winforms.Controles.ComboBox();
			this.lblUnidades = new Ixmezo.Winforms.Controles.Label();
			this.label9 = new Ixmezo.Winforms.Controles.Label();
			this.label58 = new Ixmezo.Winforms.Controles.Label();
			this.txtCostoCajaMasIVA = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label56 = new Ixmezo.Winforms.Controles.Label();
			this.txtCostoCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label55 = new Ixmezo.Winforms.Controles.Label();
			this.btnAgregarPrecioCodigoProducto = new Ixmezo.Winforms.Controles.Button();
			this.grdPreciosCodigoProducto = new System.Windows.Forms.DataGridView();
			this.grcNombrePrecioCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcUnidades = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcUnidadesPrecioCodigoProdcuto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCostoPrecioCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPorcentajeUtilidadPrecioCodigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcUtilidadPrecioCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPrecioCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcFechaDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcFechaHasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
			this.cmsPrecioCodigoProducto = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.mnuEliminarPrecioCodigoProducto = new System.Windows.Forms.ToolStripMenuItem();
			this.btnAgregarCodigoProducto = new Ixmezo.Winforms.Controles.Button();
			this.grdCodigosProductos = new Ixmezo.Winforms.Controles.DataGridView();
			this.grcCodigoAdicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNombreCodigoAdicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcUnidadesCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmsCodigoProducto = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.mnuEliminarCodigoProdcuto = new System.Windows.Forms.ToolStripMenuItem();
			this.tabUbicacionBodega = new Ixmezo.Winforms.Controles.TabPage();
			this.pctImagen = new Ixmezo.Winforms.Controles.PictureBox();
			this.label27 = new Ixmezo.Winforms.Controles.Label();
			this.cboPermitirFraccionUnidad = new Ixmezo.Winforms.Controles.ComboBox();
			this.lblPermitirFraccion_ = new Ixmezo.Winforms.Controles.Label();
			this.cboPermitirFraccionBulto = new Ixmezo.Winforms.Controles.ComboBox();
			this.cboUnidadesBasicas = new Ixmezo.Winforms.Controles.ComboBox();
			this.label26 = new Ixmezo.Winforms.Controles.Label();
			this.label8 = new Ixmezo.Winforms.Controles.Label();
			this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
			this.lnkCambiarImagen = new Ixmezo.Winforms.Controles.LinkLabel();
			this.lnkQuitarImagen = new Ixmezo.Winforms.Controles.LinkLabel();
			this.label17 = new Ixmezo.Winforms.Controles.Label();
			this.label16 = new Ixmezo.Winforms.Controles.Label();
			this.txtSeccion = new Ixmezo.Winforms.Controles.TextBox();
			this.txtUbicacion = new Ixmezo.Winforms.Controles.TextBox();
			this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
			this.label13 = new Ixmezo.Winforms.Controles.Label();
			this.txtCodigodelProveedor = new Ixmezo.Winforms.Controles.TextBox();
			this.cboUnidadesReportes = new Ixmezo.Winforms.Controles.ComboBox();
			this.tabPrecios = new Ixmezo.Winforms.Controles.TabPage();
			this.cboCostoBodegas = new Ixmezo.Winforms.Controles.ComboBox();
			this.label1 = new Ixmezo.Winforms.Controles.Label();
			this.groupBox5 = new Ixmezo.Winforms.Controles.GroupBox();
			this.btnAgregarDescuento = new Ixmezo.Winforms.Controles.Button();
			this.lbltipodescuento = new Ixmezo.Winforms.Controles.Label();
			this.label25 = new Ixmezo.Winforms.Controles.Label();
			this.cboTipoDescuento = new Ixmezo.Winforms.Controles.ComboBox();
			this.grdDescuentos = new Ixmezo.Winforms.Controles.DataGridView();
			this.grcCantidadDescuento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPorcentajeDescuento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcValorDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmsDescuentos = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.tsiAgregarDescuento = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.grdPrecios = new Ixmezo.Winforms.Controles.DataGridView();
			this.grcCodigoListaVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPorcentajeUtilidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPrecio = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.pnlUltimaCompra = new Ixmezo.Winforms.Controles.Panel();
			this.label30 = new Ixmezo.Winforms.Controles.Label();
			this.pnlCostoPromedio = new Ixmezo.Winforms.Controles.Panel();
			this.txtCostoPromedio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label20 = new Ixmezo.Winforms.Controles.Label();
			this.tabComplementos = new Ixmezo.Winforms.Controles.TabPage();
			this.btnQuitarCuentaContableEgresos = new Ixmezo.Winforms.Controles.Button();
			this.txtNombreCuentaContableEgresos = new Ixmezo.Winforms.Controles.TextBox();
			this.btnBuscaCuentaContableEgresos = new Ixmezo.Winforms.Controles.Button();
			this.txtCodigoCuentaContableEgresos = new Ixmezo.Winforms.Controles.TextBox();
			this.label54 = new Ixmezo.Winforms.Controles.Label();
			this.btnQuitarCuentaContableIngresos = new Ixmezo.Winforms.Controles.Button();
			this.txtNombreCuentaContableIngresos = new Ixmezo.Winforms.Controles.TextBox();
			this.btnBuscaCuentaContableIngresos = new Ixmezo.Winforms.Controles.Button();
			this.txtCodigoCuentaContableIngresos = new Ixmezo.Winforms.Controles.TextBox();
			this.label53 = new Ixmezo.Winforms.Controles.Label();
			this.cboConceptoRetencionLiquidacion = new Ixmezo.Winforms.Controles.ComboBox();
			this.label51 = new Ixmezo.Winforms.Controles.Label();
			this.txtMontoRecargoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label48 = new Ixmezo.Winforms.Controles.Label();
			this.cboTipoRecargoVenta = new Ixmezo.Winforms.Controles.ComboBox();
			this.label49 = new Ixmezo.Winforms.Controles.Label();
			this.txtMontoRecargoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label47 = new Ixmezo.Winforms.Controles.Label();
			this.cboTipoRecargoCompra = new Ixmezo.Winforms.Controles.ComboBox();
			this.label29 = new Ixmezo.Winforms.Controles.Label();
			this.btnQuitarCuentaContable = new Ixmezo.Winforms.Controles.Button();
			this.txtNombreCuentaContable = new Ixmezo.Winforms.Controles.TextBox();
			this.btnBuscaCuentaContable = new Ixmezo.Winforms.Controles.Button();
			this.txtCodigoCuentaContable = new Ixmezo.Winforms.Controles.TextBox();
			this.label22 = new Ixmezo.Winforms.Controles.Label();
			this.cboConceptoRetencionFactura = new Ixmezo.Winforms.Controles.ComboBox();
			this.label21 = new Ixmezo.Winforms.Controles.Label();
			this.tabHerramientas = new Ixmezo.Winforms.Controles.TabPage();
			this.cboToolsBodegaStockMinimoMaximo = new Ixmezo.Winforms.Controles.ComboBox();
			this.label46 = new Ixmezo.Winforms.Controles.Label();
			this.btnUpdateToolsStockMaximo = new Ixmezo.Winforms.Controles.Button();
			this.txtToolsStockMaximo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label45 = new Ixmezo.Winforms.Controles.Label();
			this.btnUpdateToolsStockMinimo = new Ixmezo.Winforms.Controles.Button();
			this.txtToolsStockMinimo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label44 = new Ixmezo.Winforms.Controles.Label();
			this.label43 = new Ixmezo.Winforms.Controles.Label();
			this.btnUpdateToolsSeries = new Ixmezo.Winforms.Controles.Button();
			this.cboToolsSeries = new Ixmezo.Winforms.Controles.ComboBox();
			this.label41 = new Ixmezo.Winforms.Controles.Label();
			this.btnUpdateToolsActivo = new Ixmezo.Winforms.Controles.Button();
			this.cboToolsActivo = new Ixmezo.Winforms.Controles.ComboBox();
			this.label39 = new Ixmezo.Winforms.Controles.Label();
			this.btnUpdateConceptoRetencion = new Ixmezo.Winforms.Controles.Button();
			this.cboToolsConceptoRetencion = new Ixmezo.Winforms.Controles.ComboBox();
			this.label35 = new Ixmezo.Winforms.Controles.Label();
			this.txtDireccionTools = new Ixmezo.Winforms.Controles.TextBox();
			this.btnUpdateToolsCostoPredeterminado = new Ixmezo.Winforms.Controles.Button();
			this.cboToolsCostoPredeterminado = new Ixmezo.Winforms.Controles.ComboBox();
			this.btnUpdateToolsActualizarPrecioAutomaticamente = new Ixmezo.Winforms.Controles.Button();
			this.btnUpdateToolsFacturarSinStock = new Ixmezo.Winforms.Controles.Button();
			this.btnUpdateToolsImpuesto = new Ixmezo.Winforms.Controles.Button();
			this.cboToolsImpuesto = new Ixmezo.Winforms.Controles.ComboBox();
			this.numericBox1 = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.cboToolsFacturarSinStock = new Ixmezo.Winforms.Controles.ComboBox();
			this.cboToolsActualizarPrecioAutomaticamente = new Ixmezo.Winforms.Controles.ComboBox();
			this.label37 = new Ixmezo.Winforms.Controles.Label();
			this.label31 = new Ixmezo.Winforms.Controles.Label();
			this.label32 = new Ixmezo.Winforms.Controles.Label();
			this.label33 = new Ixmezo.Winforms.Controles.Label();
			this.btnUpdateToolsPermitirFraccionBulto = new Ixmezo.Winforms.Controles.Button();
			this.btnUpdateToolsUnidadesCaja = new Ixmezo.Winforms.Controles.Button();
			this.btnUpdateToolsPermitirFraccionUnidad = new Ixmezo.Winforms.Controles.Button();
			this.cboToolsPermitirFraccionUnidad = new Ixmezo.Winforms.Controles.ComboBox();
			this.lblToolsPermitirFraccion = new Ixmezo.Winforms.Controles.Label();
			this.cboToolsPermitirFraccionBulto = new Ixmezo.Winforms.Controles.ComboBox();
			this.txtToolsUnidadesCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.lblToolsUnidadesCaja = new Ixmezo.Winforms.Controles.Label();
			this.label36 = new Ixmezo.Winforms.Controles.Label();
			this.label34 = new Ixmezo.Winforms.Controles.Label();
			this.txtPrecioCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label57 = new Ixmezo.Winforms.Controles.Label();
			this.txtCostoUltimaCompraPrecios = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
			this.txtStockMaximo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtStockMinimo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtStock = new Ixmezo.Winforms.Controles.TextBox();
			this.label7 = new Ixmezo.Winforms.Controles.Label();
			this.label19 = new Ixmezo.Winforms.Controles.Label();
			this.label18 = new Ixmezo.Winforms.Controles.Label();
			this.cboBodegasStock = new Ixmezo.Winforms.Controles.ComboBox();
			this.cboImpuestoValorAgregado = new Ixmezo.Winforms.Controles.ComboBox();
			this.btnModificar = new Ixmezo.Winforms.Controles.Button();
			this.btnimprimir = new Ixmezo.Winforms.Controles.Button();
			this.lnkVerImagen = new Ixmezo.Winforms.Controles.LinkLabel();
			this.cboFacturarStockGlobal = new Ixmezo.Winforms.Controles.ComboBox();
			this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
			this.cboSeries = new Ixmezo.Winforms.Controles.ComboBox();
			this.btnNuevo = new Ixmezo.Winforms.Controles.Button();
			this.label42 = new Ixmezo.Winforms.Controles.Label();
			this.label5 = new Ixmezo.Winforms.Controles.Label();
			this.label40 = new Ixmezo.Winforms.Controles.Label();
			this.label6 = new Ixmezo.Winforms.Controles.Label();
			this.cboActivo = new Ixmezo.Winforms.Controles.ComboBox();
			this.label3 = new Ixmezo.Winforms.Controles.Label();
			this.label38 = new Ixmezo.Winforms.Controles.Label();
			this.label4 = new Ixmezo.Winforms.Controles.Label();
			this.cboFacturarSinStock = new Ixmezo.Winforms.Controles.ComboBox();
			this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
			this.txtCostoUltimaCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
			this.label15 = new Ixmezo.Winforms.Controles.Label();
			this.txtCantidadUltimaCompra = new Ixmezo.Winforms.Controles.TextBox();
			this.label23 = new Ixmezo.Winforms.Controles.Label();
			this.label10 = new Ixmezo.Winforms.Controles.Label();
			this.cboGenero = new Ixmezo.Winforms.Controles.ComboBox();
			this.txtCodigoProveedor = new Ixmezo.Winforms.Controles.TextBox();
			this.label2 = new Ixmezo.Winforms.Controles.Label();
			this.label12 = new Ixmezo.Winforms.Controles.Label();
			this.txtFechaUltimoMovimiento = new Ixmezo.Winforms.Controles.TextBox();
			this.cboMarcas = new Ixmezo.Winforms.Controles.ComboBox();
			this.label14 = new Ixmezo.Winforms.Controles.Label();
			this.txtDetalle = new Ixmezo.Winforms.Controles.TextBox();
			this.label11 = new Ixmezo.Winforms.Controles.Label();
			this.cmsProductos = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.tsiModificarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.tsiEliminarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.tsiGenerarCódigoBarras = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.cmsClases = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.tsiAgregarLinea = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.tsiAgregarClase = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.tsiAgregarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.toolStripSeparator1 = new Ixmezo.Winforms.Controles.ToolStripSeparator();
			this.tsiEliminarClasificacion = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.toolStripSeparator2 = new Ixmezo.Winforms.Controles.ToolStripSeparator();
			this.tsiModificarClasificacion = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.tsiBuscarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
			this.btnNext = new Ixmezo.Winforms.Controles.Button();
			this.btnBefore = new Ixmezo.Winforms.Controles.Button();
			this.label62 = new Ixmezo.Winforms.Controles.Label();
			this.txtCostoUltimaCompraCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtCostoPromedioCaja = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label63 = new Ixmezo.Winforms.Controles.Label();
			this.label64 = new Ixmezo.Winforms.Controles.Label();
			this.mstProductos.SuspendLayout();
			this.tabProducto.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPreciosCodigoProducto)).BeginInit();
			this.cmsPrecioCodigoProducto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdCodigosProductos)).BeginInit();
			this.cmsCodigoProducto.SuspendLayout();
			this.tabUbicacionBodega.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctImagen)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabPrecios.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDescuentos)).BeginInit();
			this.cmsDescuentos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPrecios)).BeginInit();
			this.pnlUltimaCompra.SuspendLayout();
			this.pnlCostoPromedio.SuspendLayout();
			this.tabComplementos.SuspendLayout();
			this.tabHerramientas.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.cmsProductos.SuspendLayout();
			this.cmsClases.SuspendLayout();
			this.SuspendLayout();
			// 
			// img_lst_iconos
			// 
			this.img_lst_iconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_lst_iconos.ImageStream")));
			this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
			this.img_lst_iconos.Images.SetKeyName(0, "FolderClose.png");
			this.img_lst_iconos.Images.SetKeyName(1, "FolderOpen.png");
			// 
			// sdlgTextFile
			// 
			this.sdlgTextFile.FileName = "doc1";
			// 
			// label61
			// 
			this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label61.AutoSize = true;
			this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label61.Location = new System.Drawing.Point(438, 20);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(36, 13);
			this.label61.TabIndex = 80;
			this.label61.Text = "Clase:";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboClases
			// 
			this.cboClases.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboClases.AutoTab = false;
			this.cboClases.BackColor = System.Drawing.Color.White;
			this.cboClases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboClases.Enabled = false;
			this.cboClases.ForeColor = System.Drawing.Color.Black;
			this.cboClases.FormattingEnabled = true;
			this.cboClases.Location = new System.Drawing.Point(477, 15);
			this.cboClases.Name = "cboClases";
			this.cboClases.Size = new System.Drawing.Size(187, 21);
			this.cboClases.TabIndex = 79;
			// 
			// label59
			// 
			this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label59.Location = new System.Drawing.Point(241, 20);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(38, 13);
			this.label59.TabIndex = 78;
			this.label59.Text = "Línea:";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboLineas
			// 
			this.cboLineas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboLineas.AutoTab = false;
			this.cboLineas.BackColor = System.Drawing.Color.White;
			this.cboLineas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLineas.Enabled = false;
			this.cboLineas.ForeColor = System.Drawing.Color.Black;
			this.cboLineas.FormattingEnabled = true;
			this.cboLineas.Location = new System.Drawing.Point(283, 15);
			this.cboLineas.Name = "cboLineas";
			this.cboLineas.Size = new System.Drawing.Size(150, 21);
			this.cboLineas.TabIndex = 77;
			this.cboLineas.SelectedIndexChanged += new System.EventHandler(this.cboLineas_SelectedIndexChanged);
			// 
			// btnBuscarProductoPorNombre
			// 
			this.btnBuscarProductoPorNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBuscarProductoPorNombre.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
			this.btnBuscarProductoPorNombre.Location = new System.Drawing.Point(342, 39);
			this.btnBuscarProductoPorNombre.Name = "btnBuscarProductoPorNombre";
			this.btnBuscarProductoPorNombre.Size = new System.Drawing.Size(24, 24);
			this.btnBuscarProductoPorNombre.TabIndex = 76;
			this.btnBuscarProductoPorNombre.UseVisualStyleBackColor = true;
			this.btnBuscarProductoPorNombre.Click += new System.EventHandler(this.btnBuscarProductoPorNombre_Click);
			// 
			// btnBuscarProductoPorCodigo
			// 
			this.btnBuscarProductoPorCodigo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
			this.btnBuscarProductoPorCodigo.Location = new System.Drawing.Point(216, 16);
			this.btnBuscarProductoPorCodigo.Name = "btnBuscarProductoPorCodigo";
			this.btnBuscarProductoPorCodigo.Size = new System.Drawing.Size(24, 24);
			this.btnBuscarProductoPorCodigo.TabIndex = 63;
			this.btnBuscarProductoPorCodigo.UseVisualStyleBackColor = true;
			this.btnBuscarProductoPorCodigo.Click += new System.EventHandler(this.btnBuscarProducto_Click);
			// 
			// txtNumeroRegistro
			// 
			this.txtNumeroRegistro.AcceptsReturn = true;
			this.txtNumeroRegistro.AutoTab = true;
			this.txtNumeroRegistro.BackColor = System.Drawing.Color.White;
			this.txtNumeroRegistro.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtNumeroRegistro.Enabled = false;
			this.txtNumeroRegistro.ForeColor = System.Drawing.Color.Black;
			this.txtNumeroRegistro.Location = new System.Drawing.Point(571, 407);
			this.txtNumeroRegistro.Name = "txtNumeroRegistro";
			this.txtNumeroRegistro.Size = new System.Drawing.Size(87, 20);
			this.txtNumeroRegistro.TabIndex = 74;
			this.txtNumeroRegistro.Visible = false;
			// 
			// label28
			// 
			this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(454, 69);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(29, 13);
			this.label28.TabIndex = 71;
			this.label28.Text = "Uso:";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label52.Location = new System.Drawing.Point(495, 411);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(72, 13);
			this.label52.TabIndex = 75;
			this.label52.Text = "No.: Registro:";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label52.Visible = false;
			// 
			// label50
			// 
			this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(13, 411);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(168, 13);
			this.label50.TabIndex = 73;
			this.label50.Text = "Actualizar costo de última compra:";
			this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboActualizarCostoUltimaCompra
			// 
			this.cboActualizarCostoUltimaCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboActualizarCostoUltimaCompra.AutoTab = false;
			this.cboActualizarCostoUltimaCompra.BackColor = System.Drawing.Color.White;
			this.cboActualizarCostoUltimaCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboActualizarCostoUltimaCompra.ForeColor = System.Drawing.Color.Black;
			this.cboActualizarCostoUltimaCompra.FormattingEnabled = true;
			this.cboActualizarCostoUltimaCompra.Location = new System.Drawing.Point(187, 407);
			this.cboActualizarCostoUltimaCompra.Name = "cboActualizarCostoUltimaCompra";
			this.cboActualizarCostoUltimaCompra.Size = new System.Drawing.Size(40, 21);
			this.cboActualizarCostoUltimaCompra.TabIndex = 72;
			this.cboActualizarCostoUltimaCompra.TabStop = false;
			// 
			// mstProductos
			// 
			this.mstProductos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.productosToolStripMenuItem});
			this.mstProductos.Location = new System.Drawing.Point(5, 5);
			this.mstProductos.Name = "mstProductos";
			this.mstProductos.Size = new System.Drawing.Size(722, 24);
			this.mstProductos.TabIndex = 32;
			this.mstProductos.Text = "menuStrip1";
			this.mstProductos.Visible = false;
			// 
			// productosToolStripMenuItem
			// 
			this.productosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mstBuscarProducto});
			this.productosToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
			this.productosToolStripMenuItem.Name = "productosToolStripMenuItem";
			this.productosToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.productosToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
			this.productosToolStripMenuItem.Text = "Productos";
			this.productosToolStripMenuItem.Visible = false;
			// 
			// mstBuscarProducto
			// 
			this.mstBuscarProducto.Name = "mstBuscarProducto";
			this.mstBuscarProducto.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mstBuscarProducto.Size = new System.Drawing.Size(128, 22);
			this.mstBuscarProducto.Text = "Buscar";
			this.mstBuscarProducto.Click += new System.EventHandler(this.mnuBuscarProducto_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancelar.Enabled = false;
			this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelar.Location = new System.Drawing.Point(645, 360);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(80, 25);
			this.btnCancelar.TabIndex = 28;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// cboUso
			// 
			this.cboUso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboUso.AutoTab = false;
			this.cboUso.BackColor = System.Drawing.Color.White;
			this.cboUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUso.Enabled = false;
			this.cboUso.ForeColor = System.Drawing.Color.Black;
			this.cboUso.FormattingEnabled = true;
			this.cboUso.Items.AddRange(new object[] {
			"Inventario",
			"Gasto"});
			this.cboUso.Location = new System.Drawing.Point(487, 64);
			this.cboUso.Name = "cboUso";
			this.cboUso.Size = new System.Drawing.Size(88, 21);
			this.cboUso.TabIndex = 70;
			// 
			// tabProducto
			// 
			this.tabProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabProducto.Controls.Add(this.tabPage1);
			this.tabProducto.Controls.Add(this.tabUbicacionBodega);
			this.tabProducto.Controls.Add(this.tabPrecios);
			this.tabProducto.Controls.Add(this.tabComplementos);
			this.tabProducto.Controls.Add(this.tabHerramientas);
			this.tabProducto.HotTrack = true;
			this.tabProducto.Location = new System.Drawing.Point(4, 169);
			this.tabProducto.Margin = new System.Windows.Forms.Padding(1);
			this.tabProducto.Name = "tabProducto";
			this.tabProducto.SelectedIndex = 0;
			this.tabProducto.Size = new System.Drawing.Size(725, 187);
			this.tabProducto.TabIndex = 18;
			this.tabProducto.SelectedIndexChanged += new System.EventHandler(this.tabProducto_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.txtUtilidadCaja);
			this.tabPage1.Controls.Add(this.label60);
			this.tabPage1.Controls.Add(this.txtPorcentajeUtilidadCaja);
			this.tabPage1.Controls.Add(this.txtUnidadesCaja);
			this.tabPage1.Controls.Add(this.label24);
			this.tabPage1.Controls.Add(this.cboActualizarPrecioAutomaticamente);
			this.tabPage1.Controls.Add(this.cboCostoPredeterminado);
			this.tabPage1.Controls.Add(this.lblUnidades);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.label58);
			this.tabPage1.Controls.Add(this.txtCostoCajaMasIVA);
			this.tabPage1.Controls.Add(this.label56);
			this.tabPage1.Controls.Add(this.txtCostoCaja);
			this.tabPage1.Controls.Add(this.label55);
			this.tabPage1.Controls.Add(this.btnAgregarPrecioCodigoProducto);
			this.tabPage1.Controls.Add(this.grdPreciosCodigoProducto);
			this.tabPage1.Controls.Add(this.btnAgregarCodigoProducto);
			this.tabPage1.Controls.Add(this.grdCodigosProductos);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(717, 161);
			this.tabPage1.TabIndex = 5;
			this.tabPage1.Text = "Adicionales";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// txtUtilidadCaja
			// 
			this.txtUtilidadCaja.AllowNegative = true;
			this.txtUtilidadCaja.AutoSelectText = true;
			this.txtUtilidadCaja.AutoTab = true;
			this.txtUtilidadCaja.BackColor = System.Drawing.SystemColors.Info;
			this.txtUtilidadCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtUtilidadCaja.Enabled = false;
			this.txtUtilidadCaja.EnterFocusColor = System.Drawing.Color.White;
			this.txtUtilidadCaja.ForeColor = System.Drawing.Color.Black;
			this.txtUtilidadCaja.LeaveFocusColor = System.Drawing.Color.White;
			this.txtUtilidadCaja.Location = new System.Drawing.Point(107, 128);
			this.txtUtilidadCaja.Monto = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			this.txtUtilidadCaja.Name = "txtUtilidadCaja";
			this.txtUtilidadCaja.NumericPrecision = 50;
			this.txtUtilidadCaja.NumericScaleOnFocus = 2;
			this.txtUtilidadCaja.NumericScaleOnLostFocus = 2;
			this.txtUtilidadCaja.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtUtilidadCaja.Size = new System.Drawing.Size(73, 20);
			this.txtUtilidadCaja.TabIndex = 61;
			this.txtUtilidadCaja.Text = "0.00";
			this.txtUtilidadCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUtilidadCaja.ZeroIsValid = true;
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(5, 131);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(69, 13);
			this.label60.TabIndex = 62;
			this.label60.Text = "Utilidad Caja:";
			// 
			// txtPorcentajeUtilidadCaja
			// 
			this.txtPorcentajeUtilidadCaja.AllowNegative = true;
			this.txtPorcentajeUtilidadCaja.AutoSelectText = true;
			this.txtPorcentajeUtilidadCaja.AutoTab = true;
			this.txtPorcentajeUtilidadCaja.BackColor = System.Drawing.Color.White;
			this.txtPorcentajeUtilidadCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtPorcentajeUtilidadCaja.Enabled = false;
			this.txtPorcentajeUtilidadCaja.EnterFocusColor = System.Drawing.Color.White;
			this.txtPorcentajeUtilidadCaja.ForeColor = System.Drawing.Color.Black;
			this.txtPorcentajeUtilidadCaja.LeaveFocusColor = System.Drawing.Color.White;
			this.txtPorcentajeUtilidadCaja.Location = new System.Drawing.Point(107, 104);
			this.txtPorcentajeUtilidadCaja.Monto = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			this.txtPorcentajeUtilidadCaja.Name = "txtPorcentajeUtilidadCaja";
			this.txtPorcentajeUtilidadCaja.NumericPrecision = 50;
			this.txtPorcentajeUtilidadCaja.NumericScaleOnFocus = 2;
			this.txtPorcentajeUtilidadCaja.NumericScaleOnLostFocus = 2;
			this.txtPorcentajeUtilidadCaja.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtPorcentajeUtilidadCaja.Size = new System.Drawing.Size(73, 20);
			this.txtPorcentajeUtilidadCaja.TabIndex = 34;
			this.txtPorcentajeUtilidadCaja.Text = "0.00";
			this.txtPorcentajeUtilidadCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPorcentajeUtilidadCaja.ZeroIsValid = true;
			this.txtPorcentajeUtilidadCaja.TextChanged += new System.EventHandler(this.txtPorcentajeUtilidadCaja_TextChanged);
			// 
			// txtUnidadesCaja
			// 
			this.txtUnidadesCaja.AllowNegative = true;
			this.txtUnidadesCaja.AutoSelectText = true;
			this.txtUnidadesCaja.AutoTab = true;
			this.txtUnidadesCaja.BackColor = System.Drawing.Color.White;
			this.txtUnidadesCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtUnidadesCaja.Enabled = false;
			this.txtUnidadesCaja.EnterFocusColor = System.Drawing.Color.White;
			this.txtUnidadesCaja.LeaveFocusColor = System.Drawing.Color.White;
			this.txtUnidadesCaja.Location = new System.Drawing.Point(107, 34);
			this.txtUnidadesCaja.Monto = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			this.txtUnidadesCaja.Name = "txtUnidadesCaja";
			this.txtUnidadesCaja.NumericPrecision = 50;
			this.txtUnidadesCaja.NumericScaleOnFocus = 2;
			this.txtUnidadesCaja.NumericScaleOnLostFocus = 2;
			this.txtUnidadesCaja.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtUnidadesCaja.Size = new System.Drawing.Size(73, 20);
			this.txtUnidadesCaja.TabIndex = 32;
			this.txtUnidadesCaja.Text = "0.00";
			this.txtUnidadesCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUnidadesCaja.ZeroIsValid = true;
			this.txtUnidadesCaja.TextChanged += new System.EventHandler(this.txtUnidadesCaja_TextChanged);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(490, 127);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(198, 31);
			this.label24.TabIndex = 42;
			this.label24.Text = "Actualizar el precio automáticamente al registrar compra del producto?";
			// 
			// cboActualizarPrecioAutomaticamente
			// 
			this.cboActualizarPrecioAutomaticamente.AutoTab = false;
			this.cboActualizarPrecioAutomaticamente.BackColor = System.Drawing.Color.White;
			this.cboActualizarPrecioAutomaticamente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboActualizarPrecioAutomaticamente.Enabled = false;
			this.cboActualizarPrecioAutomaticamente.ForeColor = System.Drawing.Color.Black;
			this.cboActualizarPrecioAutomaticamente.FormattingEnabled = true;
			this.cboActualizarPrecioAutomaticamente.Location = new System.Drawing.Point(449, 129);
			this.cboActualizarPrecioAutomaticamente.Name = "cboActualizarPrecioAutomaticamente";
			this.cboActualizarPrecioAutomaticamente.Size = new System.Drawing.Size(40, 21);
			this.cboActualizarPrecioAutomaticamente.TabIndex = 2;
			this.cboActualizarPrecioAutomaticamente.TabStop = false;
			this.cboActualizarPrecioAutomaticamente.SelectedIndexChanged += new System.EventHandler(this.cboActualizarPrecioAutomaticamente_SelectedIndexChanged);
			// 
			// cboCostoPredeterminado
			// 
			this.cboCostoPredeterminado.AutoTab = false;
			this.cboCostoPredeterminado.BackColor = System.Drawing.Color.White;
			this.cboCostoPredeterminado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCostoPredeterminado.Enabled = false;
			this.cboCostoPredeterminado.ForeColor = System.Drawing.Color.Black;
			this.cboCostoPredeterminado.FormattingEnabled = true;
			this.cboCostoPredeterminado.Items.AddRange(new object[] {
			"COSTO PROMEDIO",
			"ULTIMA COMPRA"});
			this.cboCostoPredeterminado.Location = new System.Drawing.Point(48, 8);
			this.cboCostoPredeterminado.Name = "cboCostoPredeterminado";
			this.cboCostoPredeterminado.Size = new System.Drawing.Size(132, 21);
			this.cboCostoPredeterminado.TabIndex = 48;
			this.cboCostoPredeterminado.SelectedIndexChanged += new System.EventHandler(this.cboTipoCosteo_SelectionChangeCommitted);
			// 
			// lblUnidades
			// 
			this.lblUnidades.Location = new System.Drawing.Point(5, 35);
			this.lblUnidades.Name = "lblUnidades";
			this.lblUnidades.Size = new System.Drawing.Size(114, 17);
			this.lblUnidades.TabIndex = 31;
			this.lblUnidades.Text = "Unidades por Caja:";
			this.lblUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 12);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(37, 13);
			this.label9.TabIndex = 52;
			this.label9.Text = "Costo:";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(5, 106);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(56, 13);
			this.label58.TabIndex = 58;
			this.label58.Text = "% Utilidad:";
			// 
			// txtCostoCajaMasIVA
			// 
			this.txtCostoCajaMasIVA.AllowNegative = true;
			this.txtCostoCajaMasIVA.AutoSelectText = true;
			this.txtCostoCajaMasIVA.AutoTab = true;
			this.txtCostoCajaMasIVA.BackColor = System.Drawing.SystemColors.Info;
			this.txtCostoCajaMasIVA.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtCostoCajaMasIVA.Enabled = false;
			this.txtCostoCajaMasIVA.EnterFocusColor = System.Drawing.Color.White;
			this.txtCostoCajaMasIVA.ForeColor = System.Drawing.Color.Black;
			this.txtCostoCajaMasIVA.LeaveFocusColor = System.Drawing.Color.White;
			this.txtCostoCajaMasIVA.Location = new System.Drawing.Point(107, 80);
			this.txtCostoCajaMasIVA.Monto = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			this.txtCostoCajaMasIVA.Name = "txtCostoCajaMasIVA";
			this.txtCostoCajaMasIVA.NumericPrecision = 50;
			this.txtCostoCajaMasIVA.NumericScaleOnFocus = 2;
			this.txtCostoCajaMasIVA.NumericScaleOnLostFocus = 2;
			this.txtCostoCajaMasIVA.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtCostoCajaMasIVA.Size = new System.Drawing.Size(73, 20);
			this.txtCostoCajaMasIVA.TabIndex = 55;
			this.txtCostoCajaMasIVA.Text = "0.00";
			this.txtCostoCajaMasIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCostoCajaMasIVA.ZeroIsValid = true;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(5, 83);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(66, 13);
			this.label56.TabIndex = 56;
			this.label56.Text = "Costo + IVA:";
			// 
			// txtCostoCaja
			// 
			this.txtCostoCaja.AllowNegative = true;
			this.txtCostoCaja.AutoSelectText = true;
			this.txtCostoCaja.AutoTab = true;
			this.txtCostoCaja.BackColor = System.Drawing.Color.White;
			this.txtCostoCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtCostoCaja.Enabled = false;
			this.txtCostoCaja.EnterFocusColor = System.Drawing.Color.White;
			this.txtCostoCaja.ForeColor = System.Drawing.Color.Black;
			this.txtCostoCaja.LeaveFocusColor = System.Drawing.Color.White;
			this.txtCostoCaja.Location = new System.Drawing.Point(107, 57);
			this.txtCostoCaja.Monto = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			this.txtCostoCaja.Name = "txtCostoCaja";
			this.txtCostoCaja.NumericPrecision = 50;
			this.txtCostoCaja.NumericScaleOnFocus = 2;
			this.txtCostoCaja.NumericScaleOnLostFocus = 2;
			this.txtCostoCaja.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtCostoCaja.Size = new System.Drawing.Size(73, 20);
			this.txtCostoCaja.TabIndex = 33;
			this.txtCostoCaja.Text = "0.00";
			this.txtCostoCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCostoCaja.ZeroIsValid = true;
			this.txtCostoCaja.TextChanged += new System.EventHandler(this.txtCostoCaja_TextChanged);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(5, 60);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(61, 13);
			this.label55.TabIndex = 54;
			this.label55.Text = "Costo Caja:";
			// 
			// btnAgregarPrecioCodigoProducto
			// 
			this.btnAgregarPrecioCodigoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAgregarPrecioCodigoProducto.Enabled = false;
			this.btnAgregarPrecioCodigoProducto.Location = new System.Drawing.Point(689, 128);
			this.btnAgregarPrecioCodigoProducto.Name = "btnAgregarPrecioCodigoProducto";
			this.btnAgregarPrecioCodigoProducto.Size = new System.Drawing.Size(22, 22);
			this.btnAgregarPrecioCodigoProducto.TabIndex = 52;
			this.btnAgregarPrecioCodigoProducto.Text = "+";
			this.btnAgregarPrecioCodigoProducto.UseVisualStyleBackColor = true;
			this.btnAgregarPrecioCodigoProducto.Click += new System.EventHandler(this.btnAgregarPrecioCodigoProducto_Click);
			// 
			// grdPreciosCodigoProducto
			// 
			this.grdPreciosCodigoProducto.AllowUserToAddRows = false;
			this.grdPreciosCodigoProducto.AllowUserToDeleteRows = false;
			this.grdPreciosCodigoProducto.AllowUserToResizeColumns = false;
			this.grdPreciosCodigoProducto.AllowUserToResizeRows = false;
			this.grdPreciosCodigoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grdPreciosCodigoProducto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.grdPreciosCodigoProducto.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.grdPreciosCodigoProducto.BackgroundColor = System.Drawing.Color.Gray;
			this.grdPreciosCodigoProducto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdPreciosCodigoProducto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.grdPreciosCodigoProducto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdPreciosCodigoProducto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.grcNombrePrecioCodigoProducto,
			this.grcUnidades,
			this.grcUnidadesPrecioCodigoProdcuto,
			this.grcCostoPrecioCodigoProducto,
			this.grcPorcentajeUtilidadPrecioCodigoProducto,
			this.grcUtilidadPrecioCodigoProducto,
			this.grcPrecioCodigoProducto,
			this.grcFechaDesde,
			this.grcFechaHasta,
			this.grcSeleccionado});
			this.grdPreciosCodigoProducto.ContextMenuStrip = this.cmsPrecioCodigoProducto;
			this.grdPreciosCodigoProducto.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.grdPreciosCodigoProducto.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.grdPreciosCodigoProducto.Location = new System.Drawing.Point(449, 8);
			this.grdPreciosCodigoProducto.MultiSelect = false;
			this.grdPreciosCodigoProducto.Name = "grdPreciosCodigoProducto";
			this.grdPreciosCodigoProducto.ReadOnly = true;
			this.grdPreciosCodigoProducto.RowHeadersVisible = false;
			this.grdPreciosCodigoProducto.RowHeadersWidth = 30;
			this.grdPreciosCodigoProducto.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdPreciosCodigoProducto.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
			this.grdPreciosCodigoProducto.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.grdPreciosCodigoProducto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grdPreciosCodigoProducto.ShowCellToolTips = false;
			this.grdPreciosCodigoProducto.Size = new System.Drawing.Size(262, 114);
			this.grdPreciosCodigoProducto.TabIndex = 49;
			this.grdPreciosCodigoProducto.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdPreciosCodigoProducto_CellBeginEdit);
			this.grdPreciosCodigoProducto.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPreciosCodigoProducto_CellEndEdit);
			this.grdPreciosCodigoProducto.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPreciosCodigoProducto_CellValidating);
			this.grdPreciosCodigoProducto.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPreciosCodigoProducto_EditingControlShowing);
			// 
			// cmsPrecioCodigoProducto
			// 
			this.cmsPrecioCodigoProducto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuEliminarPrecioCodigoProducto});
			this.cmsPrecioCodigoProducto.Name = "cmsCodigoProducto";
			this.cmsPrecioCodigoProducto.Size = new System.Drawing.Size(118, 26);
			// 
			// mnuEliminarPrecioCodigoProducto
			// 
			this.mnuEliminarPrecioCodigoProducto.Enabled = false;
			this.mnuEliminarPrecioCodigoProducto.Name = "mnuEliminarPrecioCodigoProducto";
			this.mnuEliminarPrecioCodigoProducto.Size = new System.Drawing.Size(117, 22);
			this.mnuEliminarPrecioCodigoProducto.Text = "&Eliminar";
			this.mnuEliminarPrecioCodigoProducto.Click += new System.EventHandler(this.mnuEliminarPrecioCodigoProducto_Click);
			// 
			// btnAgregarCodigoProducto
			// 
			this.btnAgregarCodigoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAgregarCodigoProducto.Enabled = false;
			this.btnAgregarCodigoProducto.Location = new System.Drawing.Point(416, 127);
			this.btnAgregarCodigoProducto.Name = "btnAgregarCodigoProducto";
			this.btnAgregarCodigoProducto.Size = new System.Drawing.Size(25, 25);
			this.btnAgregarCodigoProducto.TabIndex = 34;
			this.btnAgregarCodigoProducto.Text = "+";
			this.btnAgregarCodigoProducto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAgregarCodigoProducto.UseVisualStyleBackColor = true;
			this.btnAgregarCodigoProducto.Click += new System.EventHandler(this.btnAgregarCodigoProducto_Click);
			// 
			// grdCodigosProductos
			// 
			this.grdCodigosProductos.AllowUserToAddRows = false;
			this.grdCodigosProductos.AllowUserToDeleteRows = false;
			this.grdCodigosProductos.AllowUserToResizeColumns = false;
			this.grdCodigosProductos.AllowUserToResizeRows = false;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}
