namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionNumeroDocuentoDocumentos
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
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.grpNumeracion = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.chkCambiarFechaPuntoEmision = new Ixmezo.Winforms.Controles.CheckBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtSerieNuevo = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtAutorizacionNuevo = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroNuevo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtNumeroActual = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerieActual = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.cboDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkLiquidacionesElectronicas = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpNumeracion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(30, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 54);
            this.label2.TabIndex = 10;
            this.label2.Text = "Esta ventana le permitirá editar las numeraciones de los documentos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(14, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(459, 291);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "&Cambiar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.Location = new System.Drawing.Point(545, 291);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "&Cancelar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(33, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Numeración de Documentos";
            // 
            // grpNumeracion
            // 
            this.grpNumeracion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNumeracion.Controls.Add(this.btnCalendario);
            this.grpNumeracion.Controls.Add(this.txtFechaEmision);
            this.grpNumeracion.Controls.Add(this.label7);
            this.grpNumeracion.Controls.Add(this.chkCambiarFechaPuntoEmision);
            this.grpNumeracion.Controls.Add(this.label3);
            this.grpNumeracion.Controls.Add(this.label34);
            this.grpNumeracion.Controls.Add(this.cboPuntosEmision);
            this.grpNumeracion.Controls.Add(this.txtSerieNuevo);
            this.grpNumeracion.Controls.Add(this.txtAutorizacionNuevo);
            this.grpNumeracion.Controls.Add(this.txtNumeroNuevo);
            this.grpNumeracion.Controls.Add(this.label6);
            this.grpNumeracion.Controls.Add(this.label4);
            this.grpNumeracion.Enabled = false;
            this.grpNumeracion.Location = new System.Drawing.Point(14, 119);
            this.grpNumeracion.Name = "grpNumeracion";
            this.grpNumeracion.Size = new System.Drawing.Size(611, 135);
            this.grpNumeracion.TabIndex = 295;
            this.grpNumeracion.TabStop = false;
            this.grpNumeracion.Text = "Nueva Numeración";
            // 
            // btnCalendario
            // 
            this.btnCalendario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalendario.Enabled = false;
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(413, 54);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 327;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Enabled = false;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(334, 56);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 326;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(334, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 328;
            this.label7.Text = "Fecha:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCambiarFechaPuntoEmision
            // 
            this.chkCambiarFechaPuntoEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCambiarFechaPuntoEmision.AutoSize = true;
            this.chkCambiarFechaPuntoEmision.Location = new System.Drawing.Point(586, 58);
            this.chkCambiarFechaPuntoEmision.Name = "chkCambiarFechaPuntoEmision";
            this.chkCambiarFechaPuntoEmision.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarFechaPuntoEmision.TabIndex = 296;
            this.chkCambiarFechaPuntoEmision.UseVisualStyleBackColor = true;
            this.chkCambiarFechaPuntoEmision.CheckedChanged += new System.EventHandler(this.chkCambiarPuntoEmision_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(460, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 325;
            this.label3.Text = "Serie";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Enabled = false;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(444, 38);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(81, 13);
            this.label34.TabIndex = 324;
            this.label34.Text = "Pto. Emision:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.Enabled = false;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(444, 54);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(136, 21);
            this.cboPuntosEmision.TabIndex = 323;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // txtSerieNuevo
            // 
            this.txtSerieNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieNuevo.AutoSelectText = true;
            this.txtSerieNuevo.AutoTab = true;
            this.txtSerieNuevo.BackColor = System.Drawing.Color.White;
            this.txtSerieNuevo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieNuevo.Location = new System.Drawing.Point(463, 105);
            this.txtSerieNuevo.Mask = "999999";
            this.txtSerieNuevo.Name = "txtSerieNuevo";
            this.txtSerieNuevo.Size = new System.Drawing.Size(49, 20);
            this.txtSerieNuevo.TabIndex = 293;
            this.txtSerieNuevo.Text = "001001";
            // 
            // txtAutorizacionNuevo
            // 
            this.txtAutorizacionNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutorizacionNuevo.AutoTab = true;
            this.txtAutorizacionNuevo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAutorizacionNuevo.Location = new System.Drawing.Point(10, 105);
            this.txtAutorizacionNuevo.Name = "txtAutorizacionNuevo";
            this.txtAutorizacionNuevo.Size = new System.Drawing.Size(448, 20);
            this.txtAutorizacionNuevo.TabIndex = 295;
            // 
            // txtNumeroNuevo
            // 
            this.txtNumeroNuevo.AcceptsReturn = true;
            this.txtNumeroNuevo.AllowNegative = true;
            this.txtNumeroNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroNuevo.AutoSelectText = true;
            this.txtNumeroNuevo.AutoTab = true;
            this.txtNumeroNuevo.BackColor = System.Drawing.Color.White;
            this.txtNumeroNuevo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroNuevo.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroNuevo.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroNuevo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroNuevo.Location = new System.Drawing.Point(517, 105);
            this.txtNumeroNuevo.MaxLength = 9;
            this.txtNumeroNuevo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroNuevo.Name = "txtNumeroNuevo";
            this.txtNumeroNuevo.NumericPrecision = 50;
            this.txtNumeroNuevo.NumericScaleOnFocus = 0;
            this.txtNumeroNuevo.NumericScaleOnLostFocus = 0;
            this.txtNumeroNuevo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroNuevo.Size = new System.Drawing.Size(81, 20);
            this.txtNumeroNuevo.TabIndex = 3;
            this.txtNumeroNuevo.Text = "0";
            this.txtNumeroNuevo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroNuevo.ZeroIsValid = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(517, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 294;
            this.label6.Text = "Número";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 289;
            this.label4.Text = "Autorización";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtNumeroActual);
            this.groupBox1.Controls.Add(this.btnBuscar);
            this.groupBox1.Controls.Add(this.txtSerieActual);
            this.groupBox1.Controls.Add(this.cboDocumentos);
            this.groupBox1.Location = new System.Drawing.Point(410, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 94);
            this.groupBox1.TabIndex = 293;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Documento";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtNumeroActual
            // 
            this.txtNumeroActual.AcceptsReturn = true;
            this.txtNumeroActual.AllowNegative = true;
            this.txtNumeroActual.AutoSelectText = true;
            this.txtNumeroActual.AutoTab = true;
            this.txtNumeroActual.BackColor = System.Drawing.Color.White;
            this.txtNumeroActual.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroActual.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroActual.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.Location = new System.Drawing.Point(67, 55);
            this.txtNumeroActual.MaxLength = 9;
            this.txtNumeroActual.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroActual.Name = "txtNumeroActual";
            this.txtNumeroActual.NumericPrecision = 50;
            this.txtNumeroActual.NumericScaleOnFocus = 0;
            this.txtNumeroActual.NumericScaleOnLostFocus = 0;
            this.txtNumeroActual.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroActual.Size = new System.Drawing.Size(103, 20);
            this.txtNumeroActual.TabIndex = 1;
            this.txtNumeroActual.Text = "0";
            this.txtNumeroActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroActual.ZeroIsValid = true;
            this.txtNumeroActual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroActual_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(176, 52);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar.TabIndex = 292;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtSerieActual
            // 
            this.txtSerieActual.AutoSelectText = true;
            this.txtSerieActual.AutoTab = true;
            this.txtSerieActual.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieActual.Location = new System.Drawing.Point(13, 55);
            this.txtSerieActual.Mask = "999999";
            this.txtSerieActual.Name = "txtSerieActual";
            this.txtSerieActual.Size = new System.Drawing.Size(49, 20);
            this.txtSerieActual.TabIndex = 0;
            this.txtSerieActual.Text = "001001";
            // 
            // cboDocumentos
            // 
            this.cboDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDocumentos.AutoTab = true;
            this.cboDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentos.FormattingEnabled = true;
            this.cboDocumentos.Location = new System.Drawing.Point(12, 25);
            this.cboDocumentos.Name = "cboDocumentos";
            this.cboDocumentos.Size = new System.Drawing.Size(188, 21);
            this.cboDocumentos.TabIndex = 13;
            this.cboDocumentos.TabStop = false;
            this.cboDocumentos.SelectedIndexChanged += new System.EventHandler(this.cboDocumentos_SelectedIndexChanged);
            // 
            // chkLiquidacionesElectronicas
            // 
            this.chkLiquidacionesElectronicas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLiquidacionesElectronicas.AutoSize = true;
            this.chkLiquidacionesElectronicas.Enabled = false;
            this.chkLiquidacionesElectronicas.Location = new System.Drawing.Point(123, 302);
            this.chkLiquidacionesElectronicas.Name = "chkLiquidacionesElectronicas";
            this.chkLiquidacionesElectronicas.Size = new System.Drawing.Size(152, 17);
            this.chkLiquidacionesElectronicas.TabIndex = 297;
            this.chkLiquidacionesElectronicas.Text = "Liquidaciones Electrónicas";
            this.chkLiquidacionesElectronicas.UseVisualStyleBackColor = true;
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerDocumento.Enabled = false;
            this.btnVerDocumento.Location = new System.Drawing.Point(14, 297);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(103, 25);
            this.btnVerDocumento.TabIndex = 298;
            this.btnVerDocumento.Text = "&Ver Documento";
            this.btnVerDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // frmEdicionNumeroDocuentoDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 330);
            this.Controls.Add(this.btnVerDocumento);
            this.Controls.Add(this.chkLiquidacionesElectronicas);
            this.Controls.Add(this.grpNumeracion);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmEdicionNumeroDocuentoDocumentos";
            this.Text = "Numeración de Documentos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpNumeracion.ResumeLayout(false);
            this.grpNumeracion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumentos;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroActual;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroNuevo;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieActual;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.GroupBox grpNumeracion;
        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionNuevo;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieNuevo;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarFechaPuntoEmision;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.CheckBox chkLiquidacionesElectronicas;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
    }
}
