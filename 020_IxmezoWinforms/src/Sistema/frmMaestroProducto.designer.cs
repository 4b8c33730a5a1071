using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto : frmMaestroProducto_Establecimientos
    {
        /// <remarks>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </remarks>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaestroProducto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.sdlgTextFile = new System.Windows.Forms.SaveFileDialog();
            this.odlgImgFile = new System.Windows.Forms.OpenFileDialog();
            this.txtDireccion = new Ixmezo.Winforms.Controles.TextBox();
            this.mstProductos = new Ixmezo.Winforms.Controles.MenuStrip();
            this.productosToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mstBuscarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridView();
            this.Column1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.Column2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.activo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsProductos = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiGenerarCódigoBarras = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tabProducto = new Ixmezo.Winforms.Controles.TabControl();
            this.tabGeneral = new Ixmezo.Winforms.Controles.TabPage();
            this.cboKit = new Ixmezo.Winforms.Controles.ComboBox();
            this.label59 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoAlterno = new Ixmezo.Winforms.Controles.TextBox();
            this.label55 = new Ixmezo.Winforms.Controles.Label();
            this.cboActualizarCostoUltimaCompra = new Ixmezo.Winforms.Controles.ComboBox();
            this.label50 = new Ixmezo.Winforms.Controles.Label();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.cboUso = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboImpuestoValorAgregado = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboActualizarPrecioAutomaticamente = new Ixmezo.Winforms.Controles.ComboBox();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.cboFacturarStockGlobal = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboSeries = new Ixmezo.Winforms.Controles.ComboBox();
            this.label42 = new Ixmezo.Winforms.Controles.Label();
            this.label40 = new Ixmezo.Winforms.Controles.Label();
            this.cboActivo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label38 = new Ixmezo.Winforms.Controles.Label();
            this.cboFacturarSinStock = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtCostoUltimaCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.cboGenero = new Ixmezo.Winforms.Controles.ComboBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaUltimoMovimiento = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCodigodelProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtDetalle = new Ixmezo.Winforms.Controles.TextBox();
            this.cboMarcas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidadUltimaCompra = new Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.tabUbicacionBodega = new Ixmezo.Winforms.Controles.TabPage();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.cboPermitirFraccionUnidad = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblPermitirFraccion = new Ixmezo.Winforms.Controles.Label();
            this.cboPermitirFraccionBulto = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboUnidadesBasicas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtUnidadesBulto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtStockMaximo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtStockMinimo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtStock = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.cboBodegasStock = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblUnidadesBulto = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtNormaInen = new Ixmezo.Winforms.Controles.TextBox();
            this.label56 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroRegistro = new Ixmezo.Winforms.Controles.TextBox();
            this.label52 = new Ixmezo.Winforms.Controles.Label();
            this.lnkCambiarImagen = new Ixmezo.Winforms.Controles.LinkLabel();
            this.lnkQuitarImagen = new Ixmezo.Winforms.Controles.LinkLabel();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtSeccion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtUbicacion = new Ixmezo.Winforms.Controles.TextBox();
            this.cboUnidadesReportes = new Ixmezo.Winforms.Controles.ComboBox();
            this.tabPrecios = new Ixmezo.Winforms.Controles.TabPage();
            this.cboCostoBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboCostoPredeterminado = new Ixmezo.Winforms.Controles.ComboBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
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
            this.txtCostoUltimaCompraPrecios = new Ixmezo.Winforms.Controles.NumericBox(this.components);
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
            this.tabProduccion = new Ixmezo.Winforms.Controles.TabPage();
            this.label57 = new Ixmezo.Winforms.Controles.Label();
            this.cboGruposProductos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label58 = new Ixmezo.Winforms.Controles.Label();
            this.cboTiposInventario = new Ixmezo.Winforms.Controles.ComboBox();
            this.tabComponentesKit = new Ixmezo.Winforms.Controles.TabPage();
            this.btnAgregarComponenteKit = new Ixmezo.Winforms.Controles.Button();
            this.grdProductoKit = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoKit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreKit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabHerramientas = new Ixmezo.Winforms.Controles.TabPage();
            this.cboToolsDocumentoConceptoRetencion = new Ixmezo.Winforms.Controles.ComboBox();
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
            this.btnUpdateToolsUnidadesBulto = new Ixmezo.Winforms.Controles.Button();
            this.btnUpdateToolsPermitirFraccionUnidad = new Ixmezo.Winforms.Controles.Button();
            this.cboToolsPermitirFraccionUnidad = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblToolsPermitirFraccion = new Ixmezo.Winforms.Controles.Label();
            this.cboToolsPermitirFraccionBulto = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtToolsUnidadesBulto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblToolsUnidadesBulto = new Ixmezo.Winforms.Controles.Label();
            this.label36 = new Ixmezo.Winforms.Controles.Label();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.pctImagen = new Ixmezo.Winforms.Controles.PictureBox();
            this.tvwClasificacion = new Ixmezo.Winforms.Controles.TreeView();
            this.cmsClases = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiAgregarLinea = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiAgregarClase = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiAgregarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.toolStripSeparator1 = new Ixmezo.Winforms.Controles.ToolStripSeparator();
            this.tsiEliminarClasificacion = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.toolStripSeparator2 = new Ixmezo.Winforms.Controles.ToolStripSeparator();
            this.tsiModificarClasificacion = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiBuscarProducto = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnModificar = new Ixmezo.Winforms.Controles.Button();
            this.btnimprimir = new Ixmezo.Winforms.Controles.Button();
            this.lnkVerImagen = new Ixmezo.Winforms.Controles.LinkLabel();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnNuevo = new Ixmezo.Winforms.Controles.Button();
            this.rbtOrdenarPorCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.mstProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.cmsProductos.SuspendLayout();
            this.tabProducto.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabUbicacionBodega.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPrecios.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDescuentos)).BeginInit();
            this.cmsDescuentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrecios)).BeginInit();
            this.pnlUltimaCompra.SuspendLayout();
            this.pnlCostoPromedio.SuspendLayout();
            this.tabComplementos.SuspendLayout();
            this.tabProduccion.SuspendLayout();
            this.tabComponentesKit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductoKit)).BeginInit();
            this.tabHerramientas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagen)).BeginInit();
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
            // txtDireccion
            // 
            this.txtDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccion.AutoTab = true;
            this.txtDireccion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDireccion.Enabled = false;
            this.txtDireccion.ForeColor = System.Drawing.Color.Black;
            this.txtDireccion.Location = new System.Drawing.Point(219, 4);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(600, 20);
            this.txtDireccion.TabIndex = 33;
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
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Enabled = false;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.ImagePadding = 2;
            this.btnCancelar.Location = new System.Drawing.Point(736, 403);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 28;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // grdProductos
            // 
            this.grdProductos.AllowDrop = true;
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = System.Drawing.Color.Gray;
            this.grdProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProductos.ColumnHeadersHeight = 21;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.activo});
            this.grdProductos.ContextMenuStrip = this.cmsProductos;
            this.grdProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdProductos.Location = new System.Drawing.Point(218, 27);
            this.grdProductos.Margin = new System.Windows.Forms.Padding(1);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.ReadOnly = true;
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidth = 30;
            this.grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new System.Drawing.Size(602, 189);
            this.grdProductos.TabIndex = 19;
            this.grdProductos.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdProductos_CellContextMenuStripNeeded);
            this.grdProductos.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdProductos_CellMouseMove);
            this.grdProductos.SelectionChanged += new System.EventHandler(this.grdProductos_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "codigo";
            this.Column1.FillWeight = 120F;
            this.Column1.HeaderText = "Codigo";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "nombre";
            this.Column2.FillWeight = 360F;
            this.Column2.HeaderText = "Descripción";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // activo
            // 
            this.activo.DataPropertyName = "activo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.activo.DefaultCellStyle = dataGridViewCellStyle2;
            this.activo.FillWeight = 40F;
            this.activo.HeaderText = "Activo";
            this.activo.Name = "activo";
            this.activo.ReadOnly = true;
            this.activo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsProductos
            // 
            this.cmsProductos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiModificarProducto,
            this.tsiEliminarProducto,
            this.tsiGenerarCódigoBarras});
            this.cmsProductos.Name = "contextMenuGrid";
            this.cmsProductos.Size = new System.Drawing.Size(207, 70);
            // 
            // tsiModificarProducto
            // 
            this.tsiModificarProducto.Name = "tsiModificarProducto";
            this.tsiModificarProducto.Size = new System.Drawing.Size(206, 22);
            this.tsiModificarProducto.Text = "&Modificar";
            this.tsiModificarProducto.Click += new System.EventHandler(this.tsiModificarProducto_Click);
            // 
            // tsiEliminarProducto
            // 
            this.tsiEliminarProducto.Name = "tsiEliminarProducto";
            this.tsiEliminarProducto.Size = new System.Drawing.Size(206, 22);
            this.tsiEliminarProducto.Text = "&Eliminar";
            this.tsiEliminarProducto.Click += new System.EventHandler(this.tsiEliminarProducto_Click);
            // 
            // tsiGenerarCódigoBarras
            // 
            this.tsiGenerarCódigoBarras.Name = "tsiGenerarCódigoBarras";
            this.tsiGenerarCódigoBarras.Size = new System.Drawing.Size(206, 22);
            this.tsiGenerarCódigoBarras.Text = "Generar código de barras";
            this.tsiGenerarCódigoBarras.Click += new System.EventHandler(this.tsiGenerarCodigoBarras_Click);
            // 
            // tabProducto
            // 
            this.tabProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabProducto.Controls.Add(this.tabGeneral);
            this.tabProducto.Controls.Add(this.tabUbicacionBodega);
            this.tabProducto.Controls.Add(this.tabPrecios);
            this.tabProducto.Controls.Add(this.tabComplementos);
            this.tabProducto.Controls.Add(this.tabProduccion);
            this.tabProducto.Controls.Add(this.tabComponentesKit);
            this.tabProducto.Controls.Add(this.tabHerramientas);
            this.tabProducto.HotTrack = true;
            this.tabProducto.Location = new System.Drawing.Point(4, 218);
            this.tabProducto.Margin = new System.Windows.Forms.Padding(1);
            this.tabProducto.Name = "tabProducto";
            this.tabProducto.SelectedIndex = 0;
            this.tabProducto.Size = new System.Drawing.Size(816, 182);
            this.tabProducto.TabIndex = 18;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.cboKit);
            this.tabGeneral.Controls.Add(this.label59);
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
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(808, 156);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            // 
            // cboKit
            // 
            this.cboKit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKit.AutoTab = false;
            this.cboKit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKit.Enabled = false;
            this.cboKit.ForeColor = System.Drawing.Color.Black;
            this.cboKit.FormattingEnabled = true;
            this.cboKit.Location = new System.Drawing.Point(759, 7);
            this.cboKit.Name = "cboKit";
            this.cboKit.Size = new System.Drawing.Size(40, 21);
            this.cboKit.TabIndex = 77;
            this.cboKit.TabStop = false;
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(732, 11);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(22, 13);
            this.label59.TabIndex = 76;
            this.label59.Text = "Kit:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoAlterno
            // 
            this.txtCodigoAlterno.AcceptsReturn = true;
            this.txtCodigoAlterno.AutoTab = true;
            this.txtCodigoAlterno.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoAlterno.Enabled = false;
            this.txtCodigoAlterno.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoAlterno.Location = new System.Drawing.Point(293, 9);
            this.txtCodigoAlterno.Name = "txtCodigoAlterno";
            this.txtCodigoAlterno.Size = new System.Drawing.Size(130, 20);
            this.txtCodigoAlterno.TabIndex = 74;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(211, 12);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(79, 13);
            this.label55.TabIndex = 75;
            this.label55.Text = "Código Alterno:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboActualizarCostoUltimaCompra
            // 
            this.cboActualizarCostoUltimaCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActualizarCostoUltimaCompra.AutoTab = false;
            this.cboActualizarCostoUltimaCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualizarCostoUltimaCompra.Enabled = false;
            this.cboActualizarCostoUltimaCompra.ForeColor = System.Drawing.Color.Black;
            this.cboActualizarCostoUltimaCompra.FormattingEnabled = true;
            this.cboActualizarCostoUltimaCompra.Location = new System.Drawing.Point(357, 129);
            this.cboActualizarCostoUltimaCompra.Name = "cboActualizarCostoUltimaCompra";
            this.cboActualizarCostoUltimaCompra.Size = new System.Drawing.Size(40, 21);
            this.cboActualizarCostoUltimaCompra.TabIndex = 72;
            this.cboActualizarCostoUltimaCompra.TabStop = false;
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(183, 132);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(168, 13);
            this.label50.TabIndex = 73;
            this.label50.Text = "Actualizar costo de última compra:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(533, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 13);
            this.label28.TabIndex = 71;
            this.label28.Text = "Uso:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUso
            // 
            this.cboUso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUso.AutoTab = false;
            this.cboUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUso.Enabled = false;
            this.cboUso.ForeColor = System.Drawing.Color.Black;
            this.cboUso.FormattingEnabled = true;
            this.cboUso.Items.AddRange(new object[] {
            "Inventario",
            "Gasto"});
            this.cboUso.Location = new System.Drawing.Point(566, 55);
            this.cboUso.Name = "cboUso";
            this.cboUso.Size = new System.Drawing.Size(88, 21);
            this.cboUso.TabIndex = 70;
            // 
            // cboImpuestoValorAgregado
            // 
            this.cboImpuestoValorAgregado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboImpuestoValorAgregado.AutoTab = false;
            this.cboImpuestoValorAgregado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpuestoValorAgregado.Enabled = false;
            this.cboImpuestoValorAgregado.ForeColor = System.Drawing.Color.Black;
            this.cboImpuestoValorAgregado.FormattingEnabled = true;
            this.cboImpuestoValorAgregado.Location = new System.Drawing.Point(658, 79);
            this.cboImpuestoValorAgregado.Name = "cboImpuestoValorAgregado";
            this.cboImpuestoValorAgregado.Size = new System.Drawing.Size(141, 21);
            this.cboImpuestoValorAgregado.TabIndex = 69;
            this.cboImpuestoValorAgregado.TabStop = false;
            // 
            // cboActualizarPrecioAutomaticamente
            // 
            this.cboActualizarPrecioAutomaticamente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActualizarPrecioAutomaticamente.AutoTab = false;
            this.cboActualizarPrecioAutomaticamente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualizarPrecioAutomaticamente.Enabled = false;
            this.cboActualizarPrecioAutomaticamente.ForeColor = System.Drawing.Color.Black;
            this.cboActualizarPrecioAutomaticamente.FormattingEnabled = true;
            this.cboActualizarPrecioAutomaticamente.Location = new System.Drawing.Point(357, 105);
            this.cboActualizarPrecioAutomaticamente.Name = "cboActualizarPrecioAutomaticamente";
            this.cboActualizarPrecioAutomaticamente.Size = new System.Drawing.Size(40, 21);
            this.cboActualizarPrecioAutomaticamente.TabIndex = 2;
            this.cboActualizarPrecioAutomaticamente.TabStop = false;
            this.cboActualizarPrecioAutomaticamente.SelectedIndexChanged += new System.EventHandler(this.cboActualizarPrecioAutomaticamente_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.Location = new System.Drawing.Point(101, 101);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(250, 42);
            this.label24.TabIndex = 42;
            this.label24.Text = "Actualizar el precio automáticamente al registrar compra del producto?";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFacturarStockGlobal
            // 
            this.cboFacturarStockGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFacturarStockGlobal.AutoTab = false;
            this.cboFacturarStockGlobal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFacturarStockGlobal.Enabled = false;
            this.cboFacturarStockGlobal.ForeColor = System.Drawing.Color.Black;
            this.cboFacturarStockGlobal.FormattingEnabled = true;
            this.cboFacturarStockGlobal.Location = new System.Drawing.Point(759, 127);
            this.cboFacturarStockGlobal.Name = "cboFacturarStockGlobal";
            this.cboFacturarStockGlobal.Size = new System.Drawing.Size(40, 21);
            this.cboFacturarStockGlobal.TabIndex = 55;
            this.cboFacturarStockGlobal.TabStop = false;
            // 
            // cboSeries
            // 
            this.cboSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSeries.AutoTab = false;
            this.cboSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeries.Enabled = false;
            this.cboSeries.ForeColor = System.Drawing.Color.Black;
            this.cboSeries.FormattingEnabled = true;
            this.cboSeries.Location = new System.Drawing.Point(759, 55);
            this.cboSeries.Name = "cboSeries";
            this.cboSeries.Size = new System.Drawing.Size(40, 21);
            this.cboSeries.TabIndex = 68;
            this.cboSeries.TabStop = false;
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(644, 132);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(112, 13);
            this.label42.TabIndex = 56;
            this.label42.Text = "Facturar stock global?";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(666, 59);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(87, 13);
            this.label40.TabIndex = 67;
            this.label40.Text = "Gestionar Series:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboActivo
            // 
            this.cboActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActivo.AutoTab = false;
            this.cboActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivo.Enabled = false;
            this.cboActivo.ForeColor = System.Drawing.Color.Black;
            this.cboActivo.FormattingEnabled = true;
            this.cboActivo.Location = new System.Drawing.Point(759, 31);
            this.cboActivo.Name = "cboActivo";
            this.cboActivo.Size = new System.Drawing.Size(40, 21);
            this.cboActivo.TabIndex = 66;
            this.cboActivo.TabStop = false;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(713, 36);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 13);
            this.label38.TabIndex = 48;
            this.label38.Text = "Activo:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFacturarSinStock
            // 
            this.cboFacturarSinStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFacturarSinStock.AutoTab = false;
            this.cboFacturarSinStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFacturarSinStock.Enabled = false;
            this.cboFacturarSinStock.ForeColor = System.Drawing.Color.Black;
            this.cboFacturarSinStock.FormattingEnabled = true;
            this.cboFacturarSinStock.Location = new System.Drawing.Point(759, 103);
            this.cboFacturarSinStock.Name = "cboFacturarSinStock";
            this.cboFacturarSinStock.Size = new System.Drawing.Size(40, 21);
            this.cboFacturarSinStock.TabIndex = 1;
            this.cboFacturarSinStock.TabStop = false;
            // 
            // txtCostoUltimaCompra
            // 
            this.txtCostoUltimaCompra.AllowNegative = true;
            this.txtCostoUltimaCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostoUltimaCompra.AutoSelectText = true;
            this.txtCostoUltimaCompra.AutoTab = true;
            this.txtCostoUltimaCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoUltimaCompra.Enabled = false;
            this.txtCostoUltimaCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompra.ForeColor = System.Drawing.Color.Black;
            this.txtCostoUltimaCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompra.Location = new System.Drawing.Point(532, 127);
            this.txtCostoUltimaCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCostoUltimaCompra.Name = "txtCostoUltimaCompra";
            this.txtCostoUltimaCompra.NumericPrecision = 50;
            this.txtCostoUltimaCompra.NumericScaleOnFocus = ((byte)(2));
            this.txtCostoUltimaCompra.NumericScaleOnLostFocus = ((byte)(2));
            this.txtCostoUltimaCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCostoUltimaCompra.Size = new System.Drawing.Size(76, 20);
            this.txtCostoUltimaCompra.TabIndex = 46;
            this.txtCostoUltimaCompra.Text = "0.00";
            this.txtCostoUltimaCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUltimaCompra.ZeroIsValid = true;
            this.txtCostoUltimaCompra.TextChanged += new System.EventHandler(this.txtCostoUltimaCompra_TextChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(482, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Genero:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(625, 83);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 40;
            this.label23.Text = "IVA:";
            // 
            // cboGenero
            // 
            this.cboGenero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGenero.AutoTab = false;
            this.cboGenero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenero.Enabled = false;
            this.cboGenero.ForeColor = System.Drawing.Color.Black;
            this.cboGenero.FormattingEnabled = true;
            this.cboGenero.Location = new System.Drawing.Point(533, 31);
            this.cboGenero.Name = "cboGenero";
            this.cboGenero.Size = new System.Drawing.Size(120, 21);
            this.cboGenero.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(658, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 15);
            this.label2.TabIndex = 44;
            this.label2.Text = "Facturar sin stock?";
            // 
            // txtFechaUltimoMovimiento
            // 
            this.txtFechaUltimoMovimiento.AcceptsReturn = true;
            this.txtFechaUltimoMovimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaUltimoMovimiento.AutoTab = true;
            this.txtFechaUltimoMovimiento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaUltimoMovimiento.Enabled = false;
            this.txtFechaUltimoMovimiento.ForeColor = System.Drawing.Color.Black;
            this.txtFechaUltimoMovimiento.Location = new System.Drawing.Point(532, 81);
            this.txtFechaUltimoMovimiento.Name = "txtFechaUltimoMovimiento";
            this.txtFechaUltimoMovimiento.Size = new System.Drawing.Size(76, 20);
            this.txtFechaUltimoMovimiento.TabIndex = 42;
            this.txtFechaUltimoMovimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(401, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(126, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Fecha último movimiento:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
