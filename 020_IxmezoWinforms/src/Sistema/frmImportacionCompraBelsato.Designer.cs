namespace Ixmezo.Winforms.Sistema
{
    partial class frmImportacionCompraBelsato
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
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuTvw = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.buscarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.chkIgnorarREgimenMicroempresas = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkIgnorarRegimenRIMPE = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkPremio = new System.Windows.Forms.CheckBox();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaProveedor = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtPrecioUnitario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtHumedad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtRetención = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotalNeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtDiferencial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroReferencia = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerieReferencia = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtToneladas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.chkNumeracionManual = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.contextMenuTvw.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ingreso de compra [Inventario]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ingreso de compras\r\n";
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiModificar,
            this.tsiEliminar});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(126, 48);
            // 
            // tsiModificar
            // 
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new System.Drawing.Size(125, 22);
            this.tsiModificar.Text = "&Modificar";
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new System.Drawing.Size(125, 22);
            this.tsiEliminar.Text = "&Eliminar";
            // 
            // img_lst_iconos
            // 
            this.img_lst_iconos.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.img_lst_iconos.ImageSize = new System.Drawing.Size(16, 16);
            this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuTvw
            // 
            this.contextMenuTvw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buscarToolStripMenuItem});
            this.contextMenuTvw.Name = "contextMenuTvw";
            this.contextMenuTvw.Size = new System.Drawing.Size(110, 26);
            // 
            // buscarToolStripMenuItem
            // 
            this.buscarToolStripMenuItem.Name = "buscarToolStripMenuItem";
            this.buscarToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.buscarToolStripMenuItem.Text = "&Buscar";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(8, 306);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // chkIgnorarREgimenMicroempresas
            // 
            this.chkIgnorarREgimenMicroempresas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIgnorarREgimenMicroempresas.AutoSize = true;
            this.chkIgnorarREgimenMicroempresas.Checked = true;
            this.chkIgnorarREgimenMicroempresas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorarREgimenMicroempresas.Location = new System.Drawing.Point(94, 310);
            this.chkIgnorarREgimenMicroempresas.Name = "chkIgnorarREgimenMicroempresas";
            this.chkIgnorarREgimenMicroempresas.Size = new System.Drawing.Size(178, 17);
            this.chkIgnorarREgimenMicroempresas.TabIndex = 106;
            this.chkIgnorarREgimenMicroempresas.Text = "Ignorar Régimen Microempresas";
            this.chkIgnorarREgimenMicroempresas.UseVisualStyleBackColor = true;
            // 
            // chkIgnorarRegimenRIMPE
            // 
            this.chkIgnorarRegimenRIMPE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIgnorarRegimenRIMPE.AutoSize = true;
            this.chkIgnorarRegimenRIMPE.Checked = true;
            this.chkIgnorarRegimenRIMPE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorarRegimenRIMPE.Location = new System.Drawing.Point(278, 310);
            this.chkIgnorarRegimenRIMPE.Name = "chkIgnorarRegimenRIMPE";
            this.chkIgnorarRegimenRIMPE.Size = new System.Drawing.Size(141, 17);
            this.chkIgnorarRegimenRIMPE.TabIndex = 107;
            this.chkIgnorarRegimenRIMPE.Text = "Ignorar Régimen RIMPE";
            this.chkIgnorarRegimenRIMPE.UseVisualStyleBackColor = true;
            // 
            // chkPremio
            // 
            this.chkPremio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPremio.AutoSize = true;
            this.chkPremio.Checked = true;
            this.chkPremio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPremio.Location = new System.Drawing.Point(426, 310);
            this.chkPremio.Name = "chkPremio";
            this.chkPremio.Size = new System.Drawing.Size(93, 17);
            this.chkPremio.TabIndex = 108;
            this.chkPremio.Text = "Validar Premio";
            this.chkPremio.UseVisualStyleBackColor = true;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new System.Drawing.Point(94, 79);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 110;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(13, 81);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 0;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(15, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 111;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 342;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(11, 126);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(100, 20);
            this.txtIdentificacion.TabIndex = 3;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscaProveedor
            // 
            this.btnBuscaProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaProveedor.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaProveedor.ImagePadding = 2;
            this.btnBuscaProveedor.Location = new System.Drawing.Point(516, 123);
            this.btnBuscaProveedor.Name = "btnBuscaProveedor";
            this.btnBuscaProveedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaProveedor.TabIndex = 340;
            this.btnBuscaProveedor.TabStop = false;
            this.btnBuscaProveedor.UseVisualStyleBackColor = true;
            this.btnBuscaProveedor.Click += new System.EventHandler(this.btnBuscaProveedor_Click);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Location = new System.Drawing.Point(121, 126);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(389, 20);
            this.txtNombreProveedor.TabIndex = 4;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProveedor_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(124, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 341;
            this.label3.Text = "Proveedor:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.AcceptsReturn = true;
            this.txtCodigoProveedor.AutoTab = true;
            this.txtCodigoProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(441, 30);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(100, 20);
            this.txtCodigoProveedor.TabIndex = 3;
            this.txtCodigoProveedor.Visible = false;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(443, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 344;
            this.label5.Text = "Código Proveedor:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(468, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 346;
            this.label7.Text = "Toneladas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AcceptsReturn = true;
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.BackColor = System.Drawing.Color.White;
            this.txtCantidad.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidad.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidad.ForeColor = System.Drawing.Color.Black;
            this.txtCantidad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidad.Location = new System.Drawing.Point(11, 217);
            this.txtCantidad.MaxLength = 9;
            this.txtCantidad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 50;
            this.txtCantidad.NumericScaleOnFocus = 2;
            this.txtCantidad.NumericScaleOnLostFocus = 2;
            this.txtCantidad.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCantidad.Size = new System.Drawing.Size(91, 20);
            this.txtCantidad.TabIndex = 6;
            this.txtCantidad.Text = "0.00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(10, 201);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(52, 13);
            this.lblNumero.TabIndex = 348;
            this.lblNumero.Text = "Cantidad:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.AcceptsReturn = true;
            this.txtPrecioUnitario.AllowNegative = true;
            this.txtPrecioUnitario.AutoSelectText = true;
            this.txtPrecioUnitario.AutoTab = true;
            this.txtPrecioUnitario.BackColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPrecioUnitario.EnterFocusColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtPrecioUnitario.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.Location = new System.Drawing.Point(108, 217);
            this.txtPrecioUnitario.MaxLength = 9;
            this.txtPrecioUnitario.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.NumericPrecision = 50;
            this.txtPrecioUnitario.NumericScaleOnFocus = 2;
            this.txtPrecioUnitario.NumericScaleOnLostFocus = 2;
            this.txtPrecioUnitario.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPrecioUnitario.Size = new System.Drawing.Size(89, 20);
            this.txtPrecioUnitario.TabIndex = 7;
            this.txtPrecioUnitario.Text = "0.00";
            this.txtPrecioUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioUnitario.ZeroIsValid = true;
            this.txtPrecioUnitario.TextChanged += new System.EventHandler(this.txtPrecioUnitario_TextChanged);
            this.txtPrecioUnitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecioUnitario_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(107, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 350;
            this.label8.Text = "Precio Unitario:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHumedad
            // 
            this.txtHumedad.AcceptsReturn = true;
            this.txtHumedad.AllowNegative = true;
            this.txtHumedad.AutoSelectText = true;
            this.txtHumedad.AutoTab = true;
            this.txtHumedad.BackColor = System.Drawing.Color.White;
            this.txtHumedad.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtHumedad.EnterFocusColor = System.Drawing.Color.White;
            this.txtHumedad.ForeColor = System.Drawing.Color.Black;
            this.txtHumedad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtHumedad.Location = new System.Drawing.Point(203, 217);
            this.txtHumedad.MaxLength = 9;
            this.txtHumedad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtHumedad.Name = "txtHumedad";
            this.txtHumedad.NumericPrecision = 50;
            this.txtHumedad.NumericScaleOnFocus = 2;
            this.txtHumedad.NumericScaleOnLostFocus = 2;
            this.txtHumedad.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtHumedad.Size = new System.Drawing.Size(90, 20);
            this.txtHumedad.TabIndex = 8;
            this.txtHumedad.Text = "0.00";
            this.txtHumedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHumedad.ZeroIsValid = true;
            this.txtHumedad.TextChanged += new System.EventHandler(this.txtHumedad_TextChanged);
            this.txtHumedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHumedad_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(202, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 352;
            this.label9.Text = "Humedad:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AcceptsReturn = true;
            this.txtSubtotal.AllowNegative = true;
            this.txtSubtotal.AutoSelectText = true;
            this.txtSubtotal.AutoTab = true;
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSubtotal.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.Location = new System.Drawing.Point(11, 264);
            this.txtSubtotal.MaxLength = 9;
            this.txtSubtotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.NumericPrecision = 50;
            this.txtSubtotal.NumericScaleOnFocus = 2;
            this.txtSubtotal.NumericScaleOnLostFocus = 2;
            this.txtSubtotal.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(90, 20);
            this.txtSubtotal.TabIndex = 353;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.ZeroIsValid = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 354;
            this.label10.Text = "Subtotal:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRetención
            // 
            this.txtRetención.AcceptsReturn = true;
            this.txtRetención.AllowNegative = true;
            this.txtRetención.AutoSelectText = true;
            this.txtRetención.AutoTab = false;
            this.txtRetención.BackColor = System.Drawing.SystemColors.Info;
            this.txtRetención.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtRetención.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtRetención.ForeColor = System.Drawing.Color.Black;
            this.txtRetención.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtRetención.Location = new System.Drawing.Point(107, 264);
            this.txtRetención.MaxLength = 9;
            this.txtRetención.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtRetención.Name = "txtRetención";
            this.txtRetención.NumericPrecision = 50;
            this.txtRetención.NumericScaleOnFocus = 2;
            this.txtRetención.NumericScaleOnLostFocus = 2;
            this.txtRetención.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtRetención.Size = new System.Drawing.Size(90, 20);
            this.txtRetención.TabIndex = 10;
            this.txtRetención.TabStop = false;
            this.txtRetención.Text = "0.00";
            this.txtRetención.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetención.ZeroIsValid = true;
            this.txtRetención.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRetención_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(105, 247);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 356;
            this.label11.Text = "Retención:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotalNeto
            // 
            this.txtSubtotalNeto.AcceptsReturn = true;
            this.txtSubtotalNeto.AllowNegative = true;
            this.txtSubtotalNeto.AutoSelectText = true;
            this.txtSubtotalNeto.AutoTab = true;
            this.txtSubtotalNeto.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotalNeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSubtotalNeto.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtSubtotalNeto.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotalNeto.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtSubtotalNeto.Location = new System.Drawing.Point(203, 264);
            this.txtSubtotalNeto.MaxLength = 9;
            this.txtSubtotalNeto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSubtotalNeto.Name = "txtSubtotalNeto";
            this.txtSubtotalNeto.NumericPrecision = 50;
            this.txtSubtotalNeto.NumericScaleOnFocus = 2;
            this.txtSubtotalNeto.NumericScaleOnLostFocus = 2;
            this.txtSubtotalNeto.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtSubtotalNeto.ReadOnly = true;
            this.txtSubtotalNeto.Size = new System.Drawing.Size(90, 20);
            this.txtSubtotalNeto.TabIndex = 357;
            this.txtSubtotalNeto.TabStop = false;
            this.txtSubtotalNeto.Text = "0.00";
            this.txtSubtotalNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotalNeto.ZeroIsValid = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(200, 247);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 358;
            this.label12.Text = "Subtotal Neto:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiferencial
            // 
            this.txtDiferencial.AcceptsReturn = true;
            this.txtDiferencial.AllowNegative = true;
            this.txtDiferencial.AutoSelectText = true;
            this.txtDiferencial.AutoTab = true;
            this.txtDiferencial.BackColor = System.Drawing.Color.White;
            this.txtDiferencial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDiferencial.EnterFocusColor = System.Drawing.Color.White;
            this.txtDiferencial.ForeColor = System.Drawing.Color.Black;
            this.txtDiferencial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDiferencial.Location = new System.Drawing.Point(299, 264);
            this.txtDiferencial.MaxLength = 9;
            this.txtDiferencial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDiferencial.Name = "txtDiferencial";
            this.txtDiferencial.NumericPrecision = 50;
            this.txtDiferencial.NumericScaleOnFocus = 2;
            this.txtDiferencial.NumericScaleOnLostFocus = 2;
            this.txtDiferencial.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtDiferencial.Size = new System.Drawing.Size(90, 20);
            this.txtDiferencial.TabIndex = 9;
            this.txtDiferencial.Text = "0.00";
            this.txtDiferencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferencial.ZeroIsValid = true;
            this.txtDiferencial.TextChanged += new System.EventHandler(this.txtDiferencial_TextChanged);
            this.txtDiferencial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiferencial_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(298, 247);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 360;
            this.label13.Text = "Diferencial:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptsReturn = true;
            this.txtTotal.AllowNegative = true;
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Location = new System.Drawing.Point(395, 264);
            this.txtTotal.MaxLength = 9;
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(90, 20);
            this.txtTotal.TabIndex = 361;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(395, 247);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 362;
            this.label14.Text = "Total:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(137, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 364;
            this.label15.Text = "Serie:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroReferencia
            // 
            this.txtNumeroReferencia.AcceptsReturn = true;
            this.txtNumeroReferencia.AllowNegative = true;
            this.txtNumeroReferencia.AutoSelectText = true;
            this.txtNumeroReferencia.AutoTab = true;
            this.txtNumeroReferencia.BackColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroReferencia.Enabled = false;
            this.txtNumeroReferencia.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroReferencia.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.Location = new System.Drawing.Point(196, 81);
            this.txtNumeroReferencia.MaxLength = 9;
            this.txtNumeroReferencia.Monto = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNumeroReferencia.Name = "txtNumeroReferencia";
            this.txtNumeroReferencia.NumericPrecision = 50;
            this.txtNumeroReferencia.NumericScaleOnFocus = 0;
            this.txtNumeroReferencia.NumericScaleOnLostFocus = 0;
            this.txtNumeroReferencia.NumericValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.txtNumeroReferencia.Size = new System.Drawing.Size(90, 20);
            this.txtNumeroReferencia.TabIndex = 2;
            this.txtNumeroReferencia.Text = "1";
            this.txtNumeroReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroReferencia.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(199, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 366;
            this.label16.Text = "Número Compra:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 373;
            this.label17.Text = "Código Producto:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.AcceptsReturn = true;
            this.txtCodigoProducto.AutoTab = true;
            this.txtCodigoProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoProducto.Location = new System.Drawing.Point(11, 171);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(102, 20);
            this.txtCodigoProducto.TabIndex = 5;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.AcceptsReturn = true;
            this.txtNombreProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProducto.AutoTab = true;
            this.txtNombreProducto.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProducto.Location = new System.Drawing.Point(121, 171);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(419, 20);
            this.txtNombreProducto.TabIndex = 368;
            this.txtNombreProducto.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(124, 155);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 13);
            this.label19.TabIndex = 370;
            this.label19.Text = "Nombre  Producto:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerieReferencia
            // 
            this.txtSerieReferencia.AutoSelectText = true;
            this.txtSerieReferencia.AutoTab = true;
            this.txtSerieReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieReferencia.Enabled = false;
            this.txtSerieReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerieReferencia.Location = new System.Drawing.Point(141, 81);
            this.txtSerieReferencia.Mask = "999999";
            this.txtSerieReferencia.Name = "txtSerieReferencia";
            this.txtSerieReferencia.Size = new System.Drawing.Size(49, 20);
            this.txtSerieReferencia.TabIndex = 1;
            this.txtSerieReferencia.Text = "001001";
            // 
            // txtToneladas
            // 
            this.txtToneladas.AcceptsReturn = true;
            this.txtToneladas.AllowNegative = true;
            this.txtToneladas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToneladas.AutoSelectText = true;
            this.txtToneladas.AutoTab = true;
            this.txtToneladas.BackColor = System.Drawing.Color.White;
            this.txtToneladas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtToneladas.EnterFocusColor = System.Drawing.Color.White;
            this.txtToneladas.ForeColor = System.Drawing.Color.Black;
            this.txtToneladas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtToneladas.Location = new System.Drawing.Point(471, 81);
            this.txtToneladas.MaxLength = 9;
            this.txtToneladas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtToneladas.Name = "txtToneladas";
            this.txtToneladas.NumericPrecision = 50;
            this.txtToneladas.NumericScaleOnFocus = 2;
            this.txtToneladas.NumericScaleOnLostFocus = 2;
            this.txtToneladas.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtToneladas.Size = new System.Drawing.Size(69, 20);
            this.txtToneladas.TabIndex = 7;
            this.txtToneladas.TabStop = false;
            this.txtToneladas.Text = "0.00";
            this.txtToneladas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToneladas.ZeroIsValid = true;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(122, 84);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 374;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // frmImportacionCompraBelsato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 339);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.txtToneladas);
            this.Controls.Add(this.txtSerieReferencia);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.txtNombreProducto);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtNumeroReferencia);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtDiferencial);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSubtotalNeto);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtRetención);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtHumedad);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPrecioUnitario);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCodigoProveedor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnBuscaProveedor);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkPremio);
            this.Controls.Add(this.chkIgnorarRegimenRIMPE);
            this.Controls.Add(this.chkIgnorarREgimenMicroempresas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGuardar);
            this.Name = "frmImportacionCompraBelsato";
            this.TabText = "Ingresar Compra";
            this.Text = "Ingreso de compra";
            this.Load += new System.EventHandler(this.frmImportacionCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.contextMenuTvw.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Controles.Button btnGuardar;
        private Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Controles.ContextMenuStrip contextMenuTvw;
        private System.Windows.Forms.ImageList img_lst_iconos;
        private Controles.ToolStripMenuItem tsiEliminar;
        private Controles.ToolStripMenuItem tsiModificar;
        private Controles.ContextMenuStrip contextMenuGrid;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.CheckBox chkIgnorarREgimenMicroempresas;
        private Controles.CheckBox chkIgnorarRegimenRIMPE;
        private System.Windows.Forms.CheckBox chkPremio;
        private Controles.Button btnCalendario;
        public Controles.DateBox txtFechaEmision;
        private Controles.Label label6;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacion;
        private Controles.Button btnBuscaProveedor;
        public Controles.TextBox txtNombreProveedor;
        private Controles.Label label3;
        public Controles.TextBox txtCodigoProveedor;
        private Controles.Label label5;
        private Controles.Label label7;
        public Controles.NumericBox txtCantidad;
        private Controles.Label lblNumero;
        public Controles.NumericBox txtPrecioUnitario;
        private Controles.Label label8;
        public Controles.NumericBox txtHumedad;
        private Controles.Label label9;
        public Controles.NumericBox txtSubtotal;
        private Controles.Label label10;
        public Controles.NumericBox txtRetención;
        private Controles.Label label11;
        public Controles.NumericBox txtSubtotalNeto;
        private Controles.Label label12;
        public Controles.NumericBox txtDiferencial;
        private Controles.Label label13;
        public Controles.NumericBox txtTotal;
        private Controles.Label label14;
        private Controles.Label label15;
        public Controles.NumericBox txtNumeroReferencia;
        private Controles.Label label16;
        private Controles.Label label17;
        public Controles.TextBox txtCodigoProducto;
        public Controles.TextBox txtNombreProducto;
        private Controles.Label label19;
        private Controles.MaskedTextBox txtSerieReferencia;
        public Controles.NumericBox txtToneladas;
        private System.Windows.Forms.CheckBox chkNumeracionManual;


    }
}
