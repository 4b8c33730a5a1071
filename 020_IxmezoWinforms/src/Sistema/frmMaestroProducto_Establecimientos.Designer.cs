namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmMaestroProducto_Establecimientos));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.img_lst_iconos = new global::System.Windows.Forms.ImageList(this.components);
            this.FolderBrowserDialog = new global::System.Windows.Forms.FolderBrowserDialog();
            this.sdlgTextFile = new global::System.Windows.Forms.SaveFileDialog();
            this.odlgImgFile = new global::System.Windows.Forms.OpenFileDialog();
            this.txtDireccion = new global::Ixmezo.Winforms.Controles.TextBox();
            this.mstProductos = new global::Ixmezo.Winforms.Controles.MenuStrip();
            this.productosToolStripMenuItem = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mstBuscarProducto = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnCancelar = new global::Ixmezo.Winforms.Controles.Button();
            this.grdProductos = new global::Ixmezo.Winforms.Controles.DataGridView();
            this.Column1 = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.Column2 = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.activo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsProductos = new global::Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificarProducto = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminarProducto = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiGenerarCódigoBarras = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tabProducto = new global::Ixmezo.Winforms.Controles.TabControl();
            this.tabGeneral = new global::Ixmezo.Winforms.Controles.TabPage();
            this.txtCodigoAlterno = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label55 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboActualizarCostoUltimaCompra = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label50 = new global::Ixmezo.Winforms.Controles.Label();
            this.label28 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboUso = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.cboImpuestoValorAgregado = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.cboActualizarPrecioAutomaticamente = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label24 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboFacturarStockGlobal = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.cboSeries = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label42 = new global::Ixmezo.Winforms.Controles.Label();
            this.label40 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboActivo = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label38 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboFacturarSinStock = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.txtCostoUltimaCompra = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label15 = new global::Ixmezo.Winforms.Controles.Label();
            this.label23 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboGenero = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label2 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtFechaUltimoMovimiento = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtNombreProveedor = new global::Ixmezo.Winforms.Controles.TextBox();
            this.txtCodigodelProveedor = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new global::Ixmezo.Winforms.Controles.Label();
            this.label11 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtDetalle = new global::Ixmezo.Winforms.Controles.TextBox();
            this.cboMarcas = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label12 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtCodigoProveedor = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtCantidadUltimaCompra = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtNombre = new global::Ixmezo.Winforms.Controles.TextBox();
            this.txtCodigoProducto = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new global::Ixmezo.Winforms.Controles.Label();
            this.label3 = new global::Ixmezo.Winforms.Controles.Label();
            this.label6 = new global::Ixmezo.Winforms.Controles.Label();
            this.tabUbicacionBodega = new global::Ixmezo.Winforms.Controles.TabPage();
            this.label27 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboPermitirFraccionUnidad = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.lblPermitirFraccion = new global::Ixmezo.Winforms.Controles.Label();
            this.cboPermitirFraccionBulto = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.cboUnidadesBasicas = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label26 = new global::Ixmezo.Winforms.Controles.Label();
            this.label8 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtUnidadesBulto = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.groupBox3 = new global::Ixmezo.Winforms.Controles.GroupBox();
            this.txtStockMaximo = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtStockMinimo = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtStock = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new global::Ixmezo.Winforms.Controles.Label();
            this.label19 = new global::Ixmezo.Winforms.Controles.Label();
            this.label18 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboBodegasStock = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.lblUnidadesBulto = new global::Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new global::Ixmezo.Winforms.Controles.GroupBox();
            this.txtNumeroRegistro = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label52 = new global::Ixmezo.Winforms.Controles.Label();
            this.pctImagen = new global::Ixmezo.Winforms.Controles.PictureBox();
            this.lnkCambiarImagen = new global::Ixmezo.Winforms.Controles.LinkLabel();
            this.lnkQuitarImagen = new global::Ixmezo.Winforms.Controles.LinkLabel();
            this.label17 = new global::Ixmezo.Winforms.Controles.Label();
            this.label16 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtSeccion = new global::Ixmezo.Winforms.Controles.TextBox();
            this.txtUbicacion = new global::Ixmezo.Winforms.Controles.TextBox();
            this.cboUnidadesReportes = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.tabPrecios = new global::Ixmezo.Winforms.Controles.TabPage();
            this.cboCostoBodegas = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboCostoPredeterminado = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label9 = new global::Ixmezo.Winforms.Controles.Label();
            this.groupBox5 = new global::Ixmezo.Winforms.Controles.GroupBox();
            this.btnAgregarDescuento = new global::Ixmezo.Winforms.Controles.Button();
            this.lbltipodescuento = new global::Ixmezo.Winforms.Controles.Label();
            this.label25 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboTipoDescuento = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.grdDescuentos = new global::Ixmezo.Winforms.Controles.DataGridView();
            this.grcCantidadDescuento = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPorcentajeDescuento = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcValorDescuento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDescuentos = new global::Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiAgregarDescuento = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.grdPrecios = new global::Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigoListaVenta = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPorcentajeUtilidad = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecio = new global::Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.pnlUltimaCompra = new global::Ixmezo.Winforms.Controles.Panel();
            this.txtCostoUltimaCompraPrecios = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label30 = new global::Ixmezo.Winforms.Controles.Label();
            this.pnlCostoPromedio = new global::Ixmezo.Winforms.Controles.Panel();
            this.txtCostoPromedio = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label20 = new global::Ixmezo.Winforms.Controles.Label();
            this.tabComplementos = new global::Ixmezo.Winforms.Controles.TabPage();
            this.btnQuitarCuentaContableEgresos = new global::Ixmezo.Winforms.Controles.Button();
            this.txtNombreCuentaContableEgresos = new global::Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaCuentaContableEgresos = new global::Ixmezo.Winforms.Controles.Button();
            this.txtCodigoCuentaContableEgresos = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label54 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnQuitarCuentaContableIngresos = new global::Ixmezo.Winforms.Controles.Button();
            this.txtNombreCuentaContableIngresos = new global::Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaCuentaContableIngresos = new global::Ixmezo.Winforms.Controles.Button();
            this.txtCodigoCuentaContableIngresos = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label53 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboConceptoRetencionLiquidacion = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label51 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtMontoRecargoVenta = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label48 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboTipoRecargoVenta = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label49 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtMontoRecargoCompra = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label47 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboTipoRecargoCompra = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label29 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnQuitarCuentaContable = new global::Ixmezo.Winforms.Controles.Button();
            this.txtNombreCuentaContable = new global::Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaCuentaContable = new global::Ixmezo.Winforms.Controles.Button();
            this.txtCodigoCuentaContable = new global::Ixmezo.Winforms.Controles.TextBox();
            this.label22 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboConceptoRetencionFactura = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label21 = new global::Ixmezo.Winforms.Controles.Label();
            this.tabEstablecimientos = new global::Ixmezo.Winforms.Controles.TabPage();
            this.btnEliminarEstablecimiento = new global::Ixmezo.Winforms.Controles.Button();
            this.btnAgregarEstablecimiento = new global::Ixmezo.Winforms.Controles.Button();
            this.label56 = new global::Ixmezo.Winforms.Controles.Label();
            this.cboEstablecimientos = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.grdEstablecimientos = new global::Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabHerramientas = new global::Ixmezo.Winforms.Controles.TabPage();
            this.cboToolsBodegaStockMinimoMaximo = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label46 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnUpdateToolsStockMaximo = new global::Ixmezo.Winforms.Controles.Button();
            this.txtToolsStockMaximo = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label45 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnUpdateToolsStockMinimo = new global::Ixmezo.Winforms.Controles.Button();
            this.txtToolsStockMinimo = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label44 = new global::Ixmezo.Winforms.Controles.Label();
            this.label43 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnUpdateToolsSeries = new global::Ixmezo.Winforms.Controles.Button();
            this.cboToolsSeries = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label41 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnUpdateToolsActivo = new global::Ixmezo.Winforms.Controles.Button();
            this.cboToolsActivo = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label39 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnUpdateConceptoRetencion = new global::Ixmezo.Winforms.Controles.Button();
            this.cboToolsConceptoRetencion = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label35 = new global::Ixmezo.Winforms.Controles.Label();
            this.txtDireccionTools = new global::Ixmezo.Winforms.Controles.TextBox();
            this.btnUpdateToolsCostoPredeterminado = new global::Ixmezo.Winforms.Controles.Button();
            this.cboToolsCostoPredeterminado = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.btnUpdateToolsActualizarPrecioAutomaticamente = new global::Ixmezo.Winforms.Controles.Button();
            this.btnUpdateToolsFacturarSinStock = new global::Ixmezo.Winforms.Controles.Button();
            this.btnUpdateToolsImpuesto = new global::Ixmezo.Winforms.Controles.Button();
            this.cboToolsImpuesto = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.numericBox1 = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboToolsFacturarSinStock = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.cboToolsActualizarPrecioAutomaticamente = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.label37 = new global::Ixmezo.Winforms.Controles.Label();
            this.label31 = new global::Ixmezo.Winforms.Controles.Label();
            this.label32 = new global::Ixmezo.Winforms.Controles.Label();
            this.label33 = new global::Ixmezo.Winforms.Controles.Label();
            this.btnUpdateToolsPermitirFraccionBulto = new global::Ixmezo.Winforms.Controles.Button();
            this.btnUpdateToolsUnidadesBulto = new global::Ixmezo.Winforms.Controles.Button();
            this.btnUpdateToolsPermitirFraccionUnidad = new global::Ixmezo.Winforms.Controles.Button();
            this.cboToolsPermitirFraccionUnidad = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.lblToolsPermitirFraccion = new global::Ixmezo.Winforms.Controles.Label();
            this.cboToolsPermitirFraccionBulto = new global::Ixmezo.Winforms.Controles.ComboBox();
            this.txtToolsUnidadesBulto = new global::Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblToolsUnidadesBulto = new global::Ixmezo.Winforms.Controles.Label();
            this.label36 = new global::Ixmezo.Winforms.Controles.Label();
            this.label34 = new global::Ixmezo.Winforms.Controles.Label();
            this.tvwClasificacion = new global::Ixmezo.Winforms.Controles.TreeView();
            this.cmsClases = new global::Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiAgregarLinea = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiAgregarClase = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiAgregarProducto = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::Ixmezo.Winforms.Controles.ToolStripSeparator();
            this.tsiEliminarClasificacion = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::Ixmezo.Winforms.Controles.ToolStripSeparator();
            this.tsiModificarClasificacion = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiBuscarProducto = new global::Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnModificar = new global::Ixmezo.Winforms.Controles.Button();
            this.btnimprimir = new global::Ixmezo.Winforms.Controles.Button();
            this.lnkVerImagen = new global::Ixmezo.Winforms.Controles.LinkLabel();
            this.btnGuardar = new global::Ixmezo.Winforms.Controles.Button();
            this.btnNuevo = new global::Ixmezo.Winforms.Controles.Button();
            this.mstProductos.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.grdProductos).BeginInit();
            this.cmsProductos.SuspendLayout();
            this.tabProducto.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabUbicacionBodega.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pctImagen).BeginInit();
            this.tabPrecios.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.grdDescuentos).BeginInit();
            this.cmsDescuentos.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.grdPrecios).BeginInit();
            this.pnlUltimaCompra.SuspendLayout();
            this.pnlCostoPromedio.SuspendLayout();
            this.tabComplementos.SuspendLayout();
            this.tabEstablecimientos.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.grdEstablecimientos).BeginInit();
            this.tabHerramientas.SuspendLayout();
            this.cmsClases.SuspendLayout();
            this.SuspendLayout();
            // 
            // img_lst_iconos
            // 
            this.img_lst_iconos.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("img_lst_iconos.ImageStream")));
            this.img_lst_iconos.TransparentColor = global::System.Drawing.Color.Transparent;
            this.img_lst_iconos.Images.SetKeyName(0, "FolderClose.png");
            this.img_lst_iconos.Images.SetKeyName(1, "FolderOpen.png");
            // 
            // sdlgTextFile
            // 
            this.sdlgTextFile.FileName = "doc1";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccion.AutoTab = true;
            this.txtDireccion.BackColor = global::System.Drawing.Color.White;
            this.txtDireccion.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.txtDireccion.Enabled = false;
            this.txtDireccion.ForeColor = global::System.Drawing.Color.Black;
            this.txtDireccion.Location = new global::System.Drawing.Point(219, 4);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new global::System.Drawing.Size(509, 20);
            this.txtDireccion.TabIndex = 33;
            // 
            // mstProductos
            // 
            this.mstProductos.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.productosToolStripMenuItem
            });
            this.mstProductos.Location = new global::System.Drawing.Point(5, 5);
            this.mstProductos.Name = "mstProductos";
            this.mstProductos.Size = new global::System.Drawing.Size(722, 24);
            this.mstProductos.TabIndex = 32;
            this.mstProductos.Text = "menuStrip1";
            this.mstProductos.Visible = false;
            // 
            // productosToolStripMenuItem
            // 
            this.productosToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.mstBuscarProducto
            });
            this.productosToolStripMenuItem.MergeAction = global::System.Windows.Forms.MergeAction.MatchOnly;
            this.productosToolStripMenuItem.Name = "productosToolStripMenuItem";
            this.productosToolStripMenuItem.ShortcutKeys = global::System.Windows.Forms.Keys.F3;
            this.productosToolStripMenuItem.Size = new global::System.Drawing.Size(73, 20);
            this.productosToolStripMenuItem.Text = "Productos";
            this.productosToolStripMenuItem.Visible = false;
            // 
            // mstBuscarProducto
            // 
            this.mstBuscarProducto.Name = "mstBuscarProducto";
            this.mstBuscarProducto.ShortcutKeys = global::System.Windows.Forms.Keys.F3;
            this.mstBuscarProducto.Size = new global::System.Drawing.Size(128, 22);
            this.mstBuscarProducto.Text = "Buscar";
            this.mstBuscarProducto.Click += new global::System.EventHandler(this.mnuBuscarProducto_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Enabled = false;
            this.btnCancelar.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.ImagePadding = 2;
            this.btnCancelar.Location = new global::System.Drawing.Point(645, 403);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new global::System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 28;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new global::System.EventHandler(this.btnCancelar_Click);
            // 
            // grdProductos
            // 
            this.grdProductos.AllowDrop = true;
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductos.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = global::System.Drawing.Color.Gray;
            this.grdProductos.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new global::System.Drawing.Font("Tahoma", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.grdProductos.ColumnHeadersHeight = 21;
            this.grdProductos.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
            {
                this.Column1,
                this.Column2,
                this.activo
            });
            this.grdProductos.ContextMenuStrip = this.cmsProductos;
            this.grdProductos.GridColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdProductos.Location = new global::System.Drawing.Point(218, 27);
            this.grdProductos.Margin = new global::System.Windows.Forms.Padding(1);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.ReadOnly = true;
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidth = 30;
            this.grdProductos.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = global::System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = global::System.Drawing.Color.Black;
            this.grdProductos.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.grdProductos.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new global::System.Drawing.Size(511, 189);
            this.grdProductos.TabIndex = 19;
            this.grdProductos.CellContextMenuStripNeeded += new global::System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdProductos_CellContextMenuStripNeeded);
            this.grdProductos.CellMouseMove += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdProductos_CellMouseMove);
            this.grdProductos.SelectionChanged += new global::System.EventHandler(this.grdProductos_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "codigo";
            this.Column1.FillWeight = 120F;
            this.Column1.HeaderText = "Codigo";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "nombre";
            this.Column2.FillWeight = 360F;
            this.Column2.HeaderText = "Descripción";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // activo
            // 
            this.activo.DataPropertyName = "activo";
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.activo.DefaultCellStyle = dataGridViewCellStyle8;
            this.activo.FillWeight = 40F;
            this.activo.HeaderText = "Activo";
            this.activo.Name = "activo";
            this.activo.ReadOnly = true;
            this.activo.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsProductos
            // 
            this.cmsProductos.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.tsiModificarProducto,
                this.tsiEliminarProducto,
                this.tsiGenerarCódigoBarras
            });
            this.cmsProductos.Name = "contextMenuGrid";
            this.cmsProductos.Size = new global::System.Drawing.Size(207, 70);
            // 
            // tsiModificarProducto
            // 
            this.tsiModificarProducto.Name = "tsiModificarProducto";
            this.tsiModificarProducto.Size = new global::System.Drawing.Size(206, 22);
            this.tsiModificarProducto.Text = "&Modificar";
            this.tsiModificarProducto.Click += new global::System.EventHandler(this.tsiModificarProducto_Click);
            // 
            // tsiEliminarProducto
            // 
            this.tsiEliminarProducto.Name = "tsiEliminarProducto";
            this.tsiEliminarProducto.Size = new global::System.Drawing.Size(206, 22);
            this.tsiEliminarProducto.Text = "&Eliminar";
            this.tsiEliminarProducto.Click += new global::System.EventHandler(this.tsiEliminarProducto_Click);
            // 
            // tsiGenerarCódigoBarras
            // 
            this.tsiGenerarCódigoBarras.Name = "tsiGenerarCódigoBarras";
            this.tsiGenerarCódigoBarras.Size = new global::System.Drawing.Size(206, 22);
            this.tsiGenerarCódigoBarras.Text = "Generar código de barras";
            this.tsiGenerarCódigoBarras.Click += new global::System.EventHandler(this.tsiGenerarCodigoBarras_Click);
            // 
            // tabProducto
            // 
            this.tabProducto.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.tabProducto.Controls.Add(this.tabGeneral);
            this.tabProducto.Controls.Add(this.tabUbicacionBodega);
            this.tabProducto.Controls.Add(this.tabPrecios);
            this.tabProducto.Controls.Add(this.tabComplementos);
            this.tabProducto.Controls.Add(this.tabEstablecimientos);
            this.tabProducto.Controls.Add(this.tabHerramientas);
            this.tabProducto.HotTrack = true;
            this.tabProducto.Location = new global::System.Drawing.Point(4, 218);
            this.tabProducto.Margin = new global::System.Windows.Forms.Padding(1);
            this.tabProducto.Name = "tabProducto";
            this.tabProducto.SelectedIndex = 0;
            this.tabProducto.Size = new global::System.Drawing.Size(725, 182);
            this.tabProducto.TabIndex = 18;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.txtCodigoAlterno);
            this.tabGeneral.Controls.Add(this.label55);
            this.tabGeneral.Controls.Add(this.cboActualizarCostoUltimaCompra);
            this.tabGeneral.Controls.Add(this.label50);
            this.tabGeneral.Controls.Add(this.label28);
            this.tabGeneral.Controls.Add(this.cboUso);
            this.tabGeneral.Controls.Add(this.cboImpuestoValorAgregado);
            this.tabGeneral.Controls.Add(this.cboActualizarPrecioAutomaticamente);
            this.tabGeneral.Controls.Add(this.label24);
            this.tabGeneral.Controls.Add(this.cboFacturarStockGlobal);
            this.tabGeneral.Controls.Add(this.cboSeries);
            this.tabGeneral.Controls.Add(this.label42);
            this.tabGeneral.Controls.Add(this.label40);
            this.tabGeneral.Controls.Add(this.cboActivo);
            this.tabGeneral.Controls.Add(this.label38);
            this.tabGeneral.Controls.Add(this.cboFacturarSinStock);
            this.tabGeneral.Controls.Add(this.txtCostoUltimaCompra);
            this.tabGeneral.Controls.Add(this.label15);
            this.tabGeneral.Controls.Add(this.label23);
            this.tabGeneral.Controls.Add(this.cboGenero);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Controls.Add(this.txtFechaUltimoMovimiento);
            this.tabGeneral.Controls.Add(this.label14);
            this.tabGeneral.Controls.Add(this.txtNombreProveedor);
            this.tabGeneral.Controls.Add(this.txtCodigodelProveedor);
            this.tabGeneral.Controls.Add(this.label13);
            this.tabGeneral.Controls.Add(this.label11);
            this.tabGeneral.Controls.Add(this.txtDetalle);
            this.tabGeneral.Controls.Add(this.cboMarcas);
            this.tabGeneral.Controls.Add(this.label12);
            this.tabGeneral.Controls.Add(this.txtCodigoProveedor);
            this.tabGeneral.Controls.Add(this.label10);
            this.tabGeneral.Controls.Add(this.txtCantidadUltimaCompra);
            this.tabGeneral.Controls.Add(this.label5);
            this.tabGeneral.Controls.Add(this.txtNombre);
            this.tabGeneral.Controls.Add(this.txtCodigoProducto);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.label6);
            this.tabGeneral.Location = new global::System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new global::System.Drawing.Size(717, 156);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            // 
            // txtCodigoAlterno
            // 
            this.txtCodigoAlterno.AcceptsReturn = true;
            this.txtCodigoAlterno.AutoTab = true;
            this.txtCodigoAlterno.BackColor = global::System.Drawing.Color.White;
            this.txtCodigoAlterno.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.txtCodigoAlterno.Enabled = false;
            this.txtCodigoAlterno.ForeColor = global::System.Drawing.Color.Black;
            this.txtCodigoAlterno.Location = new global::System.Drawing.Point(302, 9);
            this.txtCodigoAlterno.Name = "txtCodigoAlterno";
            this.txtCodigoAlterno.Size = new global::System.Drawing.Size(123, 20);
            this.txtCodigoAlterno.TabIndex = 74;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label55.Location = new global::System.Drawing.Point(217, 12);
            this.label55.Name = "label55";
            this.label55.Size = new global::System.Drawing.Size(79, 13);
            this.label55.TabIndex = 75;
            this.label55.Text = "Código Alterno:";
            this.label55.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboActualizarCostoUltimaCompra
            // 
            this.cboActualizarCostoUltimaCompra.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboActualizarCostoUltimaCompra.AutoTab = false;
            this.cboActualizarCostoUltimaCompra.BackColor = global::System.Drawing.Color.White;
            this.cboActualizarCostoUltimaCompra.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualizarCostoUltimaCompra.Enabled = false;
            this.cboActualizarCostoUltimaCompra.ForeColor = global::System.Drawing.Color.Black;
            this.cboActualizarCostoUltimaCompra.FormattingEnabled = true;
            this.cboActualizarCostoUltimaCompra.Location = new global::System.Drawing.Point(266, 129);
            this.cboActualizarCostoUltimaCompra.Name = "cboActualizarCostoUltimaCompra";
            this.cboActualizarCostoUltimaCompra.Size = new global::System.Drawing.Size(40, 21);
            this.cboActualizarCostoUltimaCompra.TabIndex = 72;
            this.cboActualizarCostoUltimaCompra.TabStop = false;
            // 
            // label50
            // 
            this.label50.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new global::System.Drawing.Point(92, 132);
            this.label50.Name = "label50";
            this.label50.Size = new global::System.Drawing.Size(168, 13);
            this.label50.TabIndex = 73;
            this.label50.Text = "Actualizar costo de última compra:";
            this.label50.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // label28
            // 
            this.label28.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label28.Location = new global::System.Drawing.Point(442, 60);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(29, 13);
            this.label28.TabIndex = 71;
            this.label28.Text = "Uso:";
            this.label28.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUso
            // 
            this.cboUso.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboUso.AutoTab = false;
            this.cboUso.BackColor = global::System.Drawing.Color.White;
            this.cboUso.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUso.Enabled = false;
            this.cboUso.ForeColor = global::System.Drawing.Color.Black;
            this.cboUso.FormattingEnabled = true;
            this.cboUso.Items.AddRange(new object[]
            {
                "Inventario",
                "Gasto"
            });
            this.cboUso.Location = new global::System.Drawing.Point(475, 55);
            this.cboUso.Name = "cboUso";
            this.cboUso.Size = new global::System.Drawing.Size(88, 21);
            this.cboUso.TabIndex = 70;
            // 
            // cboImpuestoValorAgregado
            // 
            this.cboImpuestoValorAgregado.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboImpuestoValorAgregado.AutoTab = false;
            this.cboImpuestoValorAgregado.BackColor = global::System.Drawing.Color.White;
            this.cboImpuestoValorAgregado.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpuestoValorAgregado.Enabled = false;
            this.cboImpuestoValorAgregado.ForeColor = global::System.Drawing.Color.Black;
            this.cboImpuestoValorAgregado.FormattingEnabled = true;
            this.cboImpuestoValorAgregado.Location = new global::System.Drawing.Point(571, 79);
            this.cboImpuestoValorAgregado.Name = "cboImpuestoValorAgregado";
            this.cboImpuestoValorAgregado.Size = new global::System.Drawing.Size(130, 21);
            this.cboImpuestoValorAgregado.TabIndex = 69;
            this.cboImpuestoValorAgregado.TabStop = false;
            // 
            // cboActualizarPrecioAutomaticamente
            // 
            this.cboActualizarPrecioAutomaticamente.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboActualizarPrecioAutomaticamente.AutoTab = false;
            this.cboActualizarPrecioAutomaticamente.BackColor = global::System.Drawing.Color.White;
            this.cboActualizarPrecioAutomaticamente.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualizarPrecioAutomaticamente.Enabled = false;
            this.cboActualizarPrecioAutomaticamente.ForeColor = global::System.Drawing.Color.Black;
            this.cboActualizarPrecioAutomaticamente.FormattingEnabled = true;
            this.cboActualizarPrecioAutomaticamente.Location = new global::System.Drawing.Point(266, 105);
            this.cboActualizarPrecioAutomaticamente.Name = "cboActualizarPrecioAutomaticamente";
            this.cboActualizarPrecioAutomaticamente.Size = new global::System.Drawing.Size(40, 21);
            this.cboActualizarPrecioAutomaticamente.TabIndex = 2;
            this.cboActualizarPrecioAutomaticamente.TabStop = false;
            this.cboActualizarPrecioAutomaticamente.SelectedIndexChanged += new global::System.EventHandler(this.cboActualizarPrecioAutomaticamente_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label24.Location = new global::System.Drawing.Point(10, 101);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(250, 42);
            this.label24.TabIndex = 42;
            this.label24.Text = "Actualizar el precio automáticamente al registrar compra del producto?";
            this.label24.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFacturarStockGlobal
            // 
            this.cboFacturarStockGlobal.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboFacturarStockGlobal.AutoTab = false;
            this.cboFacturarStockGlobal.BackColor = global::System.Drawing.Color.White;
            this.cboFacturarStockGlobal.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFacturarStockGlobal.Enabled = false;
            this.cboFacturarStockGlobal.ForeColor = global::System.Drawing.Color.Black;
            this.cboFacturarStockGlobal.FormattingEnabled = true;
            this.cboFacturarStockGlobal.Location = new global::System.Drawing.Point(661, 127);
            this.cboFacturarStockGlobal.Name = "cboFacturarStockGlobal";
            this.cboFacturarStockGlobal.Size = new global::System.Drawing.Size(40, 21);
            this.cboFacturarStockGlobal.TabIndex = 55;
            this.cboFacturarStockGlobal.TabStop = false;
            // 
            // cboSeries
            // 
            this.cboSeries.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboSeries.AutoTab = false;
            this.cboSeries.BackColor = global::System.Drawing.Color.White;
            this.cboSeries.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeries.Enabled = false;
            this.cboSeries.ForeColor = global::System.Drawing.Color.Black;
            this.cboSeries.FormattingEnabled = true;
            this.cboSeries.Location = new global::System.Drawing.Point(661, 55);
            this.cboSeries.Name = "cboSeries";
            this.cboSeries.Size = new global::System.Drawing.Size(40, 21);
            this.cboSeries.TabIndex = 68;
            this.cboSeries.TabStop = false;
            // 
            // label42
            // 
            this.label42.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new global::System.Drawing.Point(546, 132);
            this.label42.Name = "label42";
            this.label42.Size = new global::System.Drawing.Size(112, 13);
            this.label42.TabIndex = 56;
            this.label42.Text = "Facturar stock global?";
            this.label42.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label40.Location = new global::System.Drawing.Point(568, 59);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(87, 13);
            this.label40.TabIndex = 67;
            this.label40.Text = "Gestionar Series:";
            this.label40.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboActivo
            // 
            this.cboActivo.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboActivo.AutoTab = false;
            this.cboActivo.BackColor = global::System.Drawing.Color.White;
            this.cboActivo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivo.Enabled = false;
            this.cboActivo.ForeColor = global::System.Drawing.Color.Black;
            this.cboActivo.FormattingEnabled = true;
            this.cboActivo.Location = new global::System.Drawing.Point(661, 31);
            this.cboActivo.Name = "cboActivo";
            this.cboActivo.Size = new global::System.Drawing.Size(40, 21);
            this.cboActivo.TabIndex = 66;
            this.cboActivo.TabStop = false;
            // 
            // label38
            // 
            this.label38.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label38.Location = new global::System.Drawing.Point(615, 36);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(40, 13);
            this.label38.TabIndex = 48;
            this.label38.Text = "Activo:";
            this.label38.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFacturarSinStock
            // 
            this.cboFacturarSinStock.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboFacturarSinStock.AutoTab = false;
            this.cboFacturarSinStock.BackColor = global::System.Drawing.Color.White;
            this.cboFacturarSinStock.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFacturarSinStock.Enabled = false;
            this.cboFacturarSinStock.ForeColor = global::System.Drawing.Color.Black;
            this.cboFacturarSinStock.FormattingEnabled = true;
            this.cboFacturarSinStock.Location = new global::System.Drawing.Point(661, 103);
            this.cboFacturarSinStock.Name = "cboFacturarSinStock";
            this.cboFacturarSinStock.Size = new global::System.Drawing.Size(40, 21);
            this.cboFacturarSinStock.TabIndex = 1;
            this.cboFacturarSinStock.TabStop = false;
            // 
            // txtCostoUltimaCompra
            // 
            this.txtCostoUltimaCompra.AllowNegative = true;
            this.txtCostoUltimaCompra.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostoUltimaCompra.AutoSelectText = true;
            this.txtCostoUltimaCompra.AutoTab = true;
            this.txtCostoUltimaCompra.BackColor = global::System.Drawing.Color.White;
            this.txtCostoUltimaCompra.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.txtCostoUltimaCompra.Enabled = false;
            this.txtCostoUltimaCompra.EnterFocusColor = global::System.Drawing.Color.White;
            this.txtCostoUltimaCompra.ForeColor = global::System.Drawing.Color.Black;
            this.txtCostoUltimaCompra.LeaveFocusColor = global::System.Drawing.Color.White;
            this.txtCostoUltimaCompra.Location = new global::System.Drawing.Point(441, 127);
            this.txtCostoUltimaCompra.Monto = new decimal(new int[]
            {
                0,
                0,
                0,
                131072
            });
            this.txtCostoUltimaCompra.Name = "txtCostoUltimaCompra";
            this.txtCostoUltimaCompra.NumericPrecision = 50;
            this.txtCostoUltimaCompra.NumericScaleOnFocus = 2;
            this.txtCostoUltimaCompra.NumericScaleOnLostFocus = 2;
            this.txtCostoUltimaCompra.NumericValue = new decimal(new int[]
            {
                0,
                0,
                0,
                0
            });
            this.txtCostoUltimaCompra.Size = new global::System.Drawing.Size(76, 20);
            this.txtCostoUltimaCompra.TabIndex = 46;
            this.txtCostoUltimaCompra.Text = "0.00";
            this.txtCostoUltimaCompra.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUltimaCompra.ZeroIsValid = true;
            this.txtCostoUltimaCompra.TextChanged += new global::System.EventHandler(this.txtCostoUltimaCompra_TextChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label15.Location = new global::System.Drawing.Point(391, 35);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(45, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Genero:";
            this.label15.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new global::System.Drawing.Point(539, 82);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(27, 13);
            this.label23.TabIndex = 40;
            this.label23.Text = "IVA:";
            // 
            // cboGenero
            // 
            this.cboGenero.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cboGenero.AutoTab = false;
            this.cboGenero.BackColor = global::System.Drawing.Color.White;
            this.cboGenero.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenero.Enabled = false;
            this.cboGenero.ForeColor = global::System.Drawing.Color.Black;
            this.cboGenero.FormattingEnabled = true;
            this.cboGenero.Location = new global::System.Drawing.Point(442, 31);
            this.cboGenero.Name = "cboGenero";
            this.cboGenero.Size = new global::System.Drawing.Size(120, 21);
            this.cboGenero.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new global::System.Drawing.Point(560, 107);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(97, 15);
            this.label2.TabIndex = 44;
            this.label2.Text = "Facturar sin stock?";
            // 
            // txtFechaUltimoMovimiento
            // 
            this.txtFechaUltimoMovimiento.AcceptsReturn = true;
            this.txtFechaUltimoMovimiento.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaUltimoMovimiento.AutoTab = true;
            this.txtFechaUltimoMovimiento.BackColor = global::System.Drawing.Color.White;
            this.txtFechaUltimoMovimiento.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.txtFechaUltimoMovimiento.Enabled = false;
            this.txtFechaUltimoMovimiento.ForeColor = global::System.Drawing.Color.Black;
            this.txtFechaUltimoMovimiento.Location = new global::System.Drawing.Point(441, 81);
            this.txtFechaUltimoMovimiento.Name = "txtFechaUltimoMovimiento";
            this.txtFechaUltimoMovimiento.Size = new global::System.Drawing.Size(76, 20);
            this.txtFechaUltimoMovimiento.TabIndex = 42;
            this.txtFechaUltimoMovimiento.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label14.Location = new global::System.Drawing.Point(310, 84);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(126, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Fecha último movimiento:";
            this.label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = global::System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombreProveedor.ForeColor = global::System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new global::System.Drawing.Point(138, 78);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new global::System.Drawing.Size(167, 20);
            this.txtNombreProveedor.TabIndex = 41;
            // 
            // txtCodigodelProveedor
            // 
            this.txtCodigodelProveedor.AcceptsReturn = true;
            this.txtCodigodelProveedor.AutoTab = true;
            this.txtCodigodelProveedor.BackColor = global::System.Drawing.Color.White;
            this.txtCodigodelProveedor.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.txtCodigodelProveedor.Enabled = false;
            this.txtCodigodelProveedor.ForeColor = global::System.Drawing.Color.Black;
            this.txtCodigodelProveedor.Location = new global::System.Drawing.Point(75, 78);
            this.txtCodigodelProveedor.Name = "txtCodigodelProveedor";
            this.txtCodigodelProveedor.Size = new global::System.Drawing.Size(57, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
