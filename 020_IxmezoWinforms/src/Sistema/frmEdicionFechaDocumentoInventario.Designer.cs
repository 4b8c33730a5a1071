namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionFechaDocumentoInventario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionFechaDocumentoInventario));
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtNumeroActual = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerieActual = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.cboDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.grpFechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtIndice = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtFechaDocumento = new Ixmezo.Winforms.Controles.DateBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpFechas.SuspendLayout();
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
            this.label2.Text = "Esta ventana le permitirá editar la fecha del documento inventario.";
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
            this.btnGuardar.Location = new System.Drawing.Point(364, 309);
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
            this.btnCerrar.Location = new System.Drawing.Point(450, 309);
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
            this.label5.Size = new System.Drawing.Size(223, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Editar fecha del documento inventario";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtFechaDocumento);
            this.groupBox1.Controls.Add(this.txtNumeroActual);
            this.groupBox1.Controls.Add(this.btnBuscar);
            this.groupBox1.Controls.Add(this.txtSerieActual);
            this.groupBox1.Controls.Add(this.cboDocumentos);
            this.groupBox1.Location = new System.Drawing.Point(232, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(299, 94);
            this.groupBox1.TabIndex = 293;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Documento";
            // 
            // txtNumeroActual
            // 
            this.txtNumeroActual.AcceptsReturn = true;
            this.txtNumeroActual.AllowNegative = true;
            this.txtNumeroActual.AutoSelectText = true;
            this.txtNumeroActual.AutoTab = true;
            this.txtNumeroActual.BackColor = System.Drawing.Color.White;
            this.txtNumeroActual.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroActual.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.Location = new System.Drawing.Point(70, 57);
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
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(179, 54);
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
            this.txtSerieActual.Location = new System.Drawing.Point(16, 57);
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
            this.cboDocumentos.Location = new System.Drawing.Point(46, 27);
            this.cboDocumentos.Name = "cboDocumentos";
            this.cboDocumentos.Size = new System.Drawing.Size(240, 21);
            this.cboDocumentos.TabIndex = 13;
            this.cboDocumentos.TabStop = false;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(83, 30);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 294;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(37, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 295;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpFechas
            // 
            this.grpFechas.Controls.Add(this.label3);
            this.grpFechas.Controls.Add(this.txtIndice);
            this.grpFechas.Controls.Add(this.txtFechaEmision);
            this.grpFechas.Controls.Add(this.label6);
            this.grpFechas.Location = new System.Drawing.Point(114, 167);
            this.grpFechas.Name = "grpFechas";
            this.grpFechas.Size = new System.Drawing.Size(322, 74);
            this.grpFechas.TabIndex = 298;
            this.grpFechas.TabStop = false;
            this.grpFechas.Text = "Fecha Kardex";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(165, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 297;
            this.label3.Text = "Indice:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIndice
            // 
            this.txtIndice.AcceptsReturn = true;
            this.txtIndice.AllowNegative = true;
            this.txtIndice.AutoSelectText = true;
            this.txtIndice.AutoTab = true;
            this.txtIndice.BackColor = System.Drawing.Color.White;
            this.txtIndice.EnterFocusColor = System.Drawing.Color.White;
            this.txtIndice.ForeColor = System.Drawing.Color.Black;
            this.txtIndice.LeaveFocusColor = System.Drawing.Color.White;
            this.txtIndice.Location = new System.Drawing.Point(209, 30);
            this.txtIndice.MaxLength = 9;
            this.txtIndice.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIndice.Name = "txtIndice";
            this.txtIndice.NumericPrecision = 50;
            this.txtIndice.NumericScaleOnFocus = 0;
            this.txtIndice.NumericScaleOnLostFocus = 0;
            this.txtIndice.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIndice.Size = new System.Drawing.Size(68, 20);
            this.txtIndice.TabIndex = 296;
            this.txtIndice.Text = "0";
            this.txtIndice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIndice.ZeroIsValid = true;
            // 
            // txtFechaDocumento
            // 
            this.txtFechaDocumento.AutoSelectText = true;
            this.txtFechaDocumento.AutoTab = true;
            this.txtFechaDocumento.BackColor = System.Drawing.SystemColors.Info;
            this.txtFechaDocumento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDocumento.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDocumento.Location = new System.Drawing.Point(210, 57);
            this.txtFechaDocumento.Mask = "00/00/0000";
            this.txtFechaDocumento.Name = "txtFechaDocumento";
            this.txtFechaDocumento.PromptChar = ' ';
            this.txtFechaDocumento.ReadOnly = true;
            this.txtFechaDocumento.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDocumento.TabIndex = 295;
            this.txtFechaDocumento.TabStop = false;
            this.txtFechaDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmEdicionFechaDocumentoInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 342);
            this.Controls.Add(this.grpFechas);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionFechaDocumentoInventario";
            this.Text = "Editar fecha del documento inventario";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpFechas.ResumeLayout(false);
            this.grpFechas.PerformLayout();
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
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieActual;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.GroupBox grpFechas;
        public Ixmezo.Winforms.Controles.NumericBox txtIndice;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDocumento;
    }
}
