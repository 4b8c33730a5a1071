namespace Ixmezo.Winforms.Ventas
{
    partial class frmEdicionNotaCreditoVentaLiquidacion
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
            Ixmezo.Negocio.Contabilidad.ComprobanteDiario comprobanteDiario1 = new Ixmezo.Negocio.Contabilidad.ComprobanteDiario();
            Ixmezo.Entidades.CentroCosto centroCosto1 = new Ixmezo.Entidades.CentroCosto();
            Ixmezo.Entidades.CuentaPorCobrar cuentaPorCobrar1 = new Ixmezo.Entidades.CuentaPorCobrar();
            Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar1 = new Ixmezo.Entidades.CuentaPorPagar();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionNotaCreditoVentaLiquidacion));
            this.odlgXMLFile = new System.Windows.Forms.OpenFileDialog();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.mnuVenta = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.txtIVA = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtFechaEmisionVenta = new Ixmezo.Winforms.Controles.DateBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSerieCompra = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNoObjeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtExcentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario();
            this.chkValidarIdentificacion = new System.Windows.Forms.CheckBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.mnuVenta.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(45, 312);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 166;
            this.txtNotas.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 167;
            this.label1.Text = "Notas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuVenta
            // 
            this.mnuVenta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.mnuVenta.Location = new System.Drawing.Point(5, 5);
            this.mnuVenta.Name = "mnuVenta";
            this.mnuVenta.Size = new System.Drawing.Size(778, 24);
            this.mnuVenta.TabIndex = 151;
            this.mnuVenta.Text = "MenuStrip";
            this.mnuVenta.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarTercero,
            this.mnuGuardar});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 0;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(200, 22);
            this.mnuAgregarTercero.Text = "Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 1;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(200, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // txtIVA
            // 
            this.txtIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVA.BackColor = System.Drawing.SystemColors.Info;
            this.txtIVA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIVA.ForeColor = System.Drawing.Color.Black;
            this.txtIVA.Location = new System.Drawing.Point(694, 377);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new System.Drawing.Size(80, 20);
            this.txtIVA.TabIndex = 345;
            this.txtIVA.Text = "0.00";
            this.txtIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(662, 380);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 339;
            this.label23.Text = "IVA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(655, 407);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 337;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(694, 402);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 338;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(640, 358);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 340;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(694, 354);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(80, 20);
            this.txtSubtotal.TabIndex = 341;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtSerie);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtFechaEmision);
            this.groupBox2.Controls.Add(this.cboPuntosEmision);
            this.groupBox2.Controls.Add(this.txtConcepto);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnCalendario);
            this.groupBox2.Controls.Add(this.lblNumero);
            this.groupBox2.Controls.Add(this.txtNumero);
            this.groupBox2.Controls.Add(this.chkNumeracionManual);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(774, 66);
            this.groupBox2.TabIndex = 347;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota de Crédito";
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(153, 35);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 207;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(300, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Pto. Emisión:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(303, 34);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 6;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(12, 34);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(135, 21);
            this.cboPuntosEmision.TabIndex = 5;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectionChange);
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.Location = new System.Drawing.Point(414, 35);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(349, 20);
            this.txtConcepto.TabIndex = 199;
            this.txtConcepto.TextChanged += new System.EventHandler(this.txtConcepto_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(412, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 201;
            this.label7.Text = "Concepto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new System.Drawing.Point(382, 32);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 6;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(152, 18);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(40, 13);
            this.lblNumero.TabIndex = 193;
            this.lblNumero.Text = "Serie:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(209, 35);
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
            this.txtNumero.Size = new System.Drawing.Size(71, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(284, 38);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 323;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(212, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 216;
            this.label8.Text = "Número";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtFechaEmisionVenta);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtNumeroCompra);
            this.groupBox1.Controls.Add(this.txtSerieCompra);
            this.groupBox1.Controls.Add(this.txtNombreProveedor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtIdentificacion);
            this.groupBox1.Location = new System.Drawing.Point(8, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 66);
            this.groupBox1.TabIndex = 346;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Liquidación";
            // 
            // txtFechaEmisionVenta
            // 
            this.txtFechaEmisionVenta.AutoSelectText = true;
            this.txtFechaEmisionVenta.AutoTab = true;
            this.txtFechaEmisionVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtFechaEmisionVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmisionVenta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmisionVenta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmisionVenta.Location = new System.Drawing.Point(96, 39);
            this.txtFechaEmisionVenta.Mask = "00/00/0000";
            this.txtFechaEmisionVenta.Name = "txtFechaEmisionVenta";
            this.txtFechaEmisionVenta.PromptChar = ' ';
            this.txtFechaEmisionVenta.ReadOnly = true;
            this.txtFechaEmisionVenta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmisionVenta.TabIndex = 326;
            this.txtFechaEmisionVenta.TabStop = false;
            this.txtFechaEmisionVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 327;
            this.label14.Text = "Fecha Emisión:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroCompra
            // 
            this.txtNumeroCompra.AcceptsReturn = true;
            this.txtNumeroCompra.AllowNegative = true;
            this.txtNumeroCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroCompra.AutoSelectText = true;
            this.txtNumeroCompra.AutoTab = false;
            this.txtNumeroCompra.BackColor = System.Drawing.Color.White;
            this.txtNumeroCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroCompra.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroCompra.Location = new System.Drawing.Point(700, 13);
            this.txtNumeroCompra.MaxLength = 9;
            this.txtNumeroCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.NumericPrecision = 50;
            this.txtNumeroCompra.NumericScaleOnFocus = 0;
            this.txtNumeroCompra.NumericScaleOnLostFocus = 0;
            this.txtNumeroCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroCompra.Size = new System.Drawing.Size(62, 20);
            this.txtNumeroCompra.TabIndex = 202;
            this.txtNumeroCompra.Text = "0";
            this.txtNumeroCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroCompra.ZeroIsValid = true;
            this.txtNumeroCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroVenta_KeyDown);
            // 
            // txtSerieCompra
            // 
            this.txtSerieCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieCompra.AutoSelectText = true;
            this.txtSerieCompra.AutoTab = true;
            this.txtSerieCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieCompra.Location = new System.Drawing.Point(647, 13);
            this.txtSerieCompra.Mask = "000000";
            this.txtSerieCompra.Name = "txtSerieCompra";
            this.txtSerieCompra.Size = new System.Drawing.Size(50, 20);
            this.txtSerieCompra.TabIndex = 201;
            this.txtSerieCompra.Text = "001001";
            this.txtSerieCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Location = new System.Drawing.Point(413, 39);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(351, 20);
            this.txtNombreProveedor.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(360, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 198;
            this.label3.Text = "Nombre:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(181, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 105;
            this.label13.Text = "RUC/CI:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.BackColor = System.Drawing.SystemColors.Info;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Enabled = false;
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(235, 39);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(117, 20);
            this.txtIdentificacion.TabIndex = 1;
            // 
            // txtNoObjeto
            // 
            this.txtNoObjeto.AcceptsReturn = true;
            this.txtNoObjeto.AllowNegative = true;
            this.txtNoObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoObjeto.AutoSelectText = true;
            this.txtNoObjeto.AutoTab = true;
            this.txtNoObjeto.BackColor = System.Drawing.Color.White;
            this.txtNoObjeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoObjeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.ForeColor = System.Drawing.Color.Black;
            this.txtNoObjeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.Location = new System.Drawing.Point(550, 356);
            this.txtNoObjeto.MaxLength = 9;
            this.txtNoObjeto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoObjeto.Name = "txtNoObjeto";
            this.txtNoObjeto.NumericPrecision = 50;
            this.txtNoObjeto.NumericScaleOnFocus = 2;
            this.txtNoObjeto.NumericScaleOnLostFocus = 2;
            this.txtNoObjeto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoObjeto.Size = new System.Drawing.Size(80, 20);
            this.txtNoObjeto.TabIndex = 378;
            this.txtNoObjeto.Text = "0.00";
            this.txtNoObjeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoObjeto.ZeroIsValid = true;
            this.txtNoObjeto.TextChanged += new System.EventHandler(this.txtNoObjeto_TextChanged);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(468, 359);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 379;
            this.label9.Text = "No Objeto IVA:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.AcceptsReturn = true;
            this.txtGravados.AllowNegative = true;
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.AutoSelectText = true;
            this.txtGravados.AutoTab = true;
            this.txtGravados.BackColor = System.Drawing.Color.White;
            this.txtGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtGravados.Location = new System.Drawing.Point(380, 356);
            this.txtGravados.MaxLength = 9;
            this.txtGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.NumericPrecision = 50;
            this.txtGravados.NumericScaleOnFocus = 2;
            this.txtGravados.NumericScaleOnLostFocus = 2;
            this.txtGravados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGravados.Size = new System.Drawing.Size(80, 20);
            this.txtGravados.TabIndex = 372;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGravados.ZeroIsValid = true;
            this.txtGravados.TextChanged += new System.EventHandler(this.txtGravados_TextChanged);
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.AcceptsReturn = true;
            this.txtNoGravados.AllowNegative = true;
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.AutoSelectText = true;
            this.txtNoGravados.AutoTab = true;
            this.txtNoGravados.BackColor = System.Drawing.Color.White;
            this.txtNoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.Location = new System.Drawing.Point(380, 380);
            this.txtNoGravados.MaxLength = 9;
            this.txtNoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.NumericPrecision = 50;
            this.txtNoGravados.NumericScaleOnFocus = 2;
            this.txtNoGravados.NumericScaleOnLostFocus = 2;
            this.txtNoGravados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtNoGravados.TabIndex = 373;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoGravados.ZeroIsValid = true;
            this.txtNoGravados.TextChanged += new System.EventHandler(this.txtNoGravados_TextChanged);
            // 
            // txtExcentos
            // 
            this.txtExcentos.AcceptsReturn = true;
            this.txtExcentos.AllowNegative = true;
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.AutoSelectText = true;
            this.txtExcentos.AutoTab = true;
            this.txtExcentos.BackColor = System.Drawing.Color.White;
            this.txtExcentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtExcentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtExcentos.Location = new System.Drawing.Point(550, 380);
            this.txtExcentos.MaxLength = 9;
            this.txtExcentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.NumericPrecision = 50;
            this.txtExcentos.NumericScaleOnFocus = 2;
            this.txtExcentos.NumericScaleOnLostFocus = 2;
            this.txtExcentos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExcentos.Size = new System.Drawing.Size(80, 20);
            this.txtExcentos.TabIndex = 374;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExcentos.ZeroIsValid = true;
            this.txtExcentos.TextChanged += new System.EventHandler(this.txtExcentos_TextChanged);
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(320, 359);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(56, 13);
            this.lblGravados.TabIndex = 375;
            this.lblGravados.Text = "Gravados:";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(303, 382);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(73, 13);
            this.lblNoGravados.TabIndex = 376;
            this.lblNoGravados.Text = "No Gravados:";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exentos.Location = new System.Drawing.Point(492, 381);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(54, 13);
            this.Exentos.TabIndex = 377;
            this.Exentos.Text = "Excentos:";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.Compra = null;
            centroCosto1.CentroCostoId = 0;
            centroCosto1.Codigo = null;
            centroCosto1.Compras = null;
            centroCosto1.EstablecimientoId = 0;
            centroCosto1.Estado = null;
            centroCosto1.Nombre = null;
            centroCosto1.Tipo = null;
            centroCosto1.Ventas = null;
            comprobanteDiario1.ComprobanteId = 0;
            comprobanteDiario1.Concepto = null;
            cuentaPorCobrar1.Concepto = null;
            cuentaPorCobrar1.CuentaPorCobrar_LibroDiario = null;
            cuentaPorCobrar1.CuentaPorCobrar_NotaCredito = null;
            cuentaPorCobrar1.CuentaPorCobrar_NotaDebito = null;
            cuentaPorCobrar1.CuentaPorCobrar_Venta = null;
            cuentaPorCobrar1.CuentaPorCobrarId = 0;
            cuentaPorCobrar1.DetalleCuentaPorCobrar = null;
            cuentaPorCobrar1.DiasVencimiento = 0;
            cuentaPorCobrar1.Documento = null;
            cuentaPorCobrar1.DocumentoId = 0;
            cuentaPorCobrar1.EstadoDocumento = null;
            cuentaPorCobrar1.EstadoDocumentoId = 0;
            cuentaPorCobrar1.Fecha = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaEmision = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaUltimoPago = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaVencimiento = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.LibroDiario_CuentaPorCobrar = null;
            cuentaPorCobrar1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.MontoUltimoPago = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.Notas = null;
            cuentaPorCobrar1.Numero = 0;
            cuentaPorCobrar1.NumeroPagos = 0;
            cuentaPorCobrar1.NumeroUltimoPago = 0;
            cuentaPorCobrar1.PagoCuentaPorCobrar = null;
            cuentaPorCobrar1.PagoCuentaPorCobrar1 = null;
            cuentaPorCobrar1.PagosAcumulados = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.PagosAcumuladosInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.PorcentajeInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.Proceso = null;
            cuentaPorCobrar1.ProcesoId = 0;
            cuentaPorCobrar1.PuntoEmision = null;
            cuentaPorCobrar1.PuntoEmisionId = 0;
            cuentaPorCobrar1.Recaudador_CuentaPorCobrar = null;
            cuentaPorCobrar1.Referencia = null;
            cuentaPorCobrar1.Saldo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.Seleccionado = 0;
            cuentaPorCobrar1.Serie = null;
            cuentaPorCobrar1.Tercero = null;
            cuentaPorCobrar1.TerceroId = 0;
            cuentaPorCobrar1.Total = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.UsuarioId = 0;
            cuentaPorCobrar1.ValorInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.CuentaPorCobrar = cuentaPorCobrar1;
            cuentaPorPagar1.Concepto = null;
            cuentaPorPagar1.CuentaPorPagar_Compra = null;
            cuentaPorPagar1.CuentaPorPagarId = 0;
            cuentaPorPagar1.DiasVencimiento = 0;
            cuentaPorPagar1.Documento = null;
            cuentaPorPagar1.DocumentoId = 0;
            cuentaPorPagar1.EstadoDocumento = null;
            cuentaPorPagar1.EstadoDocumentoId = 0;
            cuentaPorPagar1.Fecha = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaEmision = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaUltimoPago = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaVencimiento = new System.DateTime(((long)(0)));
            cuentaPorPagar1.LibroDiario_CuentaPorPagar = null;
            cuentaPorPagar1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.MontoUltimoPago = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.Notas = null;
            cuentaPorPagar1.Numero = 0;
            cuentaPorPagar1.NumeroPagos = 0;
            cuentaPorPagar1.NumeroUltimoPago = 0;
            cuentaPorPagar1.PagosAcumulados = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.PorcentajeInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.Proceso = null;
            cuentaPorPagar1.ProcesoId = 0;
            cuentaPorPagar1.PuntoEmision = null;
            cuentaPorPagar1.PuntoEmisionId = 0;
            cuentaPorPagar1.Referencia = null;
            cuentaPorPagar1.Saldo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.Seleccionado = 0;
            cuentaPorPagar1.Serie = null;
            cuentaPorPagar1.Tercero = null;
            cuentaPorPagar1.TerceroId = 0;
            cuentaPorPagar1.Total = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.ValorInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.CuentaPorPagar = cuentaPorPagar1;
            comprobanteDiario1.Debe = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.Detalle = null;
            comprobanteDiario1.DetalleLibroDiario = null;
            comprobanteDiario1.Documento = null;
            comprobanteDiario1.DocumentoId = 0;
            comprobanteDiario1.EstadoDocumento = null;
            comprobanteDiario1.EstadoDocumentoId = 0;
            comprobanteDiario1.Evento = null;
            comprobanteDiario1.Fecha = new System.DateTime(((long)(0)));
            comprobanteDiario1.FechaContable = new System.DateTime(((long)(0)));
            comprobanteDiario1.FechaEmision = new System.DateTime(((long)(0)));
            comprobanteDiario1.Haber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.LibroDiario_Compra = null;
            comprobanteDiario1.LibroDiario_CuentaPorCobrar = null;
            comprobanteDiario1.LibroDiario_CuentaPorPagar = null;
            comprobanteDiario1.LibroDiario_LibroCaja = null;
            comprobanteDiario1.LibroDiario_OtrosIngresos = null;
            comprobanteDiario1.LibroDiario_Venta = null;
            comprobanteDiario1.LibroDiarioId = 0;
            comprobanteDiario1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.Notas = null;
            comprobanteDiario1.Numero = 0;
            comprobanteDiario1.NumeroTipoComprobante = 0;
            comprobanteDiario1.Proceso = null;
            comprobanteDiario1.ProcesoId = 0;
            comprobanteDiario1.PuntoEmision = null;
            comprobanteDiario1.PuntoEmisionId = 0;
            comprobanteDiario1.Referencia = null;
            comprobanteDiario1.Secuencia = null;
            comprobanteDiario1.Serie = null;
            comprobanteDiario1.SoporteContable_LibroDiario = null;
            comprobanteDiario1.TipoComprobanteDiario = null;
            comprobanteDiario1.TipoComprobanteDiarioId = 0;
            this.grdDetalle.ComprobanteDiario = comprobanteDiario1;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 150);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.NotaCreditoCompra = null;
            this.grdDetalle.NotaCreditoVenta = null;
            this.grdDetalle.NotaDebitoCompra = null;
            this.grdDetalle.NotaDebitoVenta = null;
            this.grdDetalle.Size = new System.Drawing.Size(790, 154);
            this.grdDetalle.TabIndex = 332;
            this.grdDetalle.TabStop = false;
            this.grdDetalle.Venta = null;
            // 
            // chkValidarIdentificacion
            // 
            this.chkValidarIdentificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkValidarIdentificacion.AutoSize = true;
            this.chkValidarIdentificacion.Checked = true;
            this.chkValidarIdentificacion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidarIdentificacion.Location = new System.Drawing.Point(10, 407);
            this.chkValidarIdentificacion.Name = "chkValidarIdentificacion";
            this.chkValidarIdentificacion.Size = new System.Drawing.Size(127, 17);
            this.chkValidarIdentificacion.TabIndex = 380;
            this.chkValidarIdentificacion.Text = "Validar Identificación:";
            this.chkValidarIdentificacion.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(478, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(164, 13);
            this.label11.TabIndex = 330;
            this.label11.Text = "Liquidación de Compra No.:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionNotaCreditoVentaLiquidacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 432);
            this.Controls.Add(this.chkValidarIdentificacion);
            this.Controls.Add(this.txtNoObjeto);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtIVA);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.mnuVenta);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionNotaCreditoVentaLiquidacion";
            this.TabText = "Nota de Crédito";
            this.Text = "Nota de Crédito";
            this.Load += new System.EventHandler(this.frmEdicionNotaCreditoVenta_Load);
            this.mnuVenta.ResumeLayout(false);
            this.mnuVenta.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario grdDetalle;
        private Ixmezo.Winforms.Controles.Label txtIVA;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmisionVenta;
        private Ixmezo.Winforms.Controles.Label label14;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroCompra;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieCompra;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label13;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        public Ixmezo.Winforms.Controles.NumericBox txtNoObjeto;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.NumericBox txtGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtNoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label Exentos;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;
        private Ixmezo.Winforms.Controles.Label label11;
    }
}
