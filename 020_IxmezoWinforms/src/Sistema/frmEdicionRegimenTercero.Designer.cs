namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionRegimenTercero
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; otro valor false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.cboSustentosTributarios = new Ixmezo.Winforms.Controles.ComboBox();
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoProveedor = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.cboClaseContribuyente = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboNegocioPopular = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblNegocioPopular = new Ixmezo.Winforms.Controles.Label();
            this.chkClaseContribuyente = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkSustentoTributario = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            this.contextMenuGrid.SuspendLayout();
            this.SuspendLayout();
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
            this.tsiModificar.Enabled = false;
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new System.Drawing.Size(125, 22);
            this.tsiModificar.Text = "&Modificar";
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Enabled = false;
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new System.Drawing.Size(125, 22);
            this.tsiEliminar.Text = "&Eliminar";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(519, 199);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 12;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // cboSustentosTributarios
            // 
            this.cboSustentosTributarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSustentosTributarios.AutoTab = false;
            this.cboSustentosTributarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSustentosTributarios.Enabled = false;
            this.cboSustentosTributarios.FormattingEnabled = true;
            this.cboSustentosTributarios.Location = new System.Drawing.Point(136, 111);
            this.cboSustentosTributarios.Name = "cboSustentosTributarios";
            this.cboSustentosTributarios.Size = new System.Drawing.Size(463, 21);
            this.cboSustentosTributarios.TabIndex = 167;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(47, 140);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(83, 13);
            this.label30.TabIndex = 169;
            this.label30.Text = "Tipo Proveedor:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoProveedor
            // 
            this.cboTipoProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTipoProveedor.AutoTab = false;
            this.cboTipoProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoProveedor.FormattingEnabled = true;
            this.cboTipoProveedor.Location = new System.Drawing.Point(136, 136);
            this.cboTipoProveedor.Name = "cboTipoProveedor";
            this.cboTipoProveedor.Size = new System.Drawing.Size(433, 21);
            this.cboTipoProveedor.TabIndex = 168;
            this.cboTipoProveedor.SelectedIndexChanged += new System.EventHandler(this.cboTipoProveedor_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(83, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 173;
            this.label4.Text = "Nombre:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = true;
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre.AutoTab = true;
            this.txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre.Location = new System.Drawing.Point(136, 60);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(463, 20);
            this.txtNombre.TabIndex = 172;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(136, 35);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(140, 20);
            this.txtIdentificacion.TabIndex = 171;
            this.txtIdentificacion.Text = "9999999999999";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(59, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 174;
            this.label15.Text = "Cédula/RUC:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboClaseContribuyente
            // 
            this.cboClaseContribuyente.AutoTab = false;
            this.cboClaseContribuyente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClaseContribuyente.Enabled = false;
            this.cboClaseContribuyente.FormattingEnabled = true;
            this.cboClaseContribuyente.Items.AddRange(new object[] {
            "OTROS",
            "RISE",
            "ESPECIAL",
            "RIMPE",
            "RIMPE_NEGOCIO_POPULAR"});
            this.cboClaseContribuyente.Location = new System.Drawing.Point(136, 85);
            this.cboClaseContribuyente.Name = "cboClaseContribuyente";
            this.cboClaseContribuyente.Size = new System.Drawing.Size(221, 21);
            this.cboClaseContribuyente.TabIndex = 176;
            this.cboClaseContribuyente.TabStop = false;
            // 
            // cboNegocioPopular
            // 
            this.cboNegocioPopular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboNegocioPopular.AutoTab = false;
            this.cboNegocioPopular.BackColor = System.Drawing.Color.White;
            this.cboNegocioPopular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNegocioPopular.Enabled = false;
            this.cboNegocioPopular.ForeColor = System.Drawing.Color.Black;
            this.cboNegocioPopular.FormattingEnabled = true;
            this.cboNegocioPopular.Location = new System.Drawing.Point(136, 163);
            this.cboNegocioPopular.Name = "cboNegocioPopular";
            this.cboNegocioPopular.Size = new System.Drawing.Size(40, 21);
            this.cboNegocioPopular.TabIndex = 177;
            this.cboNegocioPopular.TabStop = false;
            // 
            // lblNegocioPopular
            // 
            this.lblNegocioPopular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNegocioPopular.AutoSize = true;
            this.lblNegocioPopular.Location = new System.Drawing.Point(41, 166);
            this.lblNegocioPopular.Name = "lblNegocioPopular";
            this.lblNegocioPopular.Size = new System.Drawing.Size(89, 13);
            this.lblNegocioPopular.TabIndex = 178;
            this.lblNegocioPopular.Text = "Negocio Popular:";
            // 
            // chkClaseContribuyente
            // 
            this.chkClaseContribuyente.AutoSize = true;
            this.chkClaseContribuyente.Location = new System.Drawing.Point(8, 88);
            this.chkClaseContribuyente.Name = "chkClaseContribuyente";
            this.chkClaseContribuyente.Size = new System.Drawing.Size(123, 17);
            this.chkClaseContribuyente.TabIndex = 180;
            this.chkClaseContribuyente.Text = "Clase Contribuyente:";
            this.chkClaseContribuyente.UseVisualStyleBackColor = true;
            this.chkClaseContribuyente.CheckedChanged += new System.EventHandler(this.chkClaseContribuyente_CheckedChanged);
            // 
            // chkSustentoTributario
            // 
            this.chkSustentoTributario.AutoSize = true;
            this.chkSustentoTributario.Location = new System.Drawing.Point(12, 114);
            this.chkSustentoTributario.Name = "chkSustentoTributario";
            this.chkSustentoTributario.Size = new System.Drawing.Size(118, 17);
            this.chkSustentoTributario.TabIndex = 181;
            this.chkSustentoTributario.Text = "Sustento Tributario:";
            this.chkSustentoTributario.UseVisualStyleBackColor = true;
            this.chkSustentoTributario.CheckedChanged += new System.EventHandler(this.chkSustentoTributario_CheckedChanged);
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarTercero.ImagePadding = 2;
            this.btnModificarTercero.Location = new System.Drawing.Point(575, 135);
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Size = new System.Drawing.Size(24, 24);
            this.btnModificarTercero.TabIndex = 340;
            this.btnModificarTercero.Text = "...";
            this.btnModificarTercero.UseVisualStyleBackColor = true;
            this.btnModificarTercero.TabStop = false;
            this.btnModificarTercero.Click += new System.EventHandler(this.btnModificarTercero_Click);
            // 
            // frmEdicionRegimenTercero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 232);
            this.Controls.Add(this.btnModificarTercero);
            this.Controls.Add(this.chkSustentoTributario);
            this.Controls.Add(this.chkClaseContribuyente);
            this.Controls.Add(this.cboNegocioPopular);
            this.Controls.Add(this.lblNegocioPopular);
            this.Controls.Add(this.cboClaseContribuyente);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cboSustentosTributarios);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.cboTipoProveedor);
            this.Controls.Add(this.btnGuardar);
            this.Name = "frmEdicionRegimenTercero";
            this.TabText = "Editar Régimen";
            this.Text = "Editar Régimen";
            this.contextMenuGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.ComboBox cboSustentosTributarios;
        private Ixmezo.Winforms.Controles.Label label30;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoProveedor;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.ComboBox cboClaseContribuyente;
        private Ixmezo.Winforms.Controles.ComboBox cboNegocioPopular;
        private Ixmezo.Winforms.Controles.Label lblNegocioPopular;
        private Ixmezo.Winforms.Controles.CheckBox chkClaseContribuyente;
        private Ixmezo.Winforms.Controles.CheckBox chkSustentoTributario;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
    }
}
