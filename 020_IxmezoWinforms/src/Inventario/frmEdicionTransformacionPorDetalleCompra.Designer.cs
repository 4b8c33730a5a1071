namespace Ixmezo.Winforms.Inventario
{
    partial class frmEdicionTransformacionPorDetalleCompra
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcGestionarSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Clases.ColumnaLock();
            this.mnuOtrosEgresos = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuDocumento = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuCargarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboMotivosMovimientoInventario = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.lblStatusGrid = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoProductoIngreso = new Ixmezo.Winforms.Controles.TextBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProductoIngreso = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalIngreso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCostoUnitarioIngreso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidadIngreso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.cboBodegaIngreso = new Ixmezo.Winforms.Controles.ComboBox();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.btnSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnDesSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminarVentas = new Ixmezo.Winforms.Controles.Button();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.btnAgregarCompraPorFecha = new Ixmezo.Winforms.Controles.Button();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmisionCompra = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtFechaHastaCompra = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaDesdeCompra = new Ixmezo.Winforms.Controles.DateBox();
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroHastaCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.cboDocumentosCompras = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnAgregarCompraPorNumero = new Ixmezo.Winforms.Controles.Button();
            this.txtSerieCompra = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNumeroDesdeCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.grdDetalleCompras = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieNumeroReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn58 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn59 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn61 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn63 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn64 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.mnuOtrosEgresos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompras)).BeginInit();
            this.SuspendLayout();
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 300F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcUnidad
            // 
            this.grcUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcUnidad.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcUnidad.FillWeight = 70F;
            this.grcUnidad.HeaderText = "Unidad";
            this.grcUnidad.Name = "grcUnidad";
            this.grcUnidad.ReadOnly = true;
            this.grcUnidad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcGestionarSeries
            // 
            this.grcGestionarSeries.DataPropertyName = "GestionarSeries";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcGestionarSeries.DefaultCellStyle = dataGridViewCellStyle1;
            this.grcGestionarSeries.FillWeight = 40F;
            this.grcGestionarSeries.HeaderText = "Series";
            this.grcGestionarSeries.Name = "grcGestionarSeries";
            this.grcGestionarSeries.ReadOnly = true;
            this.grcGestionarSeries.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCostoUnitario.FillWeight = 70F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcTotal.FillWeight = 70F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.Location = new System.Drawing.Point(527, 44);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(584, 20);
            this.txtConcepto.TabIndex = 2;
            this.txtConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConcepto_KeyDown);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(251, 19);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 4;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFechaEmision.Validated += new System.EventHandler(this.txtCalendario_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(250, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(331, 17);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 5;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(465, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcUnidad,
            this.grcGestionarSeries,
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(6, 6);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(756, 177);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mnuOtrosEgresos
            // 
            this.mnuOtrosEgresos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDocumento});
            this.mnuOtrosEgresos.Location = new System.Drawing.Point(5, 5);
            this.mnuOtrosEgresos.Name = "mnuOtrosEgresos";
            this.mnuOtrosEgresos.Size = new System.Drawing.Size(778, 24);
            this.mnuOtrosEgresos.TabIndex = 70;
            this.mnuOtrosEgresos.Visible = false;
            // 
            // mnuDocumento
            // 
            this.mnuDocumento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCargarXML,
            this.mnuGuardar,
            this.mnuAgregarTercero});
            this.mnuDocumento.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.mnuDocumento.MergeIndex = 0;
            this.mnuDocumento.Name = "mnuDocumento";
            this.mnuDocumento.Size = new System.Drawing.Size(60, 20);
            this.mnuDocumento.Text = "&Archivo";
            // 
            // mnuCargarXML
            // 
            this.mnuCargarXML.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuCargarXML.MergeIndex = 0;
            this.mnuCargarXML.Name = "mnuCargarXML";
            this.mnuCargarXML.Size = new System.Drawing.Size(199, 22);
            this.mnuCargarXML.Text = "Cargar XML";
            this.mnuCargarXML.Click += new System.EventHandler(this.mnuCargarXML_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 1;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 2;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(199, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // cboBodegas
            // 
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(65, 44);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(114, 21);
            this.cboBodegas.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 72;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMotivosMovimientoInventario
            // 
            this.cboMotivosMovimientoInventario.AutoTab = false;
            this.cboMotivosMovimientoInventario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivosMovimientoInventario.FormattingEnabled = true;
            this.cboMotivosMovimientoInventario.Location = new System.Drawing.Point(233, 44);
            this.cboMotivosMovimientoInventario.Name = "cboMotivosMovimientoInventario";
            this.cboMotivosMovimientoInventario.Size = new System.Drawing.Size(225, 21);
            this.cboMotivosMovimientoInventario.TabIndex = 1;
            this.cboMotivosMovimientoInventario.SelectedIndexChanged += new System.EventHandler(this.cmbNovedades_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(186, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(681, 189);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 95;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(605, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Total Egreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(46, 555);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(1065, 34);
            this.txtNotas.TabIndex = 172;
            this.txtNotas.TabStop = false;
            // 
            // lblStatusGrid
            // 
            this.lblStatusGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusGrid.BackColor = System.Drawing.SystemColors.Info;
            this.lblStatusGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGrid.ForeColor = System.Drawing.Color.Black;
            this.lblStatusGrid.Location = new System.Drawing.Point(5, 268);
            this.lblStatusGrid.Name = "lblStatusGrid";
            this.lblStatusGrid.Size = new System.Drawing.Size(671, 20);
            this.lblStatusGrid.TabIndex = 171;
            this.lblStatusGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 556);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 173;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(185, 19);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.Visible = false;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(6, 21);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 196;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumero.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(358, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 205;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.Location = new System.Drawing.Point(360, 19);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 201;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaTercero.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(1087, 16);
            this.btnBuscaTercero.Name = "btnBuscaTercero";
            this.btnBuscaTercero.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaTercero.TabIndex = 203;
            this.btnBuscaTercero.TabStop = false;
            this.btnBuscaTercero.UseVisualStyleBackColor = true;
            this.btnBuscaTercero.Click += new System.EventHandler(this.btnBuscaTercero_Click);
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.Location = new System.Drawing.Point(462, 19);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(619, 20);
            this.txtNombreTercero.TabIndex = 202;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(462, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 204;
            this.label8.Text = "Tercero:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProducto.Location = new System.Drawing.Point(701, 33);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProducto.TabIndex = 211;
            this.btnBuscarProducto.TabStop = false;
            this.btnBuscarProducto.UseVisualStyleBackColor = true;
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // txtCodigoProductoIngreso
            // 
            this.txtCodigoProductoIngreso.AcceptsReturn = true;
            this.txtCodigoProductoIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigoProductoIngreso.AutoTab = false;
            this.txtCodigoProductoIngreso.BackColor = System.Drawing.Color.White;
            this.txtCodigoProductoIngreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProductoIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProductoIngreso.Location = new System.Drawing.Point(8, 35);
            this.txtCodigoProductoIngreso.Name = "txtCodigoProductoIngreso";
            this.txtCodigoProductoIngreso.Size = new System.Drawing.Size(87, 20);
            this.txtCodigoProductoIngreso.TabIndex = 207;
            this.txtCodigoProductoIngreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProductoIngreso_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 210;
            this.label9.Text = "Código:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProductoIngreso
            // 
            this.txtNombreProductoIngreso.AcceptsReturn = true;
            this.txtNombreProductoIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProductoIngreso.AutoTab = false;
            this.txtNombreProductoIngreso.BackColor = System.Drawing.Color.White;
            this.txtNombreProductoIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProductoIngreso.Location = new System.Drawing.Point(100, 35);
            this.txtNombreProductoIngreso.Name = "txtNombreProductoIngreso";
            this.txtNombreProductoIngreso.Size = new System.Drawing.Size(595, 20);
            this.txtNombreProductoIngreso.TabIndex = 208;
            this.txtNombreProductoIngreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProductoIngreso_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(100, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 209;
            this.label10.Text = "Descipción:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalIngreso
            // 
            this.txtTotalIngreso.AcceptsReturn = true;
            this.txtTotalIngreso.AllowNegative = true;
            this.txtTotalIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalIngreso.AutoSelectText = true;
            this.txtTotalIngreso.AutoTab = true;
            this.txtTotalIngreso.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalIngreso.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotalIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIngreso.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotalIngreso.Location = new System.Drawing.Point(1019, 34);
            this.txtTotalIngreso.MaxLength = 9;
            this.txtTotalIngreso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalIngreso.Name = "txtTotalIngreso";
            this.txtTotalIngreso.NumericPrecision = 50;
            this.txtTotalIngreso.NumericScaleOnFocus = 2;
            this.txtTotalIngreso.NumericScaleOnLostFocus = 2;
            this.txtTotalIngreso.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalIngreso.ReadOnly = true;
            this.txtTotalIngreso.Size = new System.Drawing.Size(80, 20);
            this.txtTotalIngreso.TabIndex = 229;
            this.txtTotalIngreso.Text = "0.00";
            this.txtTotalIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIngreso.ZeroIsValid = true;
            // 
            // txtCostoUnitarioIngreso
            // 
            this.txtCostoUnitarioIngreso.AcceptsReturn = true;
            this.txtCostoUnitarioIngreso.AllowNegative = true;
            this.txtCostoUnitarioIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostoUnitarioIngreso.AutoSelectText = true;
            this.txtCostoUnitarioIngreso.AutoTab = true;
            this.txtCostoUnitarioIngreso.BackColor = System.Drawing.Color.White;
            this.txtCostoUnitarioIngreso.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoUnitarioIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtCostoUnitarioIngreso.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoUnitarioIngreso.Location = new System.Drawing.Point(933, 34);
            this.txtCostoUnitarioIngreso.MaxLength = 20;
            this.txtCostoUnitarioIngreso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            524288});
            this.txtCostoUnitarioIngreso.Name = "txtCostoUnitarioIngreso";
            this.txtCostoUnitarioIngreso.NumericPrecision = 50;
            this.txtCostoUnitarioIngreso.NumericScaleOnFocus = 8;
            this.txtCostoUnitarioIngreso.NumericScaleOnLostFocus = 8;
            this.txtCostoUnitarioIngreso.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCostoUnitarioIngreso.Size = new System.Drawing.Size(80, 20);
            this.txtCostoUnitarioIngreso.TabIndex = 283;
            this.txtCostoUnitarioIngreso.Text = "0.00000000";
            this.txtCostoUnitarioIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUnitarioIngreso.ZeroIsValid = true;
            this.txtCostoUnitarioIngreso.TextChanged += new System.EventHandler(this.txtCostoUnitarioIngreso_TextChanged);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(940, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 231;
            this.label11.Text = "Costo Unitario";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(856, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 233;
            this.label12.Text = "Cantidad";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCantidadIngreso
            // 
            this.txtCantidadIngreso.AcceptsReturn = true;
            this.txtCantidadIngreso.AllowNegative = true;
            this.txtCantidadIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCantidadIngreso.AutoSelectText = true;
            this.txtCantidadIngreso.AutoTab = true;
            this.txtCantidadIngreso.BackColor = System.Drawing.Color.White;
            this.txtCantidadIngreso.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidadIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtCantidadIngreso.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidadIngreso.Location = new System.Drawing.Point(849, 34);
            this.txtCantidadIngreso.MaxLength = 9;
            this.txtCantidadIngreso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidadIngreso.Name = "txtCantidadIngreso";
            this.txtCantidadIngreso.NumericPrecision = 50;
            this.txtCantidadIngreso.NumericScaleOnFocus = 2;
            this.txtCantidadIngreso.NumericScaleOnLostFocus = 2;
            this.txtCantidadIngreso.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidadIngreso.Size = new System.Drawing.Size(80, 20);
            this.txtCantidadIngreso.TabIndex = 232;
            this.txtCantidadIngreso.Text = "0.00";
            this.txtCantidadIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadIngreso.ZeroIsValid = true;
            this.txtCantidadIngreso.TextChanged += new System.EventHandler(this.txtCantidadIngreso_TextChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(1017, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 13);
            this.label13.TabIndex = 234;
            this.label13.Text = "Total Ingreso";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cboBodegaIngreso);
            this.groupBox1.Controls.Add(this.txtTotalIngreso);
            this.groupBox1.Controls.Add(this.btnBuscarProducto);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtCodigoProductoIngreso);
            this.groupBox1.Controls.Add(this.txtCostoUnitarioIngreso);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtNombreProductoIngreso);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtCantidadIngreso);
            this.groupBox1.Location = new System.Drawing.Point(8, 487);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1103, 63);
            this.groupBox1.TabIndex = 235;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(727, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 236;
            this.label14.Text = "Bodega:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBodegaIngreso
            // 
            this.cboBodegaIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBodegaIngreso.AutoTab = false;
            this.cboBodegaIngreso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegaIngreso.FormattingEnabled = true;
            this.cboBodegaIngreso.Location = new System.Drawing.Point(730, 34);
            this.cboBodegaIngreso.Name = "cboBodegaIngreso";
            this.cboBodegaIngreso.Size = new System.Drawing.Size(114, 21);
            this.cboBodegaIngreso.TabIndex = 236;
            // 
            // odlgFile
            // 
            this.odlgFile.FileName = "odlgFile";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(431, 193);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 237;
            this.label16.Text = "Total Cantidad:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalCantidad
            // 
            this.txtTotalCantidad.AcceptsReturn = true;
            this.txtTotalCantidad.AllowNegative = true;
            this.txtTotalCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalCantidad.AutoSelectText = true;
            this.txtTotalCantidad.AutoTab = true;
            this.txtTotalCantidad.BackColor = System.Drawing.Color.White;
            this.txtTotalCantidad.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalCantidad.ForeColor = System.Drawing.Color.Black;
            this.txtTotalCantidad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalCantidad.Location = new System.Drawing.Point(516, 189);
            this.txtTotalCantidad.MaxLength = 9;
            this.txtTotalCantidad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalCantidad.Name = "txtTotalCantidad";
            this.txtTotalCantidad.NumericPrecision = 50;
            this.txtTotalCantidad.NumericScaleOnFocus = 2;
            this.txtTotalCantidad.NumericScaleOnLostFocus = 2;
            this.txtTotalCantidad.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalCantidad.Size = new System.Drawing.Size(80, 20);
            this.txtTotalCantidad.TabIndex = 236;
            this.txtTotalCantidad.Text = "0.00";
            this.txtTotalCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCantidad.ZeroIsValid = true;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(66, 18);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(113, 21);
            this.cboPuntosEmision.TabIndex = 326;
            this.cboPuntosEmision.TabStop = false;
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Checked = true;
            this.chkContabilizar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContabilizar.Location = new System.Drawing.Point(7, 591);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new System.Drawing.Size(80, 17);
            this.chkContabilizar.TabIndex = 327;
            this.chkContabilizar.Text = "Contabilizar";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(7, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1104, 417);
            this.tabControl1.TabIndex = 328;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblStatusGrid);
            this.tabPage1.Controls.Add(this.txtTotal);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtTotalCantidad);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.grdDetalle);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 215);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Detalle de Productos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSeleccionarTodo);
            this.tabPage2.Controls.Add(this.btnDesSeleccionarTodo);
            this.tabPage2.Controls.Add(this.btnEliminarVentas);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.btnAgregarCompraPorFecha);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.cboPuntosEmisionCompra);
            this.tabPage2.Controls.Add(this.txtFechaHastaCompra);
            this.tabPage2.Controls.Add(this.txtFechaDesdeCompra);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtNumeroHastaCompra);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.cboDocumentosCompras);
            this.tabPage2.Controls.Add(this.btnAgregarCompraPorNumero);
            this.tabPage2.Controls.Add(this.txtSerieCompra);
            this.tabPage2.Controls.Add(this.txtNumeroDesdeCompra);
            this.tabPage2.Controls.Add(this.grdDetalleCompras);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1096, 391);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Detalle de Compras";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSeleccionarTodo
            // 
            this.btnSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnSeleccionarTodo.Location = new System.Drawing.Point(1038, 360);
            this.btnSeleccionarTodo.Name = "btnSeleccionarTodo";
            this.btnSeleccionarTodo.Size = new System.Drawing.Size(25, 25);
            this.btnSeleccionarTodo.TabIndex = 350;
            this.btnSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodo.Click += new System.EventHandler(this.btnSeleccionarTodo_Click);
            // 
            // btnDesSeleccionarTodo
            // 
            this.btnDesSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesSeleccionarTodo.Location = new System.Drawing.Point(1065, 360);
            this.btnDesSeleccionarTodo.Name = "btnDesSeleccionarTodo";
            this.btnDesSeleccionarTodo.Size = new System.Drawing.Size(25, 25);
            this.btnDesSeleccionarTodo.TabIndex = 349;
            this.btnDesSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDesSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnDesSeleccionarTodo.Click += new System.EventHandler(this.btnDesSeleccionarTodo_Click);
            // 
            // btnEliminarVentas
            // 
            this.btnEliminarVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminarVentas.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnEliminarVentas.Location = new System.Drawing.Point(8, 360);
            this.btnEliminarVentas.Name = "btnEliminarVentas";
            this.btnEliminarVentas.Size = new System.Drawing.Size(140, 25);
            this.btnEliminarVentas.TabIndex = 348;
            this.btnEliminarVentas.Text = "Eliminar Seleccionada";
            this.btnEliminarVentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarVentas.UseVisualStyleBackColor = true;
            this.btnEliminarVentas.Click += new System.EventHandler(this.btnEliminarVentas_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(573, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 13);
            this.label23.TabIndex = 344;
            this.label23.Text = "Fecha Hasta:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(495, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 13);
            this.label24.TabIndex = 343;
            this.label24.Text = "Fecha Desde:";
            // 
            // btnAgregarCompraPorFecha
            // 
            this.btnAgregarCompraPorFecha.Location = new System.Drawing.Point(657, 18);
            this.btnAgregarCompraPorFecha.Name = "btnAgregarCompraPorFecha";
            this.btnAgregarCompraPorFecha.Size = new System.Drawing.Size(25, 25);
            this.btnAgregarCompraPorFecha.TabIndex = 342;
            this.btnAgregarCompraPorFecha.Text = "+";
            this.btnAgregarCompraPorFecha.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarCompraPorFecha.UseVisualStyleBackColor = true;
            this.btnAgregarCompraPorFecha.Click += new System.EventHandler(this.btnAgregarCompraPorFecha_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(4, 5);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(81, 13);
            this.label34.TabIndex = 341;
            this.label34.Text = "Pto. Emision:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPuntosEmisionCompra
            // 
            this.cboPuntosEmisionCompra.AutoTab = false;
            this.cboPuntosEmisionCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmisionCompra.FormattingEnabled = true;
            this.cboPuntosEmisionCompra.Location = new System.Drawing.Point(4, 22);
            this.cboPuntosEmisionCompra.Name = "cboPuntosEmisionCompra";
            this.cboPuntosEmisionCompra.Size = new System.Drawing.Size(107, 21);
            this.cboPuntosEmisionCompra.TabIndex = 340;
            this.cboPuntosEmisionCompra.TabStop = false;
            // 
            // txtFechaHastaCompra
            // 
            this.txtFechaHastaCompra.AutoSelectText = true;
            this.txtFechaHastaCompra.AutoTab = true;
            this.txtFechaHastaCompra.BackColor = System.Drawing.Color.White;
            this.txtFechaHastaCompra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHastaCompra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHastaCompra.Location = new System.Drawing.Point(575, 21);
            this.txtFechaHastaCompra.Mask = "00/00/0000";
            this.txtFechaHastaCompra.Name = "txtFechaHastaCompra";
            this.txtFechaHastaCompra.PromptChar = ' ';
            this.txtFechaHastaCompra.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHastaCompra.TabIndex = 339;
            this.txtFechaHastaCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFechaDesdeCompra
            // 
            this.txtFechaDesdeCompra.AutoSelectText = true;
            this.txtFechaDesdeCompra.AutoTab = true;
            this.txtFechaDesdeCompra.BackColor = System.Drawing.Color.White;
            this.txtFechaDesdeCompra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesdeCompra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesdeCompra.Location = new System.Drawing.Point(494, 21);
            this.txtFechaDesdeCompra.Mask = "00/00/0000";
            this.txtFechaDesdeCompra.Name = "txtFechaDesdeCompra";
            this.txtFechaDesdeCompra.PromptChar = ' ';
            this.txtFechaDesdeCompra.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesdeCompra.TabIndex = 338;
            this.txtFechaDesdeCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(382, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 337;
            this.label21.Text = "Número Hasta:";
            // 
            // txtNumeroHastaCompra
            // 
            this.txtNumeroHastaCompra.AcceptsReturn = true;
            this.txtNumeroHastaCompra.AllowNegative = true;
            this.txtNumeroHastaCompra.AutoSelectText = true;
            this.txtNumeroHastaCompra.AutoTab = false;
            this.txtNumeroHastaCompra.BackColor = System.Drawing.Color.White;
            this.txtNumeroHastaCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroHastaCompra.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroHastaCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroHastaCompra.Location = new System.Drawing.Point(385, 22);
            this.txtNumeroHastaCompra.MaxLength = 9;
            this.txtNumeroHastaCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroHastaCompra.Name = "txtNumeroHastaCompra";
            this.txtNumeroHastaCompra.NumericPrecision = 50;
            this.txtNumeroHastaCompra.NumericScaleOnFocus = 0;
            this.txtNumeroHastaCompra.NumericScaleOnLostFocus = 0;
            this.txtNumeroHastaCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroHastaCompra.Size = new System.Drawing.Size(69, 20);
            this.txtNumeroHastaCompra.TabIndex = 336;
            this.txtNumeroHastaCompra.Text = "0";
            this.txtNumeroHastaCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroHastaCompra.ZeroIsValid = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(304, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(81, 13);
            this.label20.TabIndex = 335;
            this.label20.Text = "Número Desde:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(254, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 334;
            this.label19.Text = "Serie:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(118, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 333;
            this.label18.Text = "Documento:";
            // 
            // cboDocumentosCompras
            // 
            this.cboDocumentosCompras.AutoTab = false;
            this.cboDocumentosCompras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentosCompras.FormattingEnabled = true;
            this.cboDocumentosCompras.Location = new System.Drawing.Point(117, 22);
            this.cboDocumentosCompras.Name = "cboDocumentosCompras";
            this.cboDocumentosCompras.Size = new System.Drawing.Size(131, 21);
            this.cboDocumentosCompras.TabIndex = 332;
            this.cboDocumentosCompras.TabStop = false;
            // 
            // btnAgregarCompraPorNumero
            // 
            this.btnAgregarCompraPorNumero.Location = new System.Drawing.Point(458, 19);
            this.btnAgregarCompraPorNumero.Name = "btnAgregarCompraPorNumero";
            this.btnAgregarCompraPorNumero.Size = new System.Drawing.Size(25, 25);
            this.btnAgregarCompraPorNumero.TabIndex = 331;
            this.btnAgregarCompraPorNumero.Text = "+";
            this.btnAgregarCompraPorNumero.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarCompraPorNumero.UseVisualStyleBackColor = true;
            this.btnAgregarCompraPorNumero.Click += new System.EventHandler(this.btnAgregarCompraPorNumero_Click);
            // 
            // txtSerieCompra
            // 
            this.txtSerieCompra.AutoSelectText = true;
            this.txtSerieCompra.AutoTab = true;
            this.txtSerieCompra.Location = new System.Drawing.Point(254, 22);
            this.txtSerieCompra.Mask = "000000";
            this.txtSerieCompra.Name = "txtSerieCompra";
            this.txtSerieCompra.Size = new System.Drawing.Size(50, 20);
            this.txtSerieCompra.TabIndex = 330;
            this.txtSerieCompra.TabStop = false;
            this.txtSerieCompra.Text = "001001";
            this.txtSerieCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumeroDesdeCompra
            // 
            this.txtNumeroDesdeCompra.AcceptsReturn = true;
            this.txtNumeroDesdeCompra.AllowNegative = true;
            this.txtNumeroDesdeCompra.AutoSelectText = true;
            this.txtNumeroDesdeCompra.AutoTab = false;
            this.txtNumeroDesdeCompra.BackColor = System.Drawing.Color.White;
            this.txtNumeroDesdeCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesdeCompra.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroDesdeCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesdeCompra.Location = new System.Drawing.Point(309, 22);
            this.txtNumeroDesdeCompra.MaxLength = 9;
            this.txtNumeroDesdeCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroDesdeCompra.Name = "txtNumeroDesdeCompra";
            this.txtNumeroDesdeCompra.NumericPrecision = 50;
            this.txtNumeroDesdeCompra.NumericScaleOnFocus = 0;
            this.txtNumeroDesdeCompra.NumericScaleOnLostFocus = 0;
            this.txtNumeroDesdeCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroDesdeCompra.Size = new System.Drawing.Size(69, 20);
            this.txtNumeroDesdeCompra.TabIndex = 329;
            this.txtNumeroDesdeCompra.Text = "0";
            this.txtNumeroDesdeCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroDesdeCompra.ZeroIsValid = true;
            // 
            // grdDetalleCompras
            // 
            this.grdDetalleCompras.AllowUserToAddRows = false;
            this.grdDetalleCompras.AllowUserToDeleteRows = false;
            this.grdDetalleCompras.AllowUserToResizeColumns = false;
            this.grdDetalleCompras.AllowUserToResizeRows = false;
            this.grdDetalleCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleCompras.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleCompras.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleCompras.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleCompras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdDetalleCompras.ColumnHeadersHeight = 35;
            this.grdDetalleCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleCompras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn56,
            this.grcNombreDocumento,
            this.dataGridViewTextBoxColumn57,
            this.grcSerieNumeroReferencia,
            this.grcIdentificacionTercero,
            this.grcNombreTercero,
            this.dataGridViewTextBoxColumn58,
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn63,
            this.dataGridViewTextBoxColumn64,
            this.grcSeleccionado});
            this.grdDetalleCompras.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleCompras.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleCompras.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleCompras.Location = new System.Drawing.Point(2, 47);
            this.grdDetalleCompras.MultiSelect = false;
            this.grdDetalleCompras.Name = "grdDetalleCompras";
            this.grdDetalleCompras.RowHeadersVisible = false;
            this.grdDetalleCompras.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleCompras.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleCompras.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleCompras.ShowCellToolTips = false;
            this.grdDetalleCompras.Size = new System.Drawing.Size(1091, 307);
            this.grdDetalleCompras.TabIndex = 328;
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle7.Format = "d";
            this.dataGridViewTextBoxColumn56.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn56.HeaderText = "Fecha Emisión";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            this.dataGridViewTextBoxColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn56.Width = 74;
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            this.grcNombreDocumento.HeaderText = "Documento";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.Width = 87;
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.DataPropertyName = "SerieNumero";
            this.dataGridViewTextBoxColumn57.HeaderText = "Número";
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn57.Width = 50;
            // 
            // grcSerieNumeroReferencia
            // 
            this.grcSerieNumeroReferencia.DataPropertyName = "SerieNumeroReferencia";
            this.grcSerieNumeroReferencia.HeaderText = "Número Referencia";
            this.grcSerieNumeroReferencia.Name = "grcSerieNumeroReferencia";
            this.grcSerieNumeroReferencia.Width = 114;
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.HeaderText = "Identificación";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.Width = 95;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "NombreTercero";
            this.grcNombreTercero.HeaderText = "Nombre";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.Width = 69;
            // 
            // dataGridViewTextBoxColumn58
            // 
            this.dataGridViewTextBoxColumn58.DataPropertyName = "CodigoProducto";
            this.dataGridViewTextBoxColumn58.HeaderText = "Código Producto";
            this.dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
            this.dataGridViewTextBoxColumn58.Width = 102;
            // 
            // dataGridViewTextBoxColumn59
            // 
            this.dataGridViewTextBoxColumn59.DataPropertyName = "NombreProducto";
            this.dataGridViewTextBoxColumn59.FillWeight = 250F;
            this.dataGridViewTextBoxColumn59.HeaderText = "Nombre Producto";
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            this.dataGridViewTextBoxColumn59.Width = 105;
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.DataPropertyName = "Cantidad";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn61.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn61.FillWeight = 70F;
            this.dataGridViewTextBoxColumn61.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn61.Width = 55;
            // 
            // dataGridViewTextBoxColumn63
            // 
            this.dataGridViewTextBoxColumn63.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N8";
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn63.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn63.FillWeight = 70F;
            this.dataGridViewTextBoxColumn63.HeaderText = "Costo Unitario";
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            this.dataGridViewTextBoxColumn63.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn63.Width = 71;
            // 
            // dataGridViewTextBoxColumn64
            // 
            this.dataGridViewTextBoxColumn64.DataPropertyName = "Total";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn64.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn64.FillWeight = 70F;
            this.dataGridViewTextBoxColumn64.HeaderText = "Total";
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            this.dataGridViewTextBoxColumn64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn64.Width = 37;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // frmEdicionTransformacionPorDetalleCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 611);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboMotivosMovimientoInventario);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mnuOtrosEgresos);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MainMenuStrip = this.mnuOtrosEgresos;
            this.Name = "frmEdicionTransformacionPorDetalleCompra";
            this.TabText = "Transformación de Productos";
            this.Text = "Consumo de Inventario";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.mnuOtrosEgresos.ResumeLayout(false);
            this.mnuOtrosEgresos.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Collections.Generic.List<Ixmezo.Clases.Productos> _Productos;

        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.ComboBox cboMotivosMovimientoInventario;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuDocumento;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.MenuStrip mnuOtrosEgresos;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnBuscaTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.Label label8;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Controles.Button btnBuscarProducto;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoProductoIngreso;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProductoIngreso;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.NumericBox txtTotalIngreso;
        public Ixmezo.Winforms.Controles.NumericBox txtCostoUnitarioIngreso;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.NumericBox txtCantidadIngreso;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegaIngreso;
        private System.Windows.Forms.ToolStripMenuItem mnuCargarXML;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.Label label16;
        public Ixmezo.Winforms.Controles.NumericBox txtTotalCantidad;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabPage1;
        private Ixmezo.Winforms.Controles.TabPage tabPage2;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.Label label24;
        private Ixmezo.Winforms.Controles.Button btnAgregarCompraPorFecha;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmisionCompra;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHastaCompra;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesdeCompra;
        private Ixmezo.Winforms.Controles.Label label21;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroHastaCompra;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.Label label19;
        private Ixmezo.Winforms.Controles.Label label18;
        public Ixmezo.Winforms.Controles.ComboBox cboDocumentosCompras;
        private Ixmezo.Winforms.Controles.Button btnAgregarCompraPorNumero;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieCompra;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroDesdeCompra;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleCompras;
        private Ixmezo.Winforms.Controles.Button btnEliminarVentas;
        private Ixmezo.Winforms.Controles.Button btnSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnDesSeleccionarTodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumeroReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTercero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGestionarSeries;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private Ixmezo.Clases.ColumnaLock grcTotal;
    }
}
