namespace Ixmezo.Winforms.Produccion
{
    partial class frmAsignacionCostosOrdenesProduccion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsignacionCostosOrdenesProduccion));
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.rbtManoObraDirecta = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtCostosIndirectos = new Ixmezo.Winforms.Controles.RadioButton();
            this.txtCosto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.bntDistribuir = new Ixmezo.Winforms.Controles.Button();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.grdCIF = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcFechaEmisionCostosIndirectos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreCostosIndirectoProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMontoComprobanteDiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripCIF = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuComprobanteDiarioCIF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarCIF = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtEjercicio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.cboTipoComprobante = new Ixmezo.Winforms.Controles.ComboBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarComprobanteDiario = new Ixmezo.Winforms.Controles.Button();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnLiquidar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnImprimirOrden = new Ixmezo.Winforms.Controles.Button();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.chkTodosTipos = new Ixmezo.Winforms.Controles.CheckBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboTiposOrdenesProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmison = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaLiquidacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTipoOrdenProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidaProducidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidadFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBatchesFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalMateriaPrima = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcManoObraDirecta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalCostosIndirectos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCosto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grc_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.txtTotalBaches = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.grdMOD = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripMOD = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuComprobanteDiarioMOD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarMOD = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaLiquidacion = new Ixmezo.Winforms.Controles.DateBox();
            this.txtCantidadProducidas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardarCantidadesProducidas = new Ixmezo.Winforms.Controles.Button();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCIF)).BeginInit();
            this.contextMenuStripCIF.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMOD)).BeginInit();
            this.contextMenuStripMOD.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.rbtManoObraDirecta);
            this.groupBox3.Controls.Add(this.rbtCostosIndirectos);
            this.groupBox3.Controls.Add(this.txtCosto);
            this.groupBox3.Controls.Add(this.bntDistribuir);
            this.groupBox3.Controls.Add(this.txtCantidad);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.btnGuardar);
            this.groupBox3.Location = new System.Drawing.Point(426, 332);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(422, 68);
            this.groupBox3.TabIndex = 292;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Costo";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(26, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 284;
            this.label12.Text = "Tipo Costo:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtManoObraDirecta
            // 
            this.rbtManoObraDirecta.AutoSize = true;
            this.rbtManoObraDirecta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtManoObraDirecta.Location = new System.Drawing.Point(7, 36);
            this.rbtManoObraDirecta.Name = "rbtManoObraDirecta";
            this.rbtManoObraDirecta.Size = new System.Drawing.Size(53, 17);
            this.rbtManoObraDirecta.TabIndex = 282;
            this.rbtManoObraDirecta.Text = "MOD";
            this.rbtManoObraDirecta.UseVisualStyleBackColor = true;
            this.rbtManoObraDirecta.CheckedChanged += new System.EventHandler(this.rbtManoObraDirecta_CheckedChanged);
            // 
            // rbtCostosIndirectos
            // 
            this.rbtCostosIndirectos.AutoSize = true;
            this.rbtCostosIndirectos.Checked = true;
            this.rbtCostosIndirectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtCostosIndirectos.Location = new System.Drawing.Point(63, 36);
            this.rbtCostosIndirectos.Name = "rbtCostosIndirectos";
            this.rbtCostosIndirectos.Size = new System.Drawing.Size(44, 17);
            this.rbtCostosIndirectos.TabIndex = 283;
            this.rbtCostosIndirectos.TabStop = true;
            this.rbtCostosIndirectos.Text = "CIF";
            this.rbtCostosIndirectos.UseVisualStyleBackColor = true;
            this.rbtCostosIndirectos.CheckedChanged += new System.EventHandler(this.rbtCostosIndirectos_CheckedChanged);
            // 
            // txtCosto
            // 
            this.txtCosto.AllowNegative = true;
            this.txtCosto.AutoSelectText = true;
            this.txtCosto.AutoTab = true;
            this.txtCosto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCosto.EnterFocusColor = System.Drawing.Color.White;
            this.txtCosto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCosto.Location = new System.Drawing.Point(192, 34);
            this.txtCosto.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtCosto.Name = "txtCosto";
            this.txtCosto.NumericPrecision = 50;
            this.txtCosto.NumericScaleOnFocus = 2;
            this.txtCosto.NumericScaleOnLostFocus = 2;
            this.txtCosto.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtCosto.Size = new System.Drawing.Size(74, 20);
            this.txtCosto.TabIndex = 268;
            this.txtCosto.Text = "1.00";
            this.txtCosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCosto.ZeroIsValid = true;
            // 
            // bntDistribuir
            // 
            this.bntDistribuir.Location = new System.Drawing.Point(272, 32);
            this.bntDistribuir.Name = "bntDistribuir";
            this.bntDistribuir.Size = new System.Drawing.Size(59, 24);
            this.bntDistribuir.TabIndex = 265;
            this.bntDistribuir.Text = "Distribuir";
            this.bntDistribuir.UseVisualStyleBackColor = true;
            this.bntDistribuir.Click += new System.EventHandler(this.bntDistribuir_Click);
            // 
            // txtCantidad
            // 
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidad.Enabled = false;
            this.txtCantidad.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidad.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidad.Location = new System.Drawing.Point(111, 34);
            this.txtCantidad.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 50;
            this.txtCantidad.NumericScaleOnFocus = 2;
            this.txtCantidad.NumericScaleOnLostFocus = 2;
            this.txtCantidad.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtCantidad.Size = new System.Drawing.Size(75, 20);
            this.txtCantidad.TabIndex = 266;
            this.txtCantidad.Text = "1.00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(100, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 267;
            this.label4.Text = "Cantidad Formula:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(193, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 269;
            this.label5.Text = "Costo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(335, 32);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 135;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // grdCIF
            // 
            this.grdCIF.AllowUserToAddRows = false;
            this.grdCIF.AllowUserToDeleteRows = false;
            this.grdCIF.AllowUserToResizeColumns = false;
            this.grdCIF.AllowUserToResizeRows = false;
            this.grdCIF.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdCIF.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdCIF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCIF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCIF.ColumnHeadersHeight = 22;
            this.grdCIF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdCIF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaEmisionCostosIndirectos,
            this.grcCodigo,
            this.grcNombreCostosIndirectoProduccion,
            this.grcMonto,
            this.grcMontoComprobanteDiario,
            this.grcConcepto,
            this.grcReferencia});
            this.grdCIF.ContextMenuStrip = this.contextMenuStripCIF;
            this.grdCIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCIF.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdCIF.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdCIF.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdCIF.Location = new System.Drawing.Point(3, 3);
            this.grdCIF.MultiSelect = false;
            this.grdCIF.Name = "grdCIF";
            this.grdCIF.ReadOnly = true;
            this.grdCIF.RowHeadersVisible = false;
            this.grdCIF.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdCIF.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdCIF.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdCIF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCIF.ShowCellToolTips = false;
            this.grdCIF.Size = new System.Drawing.Size(1090, 100);
            this.grdCIF.TabIndex = 287;
            this.grdCIF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCIF_CellContentClick);
            this.grdCIF.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdCIF_CellContextMenuStripNeeded);
            // 
            // grcFechaEmisionCostosIndirectos
            // 
            this.grcFechaEmisionCostosIndirectos.DataPropertyName = "FechaEmision";
            this.grcFechaEmisionCostosIndirectos.HeaderText = "Fecha";
            this.grcFechaEmisionCostosIndirectos.Name = "grcFechaEmisionCostosIndirectos";
            this.grcFechaEmisionCostosIndirectos.ReadOnly = true;
            this.grcFechaEmisionCostosIndirectos.Width = 62;
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "NumeroComprobanteDiario";
            this.grcCodigo.HeaderText = "Número Comprobante";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.Width = 135;
            // 
            // grcNombreCostosIndirectoProduccion
            // 
            this.grcNombreCostosIndirectoProduccion.DataPropertyName = "NombreTipoComprobanteDiario";
            this.grcNombreCostosIndirectoProduccion.HeaderText = "Tipo";
            this.grcNombreCostosIndirectoProduccion.Name = "grcNombreCostosIndirectoProduccion";
            this.grcNombreCostosIndirectoProduccion.ReadOnly = true;
            this.grcNombreCostosIndirectoProduccion.Width = 53;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcMonto.HeaderText = "Costo Asigmado";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.Width = 108;
            // 
            // grcMontoComprobanteDiario
            // 
            this.grcMontoComprobanteDiario.DataPropertyName = "MontoComprobanteDiario";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcMontoComprobanteDiario.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcMontoComprobanteDiario.HeaderText = "Monto Comprobante";
            this.grcMontoComprobanteDiario.Name = "grcMontoComprobanteDiario";
            this.grcMontoComprobanteDiario.ReadOnly = true;
            this.grcMontoComprobanteDiario.Width = 128;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "ConceptoComprobanteDiario";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.Width = 78;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "ReferenciaComprobanteDiario";
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.Width = 84;
            // 
            // contextMenuStripCIF
            // 
            this.contextMenuStripCIF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComprobanteDiarioCIF,
            this.mnuEliminarCIF});
            this.contextMenuStripCIF.Name = "contextMenuStrip";
            this.contextMenuStripCIF.Size = new System.Drawing.Size(199, 48);
            // 
            // mnuComprobanteDiarioCIF
            // 
            this.mnuComprobanteDiarioCIF.Name = "mnuComprobanteDiarioCIF";
            this.mnuComprobanteDiarioCIF.Size = new System.Drawing.Size(198, 22);
            this.mnuComprobanteDiarioCIF.Text = "Comprobante de Diario";
            this.mnuComprobanteDiarioCIF.Click += new System.EventHandler(this.mnuComprobanteDiarioCIF_Click);
            // 
            // mnuEliminarCIF
            // 
            this.mnuEliminarCIF.Name = "mnuEliminarCIF";
            this.mnuEliminarCIF.Size = new System.Drawing.Size(198, 22);
            this.mnuEliminarCIF.Text = "Eliminar";
            this.mnuEliminarCIF.Click += new System.EventHandler(this.mnuEliminarCIF_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtEjercicio);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtSerie);
            this.groupBox1.Controls.Add(this.cboTipoComprobante);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnBuscarComprobanteDiario);
            this.groupBox1.Controls.Add(this.txtMonto);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblNumero);
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Location = new System.Drawing.Point(8, 332);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 68);
            this.groupBox1.TabIndex = 324;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Comprobante de Diario";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(125, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 325;
            this.label9.Text = "Ejercicio:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEjercicio
            // 
            this.txtEjercicio.AllowNegative = true;
            this.txtEjercicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEjercicio.AutoSelectText = true;
            this.txtEjercicio.AutoTab = true;
            this.txtEjercicio.BackColor = System.Drawing.Color.White;
            this.txtEjercicio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtEjercicio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEjercicio.EnterFocusColor = System.Drawing.Color.White;
            this.txtEjercicio.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtEjercicio.LeaveFocusColor = System.Drawing.Color.White;
            this.txtEjercicio.Location = new System.Drawing.Point(132, 34);
            this.txtEjercicio.Monto = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtEjercicio.Name = "txtEjercicio";
            this.txtEjercicio.NumericPrecision = 50;
            this.txtEjercicio.NumericScaleOnFocus = 0;
            this.txtEjercicio.NumericScaleOnLostFocus = 0;
            this.txtEjercicio.NumericValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtEjercicio.ReadOnly = true;
            this.txtEjercicio.Size = new System.Drawing.Size(40, 21);
            this.txtEjercicio.TabIndex = 324;
            this.txtEjercicio.TabStop = false;
            this.txtEjercicio.Text = "2000";
            this.txtEjercicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEjercicio.ZeroIsValid = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(178, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 323;
            this.label7.Text = "Serie:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Location = new System.Drawing.Point(179, 34);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 322;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTipoComprobante.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTipoComprobante.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipoComprobante.AutoTab = true;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.FormattingEnabled = true;
            this.cboTipoComprobante.Location = new System.Drawing.Point(8, 34);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(118, 21);
            this.cboTipoComprobante.TabIndex = 319;
            this.cboTipoComprobante.TabStop = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(326, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 281;
            this.label10.Text = "Monto:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // btnBuscarComprobanteDiario
            // 
            this.btnBuscarComprobanteDiario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarComprobanteDiario.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarComprobanteDiario.Location = new System.Drawing.Point(294, 32);
            this.btnBuscarComprobanteDiario.Name = "btnBuscarComprobanteDiario";
            this.btnBuscarComprobanteDiario.Size = new System.Drawing.Size(29, 24);
            this.btnBuscarComprobanteDiario.TabIndex = 285;
            this.btnBuscarComprobanteDiario.UseVisualStyleBackColor = true;
            this.btnBuscarComprobanteDiario.Click += new System.EventHandler(this.btnBuscarComprobanteDiario_Click);
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BackColor = System.Drawing.SystemColors.Info;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtMonto.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtMonto.Location = new System.Drawing.Point(329, 34);
            this.txtMonto.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtMonto.ReadOnly = true;
            this.txtMonto.Size = new System.Drawing.Size(75, 20);
            this.txtMonto.TabIndex = 280;
            this.txtMonto.Text = "1.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            this.txtMonto.NumericValueChanged += new System.EventHandler(this.txtBalance_NumericValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 320;
            this.label6.Text = "Tipo:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumero
            // 
            this.lblNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(233, 17);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 321;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = true;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(233, 34);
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
            this.txtNumero.Size = new System.Drawing.Size(56, 21);
            this.txtNumero.TabIndex = 318;
            this.txtNumero.TabStop = false;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // btnLiquidar
            // 
            this.btnLiquidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLiquidar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnLiquidar.Location = new System.Drawing.Point(7, 405);
            this.btnLiquidar.Name = "btnLiquidar";
            this.btnLiquidar.Size = new System.Drawing.Size(87, 25);
            this.btnLiquidar.TabIndex = 296;
            this.btnLiquidar.Text = "Liquidar";
            this.btnLiquidar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLiquidar.UseVisualStyleBackColor = true;
            this.btnLiquidar.Click += new System.EventHandler(this.btnLiquidar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCerrar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnCerrar.Location = new System.Drawing.Point(500, 14);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(87, 25);
            this.btnCerrar.TabIndex = 295;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Visible = false;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnImprimirOrden
            // 
            this.btnImprimirOrden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirOrden.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimirOrden.Location = new System.Drawing.Point(1004, 402);
            this.btnImprimirOrden.Name = "btnImprimirOrden";
            this.btnImprimirOrden.Size = new System.Drawing.Size(111, 25);
            this.btnImprimirOrden.TabIndex = 294;
            this.btnImprimirOrden.Text = "Imprimir Orden";
            this.btnImprimirOrden.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimirOrden.UseVisualStyleBackColor = true;
            this.btnImprimirOrden.Click += new System.EventHandler(this.btnImprimirOrden_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(1062, 164);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 285;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(1090, 164);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 286;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // chkTodosTipos
            // 
            this.chkTodosTipos.AutoSize = true;
            this.chkTodosTipos.Checked = true;
            this.chkTodosTipos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodosTipos.Location = new System.Drawing.Point(230, 22);
            this.chkTodosTipos.Name = "chkTodosTipos";
            this.chkTodosTipos.Size = new System.Drawing.Size(97, 17);
            this.chkTodosTipos.TabIndex = 284;
            this.chkTodosTipos.Text = "Todos los tipos";
            this.chkTodosTipos.UseVisualStyleBackColor = true;
            this.chkTodosTipos.CheckedChanged += new System.EventHandler(this.chkTodosTipos_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 241;
            this.label1.Text = "Tipo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTiposOrdenesProduccion
            // 
            this.cboTiposOrdenesProduccion.AutoTab = false;
            this.cboTiposOrdenesProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposOrdenesProduccion.Enabled = false;
            this.cboTiposOrdenesProduccion.FormattingEnabled = true;
            this.cboTiposOrdenesProduccion.Location = new System.Drawing.Point(45, 20);
            this.cboTiposOrdenesProduccion.Name = "cboTiposOrdenesProduccion";
            this.cboTiposOrdenesProduccion.Size = new System.Drawing.Size(179, 21);
            this.cboTiposOrdenesProduccion.TabIndex = 240;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(963, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(807, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(1082, 17);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(1004, 19);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(931, 17);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(921, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(849, 20);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaDocumento,
            this.grcFechaEmison,
            this.grcFechaLiquidacion,
            this.grcNumero,
            this.grcNombreEstadoDocumento,
            this.grcIdentificacion,
            this.NombreTercero,
            this.grcNombreTipoOrdenProduccion,
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcLote,
            this.grcCantidad,
            this.grcCantidaProducidas,
            this.grcCostoUnitario,
            this.grcCantidadFormula,
            this.grcBatchesFormula,
            this.grcTotalMateriaPrima,
            this.grcManoObraDirecta,
            this.grcTotalCostosIndirectos,
            this.grcTotal,
            this.grcCosto,
            this.grc_Total,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 51);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(1121, 106);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellClick);
            this.grdDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellContentClick);
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmison
            // 
            this.grcFechaEmison.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaEmison.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcFechaEmison.FillWeight = 50F;
            this.grcFechaEmison.HeaderText = "Fecha Emision";
            this.grcFechaEmison.Name = "grcFechaEmison";
            this.grcFechaEmison.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmison.Width = 74;
            // 
            // grcFechaLiquidacion
            // 
            this.grcFechaLiquidacion.DataPropertyName = "FechaLiquidacion";
            this.grcFechaLiquidacion.HeaderText = "Fecha Liquidación";
            this.grcFechaLiquidacion.Name = "grcFechaLiquidacion";
            this.grcFechaLiquidacion.Width = 109;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcIdentificacion.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcIdentificacion.FillWeight = 75F;
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // NombreTercero
            // 
            this.NombreTercero.DataPropertyName = "NombreTercero";
            this.NombreTercero.HeaderText = "Nombre";
            this.NombreTercero.Name = "NombreTercero";
            this.NombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreTercero.Width = 50;
            // 
            // grcNombreTipoOrdenProduccion
            // 
            this.grcNombreTipoOrdenProduccion.DataPropertyName = "NombreTipoOrdenProduccion";
            this.grcNombreTipoOrdenProduccion.HeaderText = "Tipo";
            this.grcNombreTipoOrdenProduccion.Name = "grcNombreTipoOrdenProduccion";
            this.grcNombreTipoOrdenProduccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTipoOrdenProduccion.Width = 34;
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.HeaderText = "Código Producto";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 83;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Nombre Producto";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 86;
            // 
            // grcLote
            // 
            this.grcLote.DataPropertyName = "Lote";
            this.grcLote.HeaderText = "Lote";
            this.grcLote.Name = "grcLote";
            this.grcLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcLote.Width = 34;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcCantidaProducidas
            // 
            this.grcCantidaProducidas.DataPropertyName = "CantidadProducidas";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcCantidaProducidas.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcCantidaProducidas.HeaderText = "Cantidad Producidas";
            this.grcCantidaProducidas.Name = "grcCantidaProducidas";
            this.grcCantidaProducidas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 71;
            // 
            // grcCantidadFormula
            // 
            this.grcCantidadFormula.DataPropertyName = "CantidadFormula";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcCantidadFormula.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcCantidadFormula.HeaderText = "Cantidad Fórmula";
            this.grcCantidadFormula.Name = "grcCantidadFormula";
            this.grcCantidadFormula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidadFormula.Width = 86;
            // 
            // grcBatchesFormula
            // 
            this.grcBatchesFormula.DataPropertyName = "BatchesFormula";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grcBatchesFormula.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcBatchesFormula.HeaderText = "Batches Fórmula";
            this.grcBatchesFormula.Name = "grcBatchesFormula";
            this.grcBatchesFormula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcBatchesFormula.Width = 83;
            // 
            // grcTotalMateriaPrima
            // 
            this.grcTotalMateriaPrima.DataPropertyName = "TotalMaterialesDirectos";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcTotalMateriaPrima.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcTotalMateriaPrima.HeaderText = "Total MP";
            this.grcTotalMateriaPrima.Name = "grcTotalMateriaPrima";
            this.grcTotalMateriaPrima.Width = 69;
            // 
            // grcManoObraDirecta
            // 
            this.grcManoObraDirecta.DataPropertyName = "TotalManoObraDirecta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.grcManoObraDirecta.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcManoObraDirecta.HeaderText = "Total MOD";
            this.grcManoObraDirecta.Name = "grcManoObraDirecta";
            this.grcManoObraDirecta.Width = 78;
            // 
            // grcTotalCostosIndirectos
            // 
            this.grcTotalCostosIndirectos.DataPropertyName = "TotalCostosIndirectos";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcTotalCostosIndirectos.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcTotalCostosIndirectos.HeaderText = "Total CIF";
            this.grcTotalCostosIndirectos.Name = "grcTotalCostosIndirectos";
            this.grcTotalCostosIndirectos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotalCostosIndirectos.Width = 50;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle16.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.grcTotal.HeaderText = "Total Costos";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 65;
            // 
            // grcCosto
            // 
            this.grcCosto.DataPropertyName = "Costo";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.LightGreen;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.grcCosto.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcCosto.FillWeight = 50F;
            this.grcCosto.HeaderText = "Costo Asignado";
            this.grcCosto.Name = "grcCosto";
            this.grcCosto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCosto.Width = 78;
            // 
            // grc_Total
            // 
            this.grc_Total.DataPropertyName = "_Total";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.grc_Total.DefaultCellStyle = dataGridViewCellStyle18;
            this.grc_Total.HeaderText = "Total Costo + Costo Asignado";
            this.grc_Total.Name = "grc_Total";
            this.grc_Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grc_Total.Width = 98;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 16;
            // 
            // txtTotalBaches
            // 
            this.txtTotalBaches.AllowNegative = true;
            this.txtTotalBaches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalBaches.AutoSelectText = true;
            this.txtTotalBaches.AutoTab = true;
            this.txtTotalBaches.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalBaches.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalBaches.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalBaches.Location = new System.Drawing.Point(981, 167);
            this.txtTotalBaches.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtTotalBaches.Name = "txtTotalBaches";
            this.txtTotalBaches.NumericPrecision = 50;
            this.txtTotalBaches.NumericScaleOnFocus = 2;
            this.txtTotalBaches.NumericScaleOnLostFocus = 2;
            this.txtTotalBaches.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtTotalBaches.Size = new System.Drawing.Size(75, 20);
            this.txtTotalBaches.TabIndex = 288;
            this.txtTotalBaches.Text = "1.00";
            this.txtTotalBaches.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBaches.ZeroIsValid = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(899, 171);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 289;
            this.label11.Text = "Total Batches:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 121;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.dataGridViewTextBoxColumn5.HeaderText = "Motivo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 121;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Numero";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Total";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn6.FillWeight = 300F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 364;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.HeaderText = "!";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 16;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(9, 194);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1104, 132);
            this.tabControl1.TabIndex = 325;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdCIF);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1096, 106);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "CIF";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdMOD);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1096, 106);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MOD";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdMOD
            // 
            this.grdMOD.AllowUserToAddRows = false;
            this.grdMOD.AllowUserToDeleteRows = false;
            this.grdMOD.AllowUserToResizeColumns = false;
            this.grdMOD.AllowUserToResizeRows = false;
            this.grdMOD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdMOD.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdMOD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMOD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.grdMOD.ColumnHeadersHeight = 22;
            this.grdMOD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMOD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            this.grdMOD.ContextMenuStrip = this.contextMenuStripMOD;
            this.grdMOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMOD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdMOD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdMOD.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdMOD.Location = new System.Drawing.Point(3, 3);
            this.grdMOD.MultiSelect = false;
            this.grdMOD.Name = "grdMOD";
            this.grdMOD.ReadOnly = true;
            this.grdMOD.RowHeadersVisible = false;
            this.grdMOD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdMOD.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdMOD.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdMOD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMOD.ShowCellToolTips = false;
            this.grdMOD.Size = new System.Drawing.Size(1090, 100);
            this.grdMOD.TabIndex = 288;
            this.grdMOD.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdMOD_CellContextMenuStripNeeded);
            this.grdMOD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMOD_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn7.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 62;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "NumeroComprobanteDiario";
            this.dataGridViewTextBoxColumn8.HeaderText = "Número Comprobante";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 135;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "NombreTipoComprobanteDiario";
            this.dataGridViewTextBoxColumn9.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 53;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Monto";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn10.HeaderText = "Costo Asigmado";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 108;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "MontoComprobanteDiario";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn11.HeaderText = "Monto Comprobante";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 128;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ConceptoComprobanteDiario";
            this.dataGridViewTextBoxColumn12.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 78;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "ReferenciaComprobanteDiario";
            this.dataGridViewTextBoxColumn13.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 84;
            // 
            // contextMenuStripMOD
            // 
            this.contextMenuStripMOD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComprobanteDiarioMOD,
            this.mnuEliminarMOD});
            this.contextMenuStripMOD.Name = "contextMenuStrip";
            this.contextMenuStripMOD.Size = new System.Drawing.Size(199, 48);
            // 
            // mnuComprobanteDiarioMOD
            // 
            this.mnuComprobanteDiarioMOD.Name = "mnuComprobanteDiarioMOD";
            this.mnuComprobanteDiarioMOD.Size = new System.Drawing.Size(198, 22);
            this.mnuComprobanteDiarioMOD.Text = "Comprobante de Diario";
            this.mnuComprobanteDiarioMOD.Click += new System.EventHandler(this.mnuComprobanteDiarioMOD_Click);
            // 
            // mnuEliminarMOD
            // 
            this.mnuEliminarMOD.Name = "mnuEliminarMOD";
            this.mnuEliminarMOD.Size = new System.Drawing.Size(198, 22);
            this.mnuEliminarMOD.Text = "Eliminar";
            this.mnuEliminarMOD.Click += new System.EventHandler(this.mnuEliminarMOD_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(103, 412);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 13);
            this.label8.TabIndex = 327;
            this.label8.Text = "Fecha Liquidación:";
            // 
            // txtFechaLiquidacion
            // 
            this.txtFechaLiquidacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFechaLiquidacion.AutoSelectText = true;
            this.txtFechaLiquidacion.AutoTab = true;
            this.txtFechaLiquidacion.BackColor = System.Drawing.Color.White;
            this.txtFechaLiquidacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaLiquidacion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaLiquidacion.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaLiquidacion.Location = new System.Drawing.Point(203, 408);
            this.txtFechaLiquidacion.Mask = "00/00/0000";
            this.txtFechaLiquidacion.Name = "txtFechaLiquidacion";
            this.txtFechaLiquidacion.PromptChar = ' ';
            this.txtFechaLiquidacion.Size = new System.Drawing.Size(76, 21);
            this.txtFechaLiquidacion.TabIndex = 326;
            this.txtFechaLiquidacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCantidadProducidas
            // 
            this.txtCantidadProducidas.AllowNegative = true;
            this.txtCantidadProducidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCantidadProducidas.AutoSelectText = true;
            this.txtCantidadProducidas.AutoTab = true;
            this.txtCantidadProducidas.BackColor = System.Drawing.Color.White;
            this.txtCantidadProducidas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidadProducidas.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidadProducidas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidadProducidas.Location = new System.Drawing.Point(399, 409);
            this.txtCantidadProducidas.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtCantidadProducidas.Name = "txtCantidadProducidas";
            this.txtCantidadProducidas.NumericPrecision = 50;
            this.txtCantidadProducidas.NumericScaleOnFocus = 2;
            this.txtCantidadProducidas.NumericScaleOnLostFocus = 2;
            this.txtCantidadProducidas.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtCantidadProducidas.Size = new System.Drawing.Size(86, 20);
            this.txtCantidadProducidas.TabIndex = 328;
            this.txtCantidadProducidas.Text = "1.00";
            this.txtCantidadProducidas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadProducidas.ZeroIsValid = true;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(286, 413);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 13);
            this.label13.TabIndex = 329;
            this.label13.Text = "Cantidad Producidas:";
            // 
            // btnGuardarCantidadesProducidas
            // 
            this.btnGuardarCantidadesProducidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardarCantidadesProducidas.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardarCantidadesProducidas.Location = new System.Drawing.Point(9, 163);
            this.btnGuardarCantidadesProducidas.Name = "btnGuardarCantidadesProducidas";
            this.btnGuardarCantidadesProducidas.Size = new System.Drawing.Size(211, 25);
            this.btnGuardarCantidadesProducidas.TabIndex = 330;
            this.btnGuardarCantidadesProducidas.Text = "&Guardar Cantidades Producidas";
            this.btnGuardarCantidadesProducidas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarCantidadesProducidas.UseVisualStyleBackColor = true;
            this.btnGuardarCantidadesProducidas.Click += new System.EventHandler(this.btnGuardarCantidadesProducidas_Click);
            // 
            // frmAsignacionCostosOrdenesProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 435);
            this.Controls.Add(this.btnGuardarCantidadesProducidas);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtCantidadProducidas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFechaLiquidacion);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtTotalBaches);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnLiquidar);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnImprimirOrden);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.chkTodosTipos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboTiposOrdenesProduccion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.txtFechaDesde);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAsignacionCostosOrdenesProduccion";
            this.TabText = "Distribución de Costos";
            this.Text = "Asignación de Costos Indirectos";
            this.Load += new System.EventHandler(this.frmAsignacionCostosIndirectosOrdenesProduccion_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCIF)).EndInit();
            this.contextMenuStripCIF.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMOD)).EndInit();
            this.contextMenuStripMOD.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposOrdenesProduccion;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Button bntDistribuir;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.NumericBox txtCosto;
        private Ixmezo.Winforms.Controles.RadioButton rbtManoObraDirecta;
        private Ixmezo.Winforms.Controles.RadioButton rbtCostosIndirectos;
        private Ixmezo.Winforms.Controles.CheckBox chkTodosTipos;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdCIF;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.NumericBox txtTotalBaches;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripCIF;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarCIF;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Ixmezo.Winforms.Controles.Button btnImprimirOrden;
        private Ixmezo.Winforms.Controles.Button btnLiquidar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoComprobante;
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Button btnBuscarComprobanteDiario;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionCostosIndirectos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreCostosIndirectoProduccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoComprobanteDiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabPage1;
        private Ixmezo.Winforms.Controles.TabPage tabPage2;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdMOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripMOD;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarMOD;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.DateBox txtFechaLiquidacion;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiarioCIF;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiarioMOD;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.NumericBox txtEjercicio;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidadProducidas;
        private Ixmezo.Winforms.Controles.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmison;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaLiquidacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTipoOrdenProduccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidaProducidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadFormula;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBatchesFormula;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalMateriaPrima;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcManoObraDirecta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalCostosIndirectos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_Total;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Ixmezo.Winforms.Controles.Button btnGuardarCantidadesProducidas;
    }
}
