namespace Ixmezo
{
    internal partial class Login
    {
        private System.ComponentModel.IContainer components = null;

        private Ixmezo.Winforms.Controles.CheckBox chkEnabledServer;
        private Ixmezo.Winforms.Controles.CheckBox chkEnablePuerto;
        private Ixmezo.Winforms.Controles.TextBox txtUsuario;
        private Ixmezo.Winforms.Controles.Label lblUsuario;
        private Ixmezo.Winforms.Controles.TextBox txtPassword;
        private Ixmezo.Winforms.Controles.Label lblPassword;
        private Ixmezo.Winforms.Controles.TextBox txtPuerto;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private System.Windows.Forms.Label lblTerminosLicencia;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label lblCopyRigth;
        private Ixmezo.Winforms.Controles.Button btnAyuda;
        private Ixmezo.Winforms.Controles.CheckBox chkMostrarContraseña;
        private Ixmezo.Winforms.Controles.Label lblDirectorio;
        private Ixmezo.Winforms.Controles.TextBox txtServer;
        private System.Windows.Forms.Label lblVersion;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.txtPassword = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPuerto = new Ixmezo.Winforms.Controles.TextBox();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.lblPassword = new Ixmezo.Winforms.Controles.Label();
            this.lblUsuario = new Ixmezo.Winforms.Controles.Label();
            this.txtUsuario = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.chkEnabledServer = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkEnablePuerto = new Ixmezo.Winforms.Controles.CheckBox();
            this.lblTerminosLicencia = new System.Windows.Forms.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.lblCopyRigth = new Ixmezo.Winforms.Controles.Label();
            this.btnAyuda = new Ixmezo.Winforms.Controles.Button();
            this.chkMostrarContraseña = new Ixmezo.Winforms.Controles.CheckBox();
            this.lblDirectorio = new Ixmezo.Winforms.Controles.Label();
            this.txtServer = new Ixmezo.Winforms.Controles.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPassword.Location = new System.Drawing.Point(600, 219);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(120, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPasswordKeyDown);
            // 
            // txtPuerto
            // 
            this.txtPuerto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPuerto.AutoTab = true;
            this.txtPuerto.BackColor = System.Drawing.Color.White;
            this.txtPuerto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPuerto.Enabled = false;
            this.txtPuerto.ForeColor = System.Drawing.Color.Black;
            this.txtPuerto.Location = new System.Drawing.Point(643, 49);
            this.txtPuerto.Name = "txtPuerto";
            this.txtPuerto.Size = new System.Drawing.Size(50, 20);
            this.txtPuerto.TabIndex = 81;
            this.txtPuerto.Text = "33060";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.Location = new System.Drawing.Point(640, 277);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.ForeColor = System.Drawing.Color.Yellow;
            this.lblPassword.Location = new System.Drawing.Point(531, 222);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 13);
            this.lblPassword.TabIndex = 71;
            this.lblPassword.Text = "Contraseña:";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.ForeColor = System.Drawing.Color.Yellow;
            this.lblUsuario.Location = new System.Drawing.Point(494, 196);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(101, 13);
            this.lblUsuario.TabIndex = 70;
            this.lblUsuario.Text = "Nombre de Usuario:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtUsuario.AutoTab = true;
            this.txtUsuario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtUsuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtUsuario.Location = new System.Drawing.Point(600, 193);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(120, 20);
            this.txtUsuario.TabIndex = 0;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAceptar.BackColor = System.Drawing.SystemColors.Control;
            this.btnAceptar.Location = new System.Drawing.Point(556, 277);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "&Conectar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // chkEnabledServer
            // 
            this.chkEnabledServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkEnabledServer.AutoSize = true;
            this.chkEnabledServer.BackColor = System.Drawing.Color.Transparent;
            this.chkEnabledServer.ForeColor = System.Drawing.Color.White;
            this.chkEnabledServer.Location = new System.Drawing.Point(426, 26);
            this.chkEnabledServer.Name = "chkEnabledServer";
            this.chkEnabledServer.Size = new System.Drawing.Size(140, 17);
            this.chkEnabledServer.TabIndex = 76;
            this.chkEnabledServer.TabStop = false;
            this.chkEnabledServer.Text = "Nombre/IP del Servidor:";
            this.chkEnabledServer.UseVisualStyleBackColor = false;
            this.chkEnabledServer.CheckedChanged += new System.EventHandler(this.ChkEnabledServerCheckedChanged);
            // 
            // chkEnablePuerto
            // 
            this.chkEnablePuerto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkEnablePuerto.AutoSize = true;
            this.chkEnablePuerto.BackColor = System.Drawing.Color.Transparent;
            this.chkEnablePuerto.ForeColor = System.Drawing.Color.White;
            this.chkEnablePuerto.Location = new System.Drawing.Point(578, 52);
            this.chkEnablePuerto.Name = "chkEnablePuerto";
            this.chkEnablePuerto.Size = new System.Drawing.Size(60, 17);
            this.chkEnablePuerto.TabIndex = 77;
            this.chkEnablePuerto.TabStop = false;
            this.chkEnablePuerto.Text = "Puerto:";
            this.chkEnablePuerto.UseVisualStyleBackColor = false;
            this.chkEnablePuerto.CheckedChanged += new System.EventHandler(this.ChkEnablePuertoCheckedChanged);
            // 
            // lblTerminosLicencia
            // 
            this.lblTerminosLicencia.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblTerminosLicencia.AutoSize = true;
            this.lblTerminosLicencia.BackColor = System.Drawing.Color.Transparent;
            this.lblTerminosLicencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTerminosLicencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminosLicencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblTerminosLicencia.Location = new System.Drawing.Point(26, 270);
            this.lblTerminosLicencia.Name = "lblTerminosLicencia";
            this.lblTerminosLicencia.Size = new System.Drawing.Size(271, 13);
            this.lblTerminosLicencia.TabIndex = 82;
            this.lblTerminosLicencia.Text = "Ver términos de licencia para software de Torrono S.A.";
            this.lblTerminosLicencia.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTerminosLicencia.Click += new System.EventHandler(this.lblTerminosLicencia_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Location = new System.Drawing.Point(26, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 91);
            this.label1.TabIndex = 83;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCopyRigth
            // 
            this.lblCopyRigth.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCopyRigth.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyRigth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRigth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCopyRigth.Location = new System.Drawing.Point(26, 227);
            this.lblCopyRigth.Name = "lblCopyRigth";
            this.lblCopyRigth.Size = new System.Drawing.Size(246, 39);
            this.lblCopyRigth.TabIndex = 84;
            this.lblCopyRigth.Text = "Torrono S.A.\r\nTodos los derechos reservados @anio \r\nwww.torrono.example";
            this.lblCopyRigth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAyuda
            // 
            this.btnAyuda.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAyuda.BackColor = System.Drawing.SystemColors.Control;
            this.btnAyuda.Image = ((System.Drawing.Image)(resources.GetObject("btnAyuda.Image")));
            this.btnAyuda.Location = new System.Drawing.Point(697, 47);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(23, 23);
            this.btnAyuda.TabIndex = 4;
            this.btnAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click_1);
            // 
            // chkMostrarContraseña
            // 
            this.chkMostrarContraseña.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkMostrarContraseña.AutoSize = true;
            this.chkMostrarContraseña.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarContraseña.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMostrarContraseña.ForeColor = System.Drawing.Color.White;
            this.chkMostrarContraseña.Location = new System.Drawing.Point(599, 245);
            this.chkMostrarContraseña.Name = "chkMostrarContraseña";
            this.chkMostrarContraseña.Size = new System.Drawing.Size(121, 17);
            this.chkMostrarContraseña.TabIndex = 86;
            this.chkMostrarContraseña.TabStop = false;
            this.chkMostrarContraseña.Text = "Mostrar Contraseña:";
            this.chkMostrarContraseña.UseVisualStyleBackColor = false;
            this.chkMostrarContraseña.CheckedChanged += new System.EventHandler(this.chkMostrarContraseña_CheckedChanged);
            // 
            // lblDirectorio
            // 
            this.lblDirectorio.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDirectorio.AutoSize = true;
            this.lblDirectorio.BackColor = System.Drawing.Color.Transparent;
            this.lblDirectorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDirectorio.Location = new System.Drawing.Point(26, 289);
            this.lblDirectorio.Name = "lblDirectorio";
            this.lblDirectorio.Size = new System.Drawing.Size(55, 13);
            this.lblDirectorio.TabIndex = 87;
            this.lblDirectorio.Text = "Directorio:";
            this.lblDirectorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServer
            // 
            this.txtServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtServer.AutoTab = true;
            this.txtServer.BackColor = System.Drawing.Color.White;
            this.txtServer.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtServer.Enabled = false;
            this.txtServer.ForeColor = System.Drawing.Color.Black;
            this.txtServer.Location = new System.Drawing.Point(570, 24);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(150, 20);
            this.txtServer.TabIndex = 3;
            this.txtServer.TabStop = false;
            this.txtServer.Text = "Develop";
            this.txtServer.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            this.txtServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServer_KeyDown);
            this.txtServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServer_KeyPress);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblVersion.Location = new System.Drawing.Point(35, 74);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(223, 13);
            this.lblVersion.TabIndex = 88;
            this.lblVersion.Text = "Versión: 3.0.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVersion.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(740, 320);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDirectorio);
            this.Controls.Add(this.chkMostrarContraseña);
            this.Controls.Add(this.btnAyuda);
            this.Controls.Add(this.lblCopyRigth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTerminosLicencia);
            this.Controls.Add(this.txtPuerto);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.chkEnabledServer);
            this.Controls.Add(this.chkEnablePuerto);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Torrono® ERP";
            this.Load += new System.EventHandler(this.LoginLoad);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
