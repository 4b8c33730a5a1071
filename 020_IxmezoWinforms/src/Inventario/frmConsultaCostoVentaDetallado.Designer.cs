namespace Ixmezo.Winforms.Inventario
{
    public partial class frmConsultaCostoVentaDetallado : Ixmezo.Winforms.Formularios.Maestro
    {
		/// <summary> 
		/// Windows Forms designer support
		/// </summary> 
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaCostoVentaDetallado));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.btnCalendarioDesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnResumen = new Ixmezo.Winforms.Controles.Button();
            this.btnCalendarioHasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new Ixmezo.Winforms.Controles.TabPage();
            this.__txtInventarioSaldoAnterior = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioSaldoAnterior = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label51 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosIngresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label52 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosEgresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label43 = new Ixmezo.Winforms.Controles.Label();
            this.__txtInventarioKardexSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.tabPage6 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabControl3 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage7 = new Ixmezo.Winforms.Controles.TabPage();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label48 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalVentasCostoVentaCuentasContables = new Ixmezo.Winforms.Controles.TextBox();
            this.grdVentasCostoVentaCuentas = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDebe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcHaber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label46 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalVentasCostoVentaProductos = new Ixmezo.Winforms.Controles.TextBox();
            this.grdInventarioCostoVentaProductos = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label45 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalInventarioCostoVentaProductos = new Ixmezo.Winforms.Controles.TextBox();
            this.grdVentasCostoVentaProductos = new System.Windows.Forms.DataGridView();
            this.grcProductoCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcProductoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalCostoVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaCuentas)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventarioCostoVentaProductos)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(50, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Costo de Venta";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(50, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(439, 32);
            this.label2.TabIndex = 14;
            this.label2.Text = "Esta ventana le permitirá Analizar y diagnosticar los documentos del sistema.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "exclamation.png");
            this.imageList.Images.SetKeyName(1, "warning.png");
            this.imageList.Images.SetKeyName(2, "info.png");
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(8, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1002, 615);
            this.tabControl1.TabIndex = 83;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnCalendarioDesde);
            this.tabPage1.Controls.Add(this.txtFechaDesde);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.btnResumen);
            this.tabPage1.Controls.Add(this.btnCalendarioHasta);
            this.tabPage1.Controls.Add(this.txtFechaHasta);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(994, 589);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Resumen";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnCalendarioDesde
            // 
            this.btnCalendarioDesde.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCalendarioDesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendarioDesde.ImagePadding = 2;
            this.btnCalendarioDesde.Location = new System.Drawing.Point(666, 7);
            this.btnCalendarioDesde.Name = "btnCalendarioDesde";
            this.btnCalendarioDesde.Size = new System.Drawing.Size(24, 24);
            this.btnCalendarioDesde.TabIndex = 93;
            this.btnCalendarioDesde.TabStop = false;
            this.btnCalendarioDesde.UseVisualStyleBackColor = true;
            this.btnCalendarioDesde.Click += new System.EventHandler(this.btnCalendarioDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(584, 9);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 91;
            this.txtFechaDesde.TabStop = false;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(538, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Desde:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnResumen
            // 
            this.btnResumen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnResumen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResumen.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnResumen.ImagePadding = 2;
            this.btnResumen.Location = new System.Drawing.Point(854, 5);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(130, 25);
            this.btnResumen.TabIndex = 88;
            this.btnResumen.Text = "Ejecutar &Resumen";
            this.btnResumen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.btnResumen_Click);
            // 
            // btnCalendarioHasta
            // 
            this.btnCalendarioHasta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCalendarioHasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendarioHasta.ImagePadding = 2;
            this.btnCalendarioHasta.Location = new System.Drawing.Point(824, 6);
            this.btnCalendarioHasta.Name = "btnCalendarioHasta";
            this.btnCalendarioHasta.Size = new System.Drawing.Size(24, 24);
            this.btnCalendarioHasta.TabIndex = 85;
            this.btnCalendarioHasta.TabStop = false;
            this.btnCalendarioHasta.UseVisualStyleBackColor = true;
            this.btnCalendarioHasta.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(742, 8);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 86;
            this.txtFechaHasta.TabStop = false;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(696, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 87;
            this.label16.Text = "Hasta:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Location = new System.Drawing.Point(6, 35);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(982, 549);
            this.tabControl2.TabIndex = 90;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.__txtInventarioSaldoAnterior);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.txtInventarioSaldoAnterior);
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosIngresosOp);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosEgresosOp);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexSaldoInicial);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexBalance);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexCompras);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexOtrosIngresos);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexOtrosEgresos);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexComprasNotasVenta);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexCostoVenta);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexComprasFacturas);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.txtInventarioSaldoInicial);
            this.tabPage3.Controls.Add(this.txtInventarioBalance);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.txtInventarioCompras);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtInventarioNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosIngresos);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosEgresos);
            this.tabPage3.Controls.Add(this.txtInventarioComprasNotasVenta);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.txtInventarioComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.txtInventarioCostoVenta);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.txtInventarioComprasFacturas);
            this.tabPage3.Controls.Add(this.txtInventarioNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(974, 523);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Inventario";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // __txtInventarioSaldoAnterior
            // 
            this.__txtInventarioSaldoAnterior.AllowNegative = true;
            this.__txtInventarioSaldoAnterior.AutoSelectText = true;
            this.__txtInventarioSaldoAnterior.AutoTab = true;
            this.__txtInventarioSaldoAnterior.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioSaldoAnterior.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioSaldoAnterior.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioSaldoAnterior.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioSaldoAnterior.Location = new System.Drawing.Point(287, 59);
            this.__txtInventarioSaldoAnterior.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioSaldoAnterior.Name = "__txtInventarioSaldoAnterior";
            this.__txtInventarioSaldoAnterior.NumericPrecision = 50;
            this.__txtInventarioSaldoAnterior.NumericScaleOnFocus = 2;
            this.__txtInventarioSaldoAnterior.NumericScaleOnLostFocus = 2;
            this.__txtInventarioSaldoAnterior.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioSaldoAnterior.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioSaldoAnterior.TabIndex = 97;
            this.__txtInventarioSaldoAnterior.Text = "0.00";
            this.__txtInventarioSaldoAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioSaldoAnterior.Visible = false;
            this.__txtInventarioSaldoAnterior.ZeroIsValid = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(28, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 96;
            this.label7.Text = "Saldo Anterior:";
            // 
            // txtInventarioSaldoAnterior
            // 
            this.txtInventarioSaldoAnterior.AllowNegative = true;
            this.txtInventarioSaldoAnterior.AutoSelectText = true;
            this.txtInventarioSaldoAnterior.AutoTab = true;
            this.txtInventarioSaldoAnterior.BackColor = System.Drawing.Color.White;
            this.txtInventarioSaldoAnterior.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioSaldoAnterior.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioSaldoAnterior.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioSaldoAnterior.Location = new System.Drawing.Point(174, 59);
            this.txtInventarioSaldoAnterior.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioSaldoAnterior.Name = "txtInventarioSaldoAnterior";
            this.txtInventarioSaldoAnterior.NumericPrecision = 50;
            this.txtInventarioSaldoAnterior.NumericScaleOnFocus = 2;
            this.txtInventarioSaldoAnterior.NumericScaleOnLostFocus = 2;
            this.txtInventarioSaldoAnterior.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioSaldoAnterior.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioSaldoAnterior.TabIndex = 95;
            this.txtInventarioSaldoAnterior.Text = "0.00";
            this.txtInventarioSaldoAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioSaldoAnterior.ZeroIsValid = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(28, 366);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(98, 13);
            this.label51.TabIndex = 81;
            this.label51.Text = "Otros Ingresos/OP:";
            this.label51.Visible = false;
            // 
            // txtInventarioOtrosIngresosOp
            // 
            this.txtInventarioOtrosIngresosOp.AllowNegative = true;
            this.txtInventarioOtrosIngresosOp.AutoSelectText = true;
            this.txtInventarioOtrosIngresosOp.AutoTab = true;
            this.txtInventarioOtrosIngresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosIngresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosIngresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresosOp.Location = new System.Drawing.Point(174, 363);
            this.txtInventarioOtrosIngresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioOtrosIngresosOp.Name = "txtInventarioOtrosIngresosOp";
            this.txtInventarioOtrosIngresosOp.NumericPrecision = 50;
            this.txtInventarioOtrosIngresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosIngresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosIngresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioOtrosIngresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosIngresosOp.TabIndex = 82;
            this.txtInventarioOtrosIngresosOp.Text = "0.00";
            this.txtInventarioOtrosIngresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosIngresosOp.Visible = false;
            this.txtInventarioOtrosIngresosOp.ZeroIsValid = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(28, 392);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(96, 13);
            this.label52.TabIndex = 83;
            this.label52.Text = "Otros Egresos/OP:";
            this.label52.Visible = false;
            // 
            // txtInventarioOtrosEgresosOp
            // 
            this.txtInventarioOtrosEgresosOp.AllowNegative = true;
            this.txtInventarioOtrosEgresosOp.AutoSelectText = true;
            this.txtInventarioOtrosEgresosOp.AutoTab = true;
            this.txtInventarioOtrosEgresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosEgresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosEgresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresosOp.Location = new System.Drawing.Point(174, 389);
            this.txtInventarioOtrosEgresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioOtrosEgresosOp.Name = "txtInventarioOtrosEgresosOp";
            this.txtInventarioOtrosEgresosOp.NumericPrecision = 50;
            this.txtInventarioOtrosEgresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosEgresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosEgresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioOtrosEgresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosEgresosOp.TabIndex = 85;
            this.txtInventarioOtrosEgresosOp.Text = "0.00";
            this.txtInventarioOtrosEgresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosEgresosOp.Visible = false;
            this.txtInventarioOtrosEgresosOp.ZeroIsValid = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(284, 13);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(114, 13);
            this.label43.TabIndex = 58;
            this.label43.Text = "Diferencias Kardex";
            // 
            // __txtInventarioKardexSaldoInicial
            // 
            this.__txtInventarioKardexSaldoInicial.AllowNegative = true;
            this.__txtInventarioKardexSaldoInicial.AutoSelectText = true;
            this.__txtInventarioKardexSaldoInicial.AutoTab = true;
            this.__txtInventarioKardexSaldoInicial.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexSaldoInicial.Location = new System.Drawing.Point(287, 33);
            this.__txtInventarioKardexSaldoInicial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexSaldoInicial.Name = "__txtInventarioKardexSaldoInicial";
            this.__txtInventarioKardexSaldoInicial.NumericPrecision = 50;
            this.__txtInventarioKardexSaldoInicial.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexSaldoInicial.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexSaldoInicial.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexSaldoInicial.TabIndex = 47;
            this.__txtInventarioKardexSaldoInicial.Text = "0.00";
            this.__txtInventarioKardexSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexSaldoInicial.Visible = false;
            this.__txtInventarioKardexSaldoInicial.ZeroIsValid = true;
            // 
            // __txtInventarioKardexBalance
            // 
            this.__txtInventarioKardexBalance.AllowNegative = true;
            this.__txtInventarioKardexBalance.AutoSelectText = true;
            this.__txtInventarioKardexBalance.AutoTab = true;
            this.__txtInventarioKardexBalance.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexBalance.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexBalance.Location = new System.Drawing.Point(287, 319);
            this.__txtInventarioKardexBalance.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexBalance.Name = "__txtInventarioKardexBalance";
            this.__txtInventarioKardexBalance.NumericPrecision = 50;
            this.__txtInventarioKardexBalance.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexBalance.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexBalance.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexBalance.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexBalance.TabIndex = 48;
            this.__txtInventarioKardexBalance.Text = "0.00";
            this.__txtInventarioKardexBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexBalance.Visible = false;
            this.__txtInventarioKardexBalance.ZeroIsValid = true;
            // 
            // __txtInventarioKardexCompras
            // 
            this.__txtInventarioKardexCompras.AllowNegative = true;
            this.__txtInventarioKardexCompras.AutoSelectText = true;
            this.__txtInventarioKardexCompras.AutoTab = true;
            this.__txtInventarioKardexCompras.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexCompras.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCompras.Location = new System.Drawing.Point(287, 85);
            this.__txtInventarioKardexCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexCompras.Name = "__txtInventarioKardexCompras";
            this.__txtInventarioKardexCompras.NumericPrecision = 50;
            this.__txtInventarioKardexCompras.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexCompras.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexCompras.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexCompras.TabIndex = 49;
            this.__txtInventarioKardexCompras.Text = "0.00";
            this.__txtInventarioKardexCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexCompras.ZeroIsValid = true;
            // 
            // __txtInventarioKardexNotasCreditoCompra
            // 
            this.__txtInventarioKardexNotasCreditoCompra.AllowNegative = true;
            this.__txtInventarioKardexNotasCreditoCompra.AutoSelectText = true;
            this.__txtInventarioKardexNotasCreditoCompra.AutoTab = true;
            this.__txtInventarioKardexNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoCompra.Location = new System.Drawing.Point(287, 189);
            this.__txtInventarioKardexNotasCreditoCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexNotasCreditoCompra.Name = "__txtInventarioKardexNotasCreditoCompra";
            this.__txtInventarioKardexNotasCreditoCompra.NumericPrecision = 50;
            this.__txtInventarioKardexNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexNotasCreditoCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexNotasCreditoCompra.TabIndex = 50;
            this.__txtInventarioKardexNotasCreditoCompra.Text = "0.00";
            this.__txtInventarioKardexNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexNotasCreditoCompra.ZeroIsValid = true;
            // 
            // __txtInventarioKardexOtrosIngresos
            // 
            this.__txtInventarioKardexOtrosIngresos.AllowNegative = true;
            this.__txtInventarioKardexOtrosIngresos.AutoSelectText = true;
            this.__txtInventarioKardexOtrosIngresos.AutoTab = true;
            this.__txtInventarioKardexOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosIngresos.Location = new System.Drawing.Point(287, 215);
            this.__txtInventarioKardexOtrosIngresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexOtrosIngresos.Name = "__txtInventarioKardexOtrosIngresos";
            this.__txtInventarioKardexOtrosIngresos.NumericPrecision = 50;
            this.__txtInventarioKardexOtrosIngresos.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexOtrosIngresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexOtrosIngresos.TabIndex = 51;
            this.__txtInventarioKardexOtrosIngresos.Text = "0.00";
            this.__txtInventarioKardexOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexOtrosIngresos.ZeroIsValid = true;
            // 
            // __txtInventarioKardexOtrosEgresos
            // 
            this.__txtInventarioKardexOtrosEgresos.AllowNegative = true;
            this.__txtInventarioKardexOtrosEgresos.AutoSelectText = true;
            this.__txtInventarioKardexOtrosEgresos.AutoTab = true;
            this.__txtInventarioKardexOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosEgresos.Location = new System.Drawing.Point(287, 241);
            this.__txtInventarioKardexOtrosEgresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexOtrosEgresos.Name = "__txtInventarioKardexOtrosEgresos";
            this.__txtInventarioKardexOtrosEgresos.NumericPrecision = 50;
            this.__txtInventarioKardexOtrosEgresos.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexOtrosEgresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexOtrosEgresos.TabIndex = 52;
            this.__txtInventarioKardexOtrosEgresos.Text = "0.00";
            this.__txtInventarioKardexOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexOtrosEgresos.ZeroIsValid = true;
            // 
            // __txtInventarioKardexComprasNotasVenta
            // 
            this.__txtInventarioKardexComprasNotasVenta.AllowNegative = true;
            this.__txtInventarioKardexComprasNotasVenta.AutoSelectText = true;
            this.__txtInventarioKardexComprasNotasVenta.AutoTab = true;
            this.__txtInventarioKardexComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasNotasVenta.Location = new System.Drawing.Point(287, 163);
            this.__txtInventarioKardexComprasNotasVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexComprasNotasVenta.Name = "__txtInventarioKardexComprasNotasVenta";
            this.__txtInventarioKardexComprasNotasVenta.NumericPrecision = 50;
            this.__txtInventarioKardexComprasNotasVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexComprasNotasVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexComprasNotasVenta.TabIndex = 57;
            this.__txtInventarioKardexComprasNotasVenta.Text = "0.00";
            this.__txtInventarioKardexComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexComprasNotasVenta.ZeroIsValid = true;
            // 
            // __txtInventarioKardexComprasLiquidaciones
            // 
            this.__txtInventarioKardexComprasLiquidaciones.AllowNegative = true;
            this.__txtInventarioKardexComprasLiquidaciones.AutoSelectText = true;
            this.__txtInventarioKardexComprasLiquidaciones.AutoTab = true;
            this.__txtInventarioKardexComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasLiquidaciones.Location = new System.Drawing.Point(287, 137);
            this.__txtInventarioKardexComprasLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexComprasLiquidaciones.Name = "__txtInventarioKardexComprasLiquidaciones";
            this.__txtInventarioKardexComprasLiquidaciones.NumericPrecision = 50;
            this.__txtInventarioKardexComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexComprasLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexComprasLiquidaciones.TabIndex = 56;
            this.__txtInventarioKardexComprasLiquidaciones.Text = "0.00";
            this.__txtInventarioKardexComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexComprasLiquidaciones.ZeroIsValid = true;
            // 
            // __txtInventarioKardexCostoVenta
            // 
            this.__txtInventarioKardexCostoVenta.AllowNegative = true;
            this.__txtInventarioKardexCostoVenta.AutoSelectText = true;
            this.__txtInventarioKardexCostoVenta.AutoTab = true;
            this.__txtInventarioKardexCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCostoVenta.Location = new System.Drawing.Point(287, 267);
            this.__txtInventarioKardexCostoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexCostoVenta.Name = "__txtInventarioKardexCostoVenta";
            this.__txtInventarioKardexCostoVenta.NumericPrecision = 50;
            this.__txtInventarioKardexCostoVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexCostoVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexCostoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexCostoVenta.TabIndex = 53;
            this.__txtInventarioKardexCostoVenta.Text = "0.00";
            this.__txtInventarioKardexCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexCostoVenta.ZeroIsValid = true;
            // 
            // __txtInventarioKardexComprasFacturas
            // 
            this.__txtInventarioKardexComprasFacturas.AllowNegative = true;
            this.__txtInventarioKardexComprasFacturas.AutoSelectText = true;
            this.__txtInventarioKardexComprasFacturas.AutoTab = true;
            this.__txtInventarioKardexComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasFacturas.Location = new System.Drawing.Point(287, 111);
            this.__txtInventarioKardexComprasFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexComprasFacturas.Name = "__txtInventarioKardexComprasFacturas";
            this.__txtInventarioKardexComprasFacturas.NumericPrecision = 50;
            this.__txtInventarioKardexComprasFacturas.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexComprasFacturas.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexComprasFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexComprasFacturas.TabIndex = 55;
            this.__txtInventarioKardexComprasFacturas.Text = "0.00";
            this.__txtInventarioKardexComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexComprasFacturas.ZeroIsValid = true;
            // 
            // __txtInventarioKardexNotasCreditoVenta
            // 
            this.__txtInventarioKardexNotasCreditoVenta.AllowNegative = true;
            this.__txtInventarioKardexNotasCreditoVenta.AutoSelectText = true;
            this.__txtInventarioKardexNotasCreditoVenta.AutoTab = true;
            this.__txtInventarioKardexNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoVenta.Location = new System.Drawing.Point(287, 293);
            this.__txtInventarioKardexNotasCreditoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexNotasCreditoVenta.Name = "__txtInventarioKardexNotasCreditoVenta";
            this.__txtInventarioKardexNotasCreditoVenta.NumericPrecision = 50;
            this.__txtInventarioKardexNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexNotasCreditoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexNotasCreditoVenta.TabIndex = 54;
            this.__txtInventarioKardexNotasCreditoVenta.Text = "0.00";
            this.__txtInventarioKardexNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexNotasCreditoVenta.ZeroIsValid = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Saldo Inicial:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(189, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 13);
            this.label17.TabIndex = 44;
            this.label17.Text = "Documentos";
            // 
            // txtInventarioSaldoInicial
            // 
            this.txtInventarioSaldoInicial.AllowNegative = true;
            this.txtInventarioSaldoInicial.AutoSelectText = true;
            this.txtInventarioSaldoInicial.AutoTab = true;
            this.txtInventarioSaldoInicial.BackColor = System.Drawing.Color.White;
            this.txtInventarioSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioSaldoInicial.Location = new System.Drawing.Point(174, 33);
            this.txtInventarioSaldoInicial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioSaldoInicial.Name = "txtInventarioSaldoInicial";
            this.txtInventarioSaldoInicial.NumericPrecision = 50;
            this.txtInventarioSaldoInicial.NumericScaleOnFocus = 2;
            this.txtInventarioSaldoInicial.NumericScaleOnLostFocus = 2;
            this.txtInventarioSaldoInicial.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioSaldoInicial.TabIndex = 0;
            this.txtInventarioSaldoInicial.Text = "0.00";
            this.txtInventarioSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioSaldoInicial.ZeroIsValid = true;
            // 
            // txtInventarioBalance
            // 
            this.txtInventarioBalance.AllowNegative = true;
            this.txtInventarioBalance.AutoSelectText = true;
            this.txtInventarioBalance.AutoTab = true;
            this.txtInventarioBalance.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioBalance.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioBalance.Location = new System.Drawing.Point(174, 319);
            this.txtInventarioBalance.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioBalance.Name = "txtInventarioBalance";
            this.txtInventarioBalance.NumericPrecision = 50;
            this.txtInventarioBalance.NumericScaleOnFocus = 2;
            this.txtInventarioBalance.NumericScaleOnLostFocus = 2;
            this.txtInventarioBalance.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioBalance.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioBalance.TabIndex = 2;
            this.txtInventarioBalance.Text = "0.00";
            this.txtInventarioBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioBalance.ZeroIsValid = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 322);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Balance:";
            // 
            // txtInventarioCompras
            // 
            this.txtInventarioCompras.AllowNegative = true;
            this.txtInventarioCompras.AutoSelectText = true;
            this.txtInventarioCompras.AutoTab = true;
            this.txtInventarioCompras.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioCompras.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioCompras.Location = new System.Drawing.Point(174, 85);
            this.txtInventarioCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioCompras.Name = "txtInventarioCompras";
            this.txtInventarioCompras.NumericPrecision = 50;
            this.txtInventarioCompras.NumericScaleOnFocus = 2;
            this.txtInventarioCompras.NumericScaleOnLostFocus = 2;
            this.txtInventarioCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioCompras.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioCompras.TabIndex = 5;
            this.txtInventarioCompras.Text = "0.00";
            this.txtInventarioCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioCompras.ZeroIsValid = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Compras Inventario:";
            // 
            // txtInventarioNotasCreditoCompra
            // 
            this.txtInventarioNotasCreditoCompra.AllowNegative = true;
            this.txtInventarioNotasCreditoCompra.AutoSelectText = true;
            this.txtInventarioNotasCreditoCompra.AutoTab = true;
            this.txtInventarioNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoCompra.Location = new System.Drawing.Point(174, 189);
            this.txtInventarioNotasCreditoCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioNotasCreditoCompra.Name = "txtInventarioNotasCreditoCompra";
            this.txtInventarioNotasCreditoCompra.NumericPrecision = 50;
            this.txtInventarioNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.txtInventarioNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.txtInventarioNotasCreditoCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioNotasCreditoCompra.TabIndex = 8;
            this.txtInventarioNotasCreditoCompra.Text = "0.00";
            this.txtInventarioNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioNotasCreditoCompra.ZeroIsValid = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(28, 218);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Otros Ingresos:";
            // 
            // txtInventarioOtrosIngresos
            // 
            this.txtInventarioOtrosIngresos.AllowNegative = true;
            this.txtInventarioOtrosIngresos.AutoSelectText = true;
            this.txtInventarioOtrosIngresos.AutoTab = true;
            this.txtInventarioOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresos.Location = new System.Drawing.Point(174, 215);
            this.txtInventarioOtrosIngresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioOtrosIngresos.Name = "txtInventarioOtrosIngresos";
            this.txtInventarioOtrosIngresos.NumericPrecision = 50;
            this.txtInventarioOtrosIngresos.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosIngresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosIngresos.TabIndex = 11;
            this.txtInventarioOtrosIngresos.Text = "0.00";
            this.txtInventarioOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosIngresos.ZeroIsValid = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(28, 244);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Otros Egresos:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(28, 166);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Notas de Venta:";
            // 
            // txtInventarioOtrosEgresos
            // 
            this.txtInventarioOtrosEgresos.AllowNegative = true;
            this.txtInventarioOtrosEgresos.AutoSelectText = true;
            this.txtInventarioOtrosEgresos.AutoTab = true;
            this.txtInventarioOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresos.Location = new System.Drawing.Point(174, 241);
            this.txtInventarioOtrosEgresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioOtrosEgresos.Name = "txtInventarioOtrosEgresos";
            this.txtInventarioOtrosEgresos.NumericPrecision = 50;
            this.txtInventarioOtrosEgresos.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosEgresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosEgresos.TabIndex = 14;
            this.txtInventarioOtrosEgresos.Text = "0.00";
            this.txtInventarioOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosEgresos.ZeroIsValid = true;
            // 
            // txtInventarioComprasNotasVenta
            // 
            this.txtInventarioComprasNotasVenta.AllowNegative = true;
            this.txtInventarioComprasNotasVenta.AutoSelectText = true;
            this.txtInventarioComprasNotasVenta.AutoTab = true;
            this.txtInventarioComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasNotasVenta.Location = new System.Drawing.Point(174, 163);
            this.txtInventarioComprasNotasVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioComprasNotasVenta.Name = "txtInventarioComprasNotasVenta";
            this.txtInventarioComprasNotasVenta.NumericPrecision = 50;
            this.txtInventarioComprasNotasVenta.NumericScaleOnFocus = 2;
            this.txtInventarioComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioComprasNotasVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioComprasNotasVenta.TabIndex = 30;
            this.txtInventarioComprasNotasVenta.Text = "0.00";
            this.txtInventarioComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioComprasNotasVenta.ZeroIsValid = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(28, 270);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Costo de Venta:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(28, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Liquidaciones:";
            // 
            // txtInventarioComprasLiquidaciones
            // 
            this.txtInventarioComprasLiquidaciones.AllowNegative = true;
            this.txtInventarioComprasLiquidaciones.AutoSelectText = true;
            this.txtInventarioComprasLiquidaciones.AutoTab = true;
            this.txtInventarioComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasLiquidaciones.Location = new System.Drawing.Point(174, 137);
            this.txtInventarioComprasLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioComprasLiquidaciones.Name = "txtInventarioComprasLiquidaciones";
            this.txtInventarioComprasLiquidaciones.NumericPrecision = 50;
            this.txtInventarioComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.txtInventarioComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.txtInventarioComprasLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioComprasLiquidaciones.TabIndex = 27;
            this.txtInventarioComprasLiquidaciones.Text = "0.00";
            this.txtInventarioComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioComprasLiquidaciones.ZeroIsValid = true;
            // 
            // txtInventarioCostoVenta
            // 
            this.txtInventarioCostoVenta.AllowNegative = true;
            this.txtInventarioCostoVenta.AutoSelectText = true;
            this.txtInventarioCostoVenta.AutoTab = true;
            this.txtInventarioCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioCostoVenta.Location = new System.Drawing.Point(174, 267);
            this.txtInventarioCostoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioCostoVenta.Name = "txtInventarioCostoVenta";
            this.txtInventarioCostoVenta.NumericPrecision = 50;
            this.txtInventarioCostoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioCostoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioCostoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioCostoVenta.TabIndex = 18;
            this.txtInventarioCostoVenta.Text = "0.00";
            this.txtInventarioCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioCostoVenta.ZeroIsValid = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(28, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(128, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Notas de Crédito Compra:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(28, 114);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Facturas:";
            // 
            // txtInventarioComprasFacturas
            // 
            this.txtInventarioComprasFacturas.AllowNegative = true;
            this.txtInventarioComprasFacturas.AutoSelectText = true;
            this.txtInventarioComprasFacturas.AutoTab = true;
            this.txtInventarioComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasFacturas.Location = new System.Drawing.Point(174, 111);
            this.txtInventarioComprasFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioComprasFacturas.Name = "txtInventarioComprasFacturas";
            this.txtInventarioComprasFacturas.NumericPrecision = 50;
            this.txtInventarioComprasFacturas.NumericScaleOnFocus = 2;
            this.txtInventarioComprasFacturas.NumericScaleOnLostFocus = 2;
            this.txtInventarioComprasFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioComprasFacturas.TabIndex = 24;
            this.txtInventarioComprasFacturas.Text = "0.00";
            this.txtInventarioComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioComprasFacturas.ZeroIsValid = true;
            // 
            // txtInventarioNotasCreditoVenta
            // 
            this.txtInventarioNotasCreditoVenta.AllowNegative = true;
            this.txtInventarioNotasCreditoVenta.AutoSelectText = true;
            this.txtInventarioNotasCreditoVenta.AutoTab = true;
            this.txtInventarioNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoVenta.Location = new System.Drawing.Point(174, 293);
            this.txtInventarioNotasCreditoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioNotasCreditoVenta.Name = "txtInventarioNotasCreditoVenta";
            this.txtInventarioNotasCreditoVenta.NumericPrecision = 50;
            this.txtInventarioNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioNotasCreditoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioNotasCreditoVenta.TabIndex = 21;
            this.txtInventarioNotasCreditoVenta.Text = "0.00";
            this.txtInventarioNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioNotasCreditoVenta.ZeroIsValid = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(28, 296);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Notas de Crédito Venta:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tabControl3);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(974, 523);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Costo de Venta";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Location = new System.Drawing.Point(4, 5);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(967, 515);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox3);
            this.tabPage7.Controls.Add(this.groupBox2);
            this.tabPage7.Controls.Add(this.groupBox1);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(959, 489);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Inventario";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.txtTotalVentasCostoVentaCuentasContables);
            this.groupBox3.Controls.Add(this.grdVentasCostoVentaCuentas);
            this.groupBox3.Location = new System.Drawing.Point(647, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(306, 333);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Costo de Venta Contabilidad";
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(156, 311);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(34, 13);
            this.label48.TabIndex = 8;
            this.label48.Text = "Total:";
            // 
            // txtTotalVentasCostoVentaCuentasContables
            // 
            this.txtTotalVentasCostoVentaCuentasContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalVentasCostoVentaCuentasContables.AutoTab = true;
            this.txtTotalVentasCostoVentaCuentasContables.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalVentasCostoVentaCuentasContables.Location = new System.Drawing.Point(196, 307);
            this.txtTotalVentasCostoVentaCuentasContables.Name = "txtTotalVentasCostoVentaCuentasContables";
            this.txtTotalVentasCostoVentaCuentasContables.Size = new System.Drawing.Size(100, 20);
            this.txtTotalVentasCostoVentaCuentasContables.TabIndex = 5;
            // 
            // grdVentasCostoVentaCuentas
            // 
            this.grdVentasCostoVentaCuentas.AllowUserToAddRows = false;
            this.grdVentasCostoVentaCuentas.AllowUserToDeleteRows = false;
            this.grdVentasCostoVentaCuentas.AllowUserToResizeRows = false;
            this.grdVentasCostoVentaCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVentasCostoVentaCuentas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdVentasCostoVentaCuentas.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdVentasCostoVentaCuentas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVentasCostoVentaCuentas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdVentasCostoVentaCuentas.ColumnHeadersHeight = 35;
            this.grdVentasCostoVentaCuentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdVentasCostoVentaCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.grcDebe,
            this.grcHaber,
            this.dataGridViewTextBoxColumn6});
            this.grdVentasCostoVentaCuentas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdVentasCostoVentaCuentas.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdVentasCostoVentaCuentas.Location = new System.Drawing.Point(6, 18);
            this.grdVentasCostoVentaCuentas.MultiSelect = false;
            this.grdVentasCostoVentaCuentas.Name = "grdVentasCostoVentaCuentas";
            this.grdVentasCostoVentaCuentas.RowHeadersVisible = false;
            this.grdVentasCostoVentaCuentas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdVentasCostoVentaCuentas.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdVentasCostoVentaCuentas.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdVentasCostoVentaCuentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVentasCostoVentaCuentas.ShowCellToolTips = false;
            this.grdVentasCostoVentaCuentas.Size = new System.Drawing.Size(290, 283);
            this.grdVentasCostoVentaCuentas.TabIndex = 4;
            this.grdVentasCostoVentaCuentas.TabStop = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CuentaContableCodigo";
            this.dataGridViewTextBoxColumn4.FillWeight = 40F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Código";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 46;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CuentaContableNombre";
            this.dataGridViewTextBoxColumn5.FillWeight = 70F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cuenta";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 47;
            // 
            // grcDebe
            // 
            this.grcDebe.DataPropertyName = "Debe";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcDebe.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcDebe.HeaderText = "Debe";
            this.grcDebe.Name = "grcDebe";
            this.grcDebe.Width = 58;
            // 
            // grcHaber
            // 
            this.grcHaber.DataPropertyName = "Haber";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcHaber.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcHaber.HeaderText = "Haber";
            this.grcHaber.Name = "grcHaber";
            this.grcHaber.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Saldo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn6.HeaderText = "Saldo";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 59;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.txtTotalVentasCostoVentaProductos);
            this.groupBox2.Controls.Add(this.grdInventarioCostoVentaProductos);
            this.groupBox2.Location = new System.Drawing.Point(330, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 333);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Costo de Venta en Kardex";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(161, 311);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(34, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "Total:";
            // 
            // txtTotalVentasCostoVentaProductos
            // 
            this.txtTotalVentasCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalVentasCostoVentaProductos.AutoTab = true;
            this.txtTotalVentasCostoVentaProductos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalVentasCostoVentaProductos.Location = new System.Drawing.Point(201, 307);
            this.txtTotalVentasCostoVentaProductos.Name = "txtTotalVentasCostoVentaProductos";
            this.txtTotalVentasCostoVentaProductos.Size = new System.Drawing.Size(100, 20);
            this.txtTotalVentasCostoVentaProductos.TabIndex = 5;
            // 
            // grdInventarioCostoVentaProductos
            // 
            this.grdInventarioCostoVentaProductos.AllowUserToAddRows = false;
            this.grdInventarioCostoVentaProductos.AllowUserToDeleteRows = false;
            this.grdInventarioCostoVentaProductos.AllowUserToResizeRows = false;
            this.grdInventarioCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInventarioCostoVentaProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdInventarioCostoVentaProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdInventarioCostoVentaProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInventarioCostoVentaProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdInventarioCostoVentaProductos.ColumnHeadersHeight = 35;
            this.grdInventarioCostoVentaProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdInventarioCostoVentaProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.grdInventarioCostoVentaProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdInventarioCostoVentaProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdInventarioCostoVentaProductos.Location = new System.Drawing.Point(6, 21);
            this.grdInventarioCostoVentaProductos.MultiSelect = false;
            this.grdInventarioCostoVentaProductos.Name = "grdInventarioCostoVentaProductos";
            this.grdInventarioCostoVentaProductos.RowHeadersVisible = false;
            this.grdInventarioCostoVentaProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdInventarioCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdInventarioCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdInventarioCostoVentaProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInventarioCostoVentaProductos.ShowCellToolTips = false;
            this.grdInventarioCostoVentaProductos.Size = new System.Drawing.Size(295, 280);
            this.grdInventarioCostoVentaProductos.TabIndex = 5;
            this.grdInventarioCostoVentaProductos.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ProductoCodigo";
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 46;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ProductoNombre";
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Producto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 56;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "TotalCostoVenta";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn3.HeaderText = "Total Costo";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 79;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.txtTotalInventarioCostoVentaProductos);
            this.groupBox1.Controls.Add(this.grdVentasCostoVentaProductos);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 333);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Costo de Venta en Comprobantes de Venta";
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(170, 311);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 13);
            this.label45.TabIndex = 7;
            this.label45.Text = "Total:";
            // 
            // txtTotalInventarioCostoVentaProductos
            // 
            this.txtTotalInventarioCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalInventarioCostoVentaProductos.AutoTab = true;
            this.txtTotalInventarioCostoVentaProductos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalInventarioCostoVentaProductos.Location = new System.Drawing.Point(208, 307);
            this.txtTotalInventarioCostoVentaProductos.Name = "txtTotalInventarioCostoVentaProductos";
            this.txtTotalInventarioCostoVentaProductos.Size = new System.Drawing.Size(100, 20);
            this.txtTotalInventarioCostoVentaProductos.TabIndex = 6;
            // 
            // grdVentasCostoVentaProductos
            // 
            this.grdVentasCostoVentaProductos.AllowUserToAddRows = false;
            this.grdVentasCostoVentaProductos.AllowUserToDeleteRows = false;
            this.grdVentasCostoVentaProductos.AllowUserToResizeRows = false;
            this.grdVentasCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVentasCostoVentaProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdVentasCostoVentaProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdVentasCostoVentaProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVentasCostoVentaProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdVentasCostoVentaProductos.ColumnHeadersHeight = 35;
            this.grdVentasCostoVentaProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdVentasCostoVentaProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcProductoCodigo,
            this.grcProductoNombre,
            this.grcTotalCostoVenta});
            this.grdVentasCostoVentaProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdVentasCostoVentaProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdVentasCostoVentaProductos.Location = new System.Drawing.Point(6, 25);
            this.grdVentasCostoVentaProductos.MultiSelect = false;
            this.grdVentasCostoVentaProductos.Name = "grdVentasCostoVentaProductos";
            this.grdVentasCostoVentaProductos.RowHeadersVisible = false;
            this.grdVentasCostoVentaProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdVentasCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdVentasCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdVentasCostoVentaProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVentasCostoVentaProductos.ShowCellToolTips = false;
            this.grdVentasCostoVentaProductos.Size = new System.Drawing.Size(302, 276);
            this.grdVentasCostoVentaProductos.TabIndex = 4;
            this.grdVentasCostoVentaProductos.TabStop = false;
            // 
            // grcProductoCodigo
            // 
            this.grcProductoCodigo.DataPropertyName = "ProductoCodigo";
            this.grcProductoCodigo.FillWeight = 40F;
            this.grcProductoCodigo.HeaderText = "Código";
            this.grcProductoCodigo.Name = "grcProductoCodigo";
            this.grcProductoCodigo.ReadOnly = true;
            this.grcProductoCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcProductoCodigo.Width = 46;
            // 
            // grcProductoNombre
            // 
            this.grcProductoNombre.DataPropertyName = "ProductoNombre";
            this.grcProductoNombre.FillWeight = 70F;
            this.grcProductoNombre.HeaderText = "Producto";
            this.grcProductoNombre.Name = "grcProductoNombre";
            this.grcProductoNombre.ReadOnly = true;
            this.grcProductoNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcProductoNombre.Width = 56;
            // 
            // grcTotalCostoVenta
            // 
            this.grcTotalCostoVenta.DataPropertyName = "TotalCostoVenta";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcTotalCostoVenta.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcTotalCostoVenta.HeaderText = "Total Costo";
            this.grcTotalCostoVenta.Name = "grcTotalCostoVenta";
            this.grcTotalCostoVenta.Width = 79;
            // 
            // frmConsultaCostoVentaDetallado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 669);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmConsultaCostoVentaDetallado";
            this.TabText = "Costo de Venta";
            this.Text = "Costo de Venta";
            this.Load += new System.EventHandler(this.frmDiagnostico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaCuentas)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventarioCostoVentaProductos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaProductos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
