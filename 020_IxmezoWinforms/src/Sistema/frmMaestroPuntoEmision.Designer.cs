namespace Ixmezo.Winforms.Sistema
{
    partial class frmMaestroPuntoEmision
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnnueva = new Ixmezo.Winforms.Controles.Button();
            this.btnmodificar = new Ixmezo.Winforms.Controles.Button();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiReiniciarPassword = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.cboEstablecimientos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcComprobantesElectronicos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcLiquidacionElectronica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(10, 8);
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
            this.label1.Location = new System.Drawing.Point(32, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Puntos de Emision";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(32, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 32);
            this.label2.TabIndex = 2;
            this.label2.Text = "Esta opción le permite configurar los puntos de Emision  del sistema.";
            // 
            // btnnueva
            // 
            this.btnnueva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnnueva.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.btnnueva.Location = new System.Drawing.Point(442, 15);
            this.btnnueva.Name = "btnnueva";
            this.btnnueva.Size = new System.Drawing.Size(70, 45);
            this.btnnueva.TabIndex = 3;
            this.btnnueva.Text = "&Crear";
            this.btnnueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnnueva.UseVisualStyleBackColor = true;
            this.btnnueva.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnmodificar
            // 
            this.btnmodificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmodificar.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca_Texto;
            this.btnmodificar.Location = new System.Drawing.Point(518, 15);
            this.btnmodificar.Name = "btnmodificar";
            this.btnmodificar.Size = new System.Drawing.Size(70, 45);
            this.btnmodificar.TabIndex = 4;
            this.btnmodificar.Text = "&Modificar";
            this.btnmodificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnmodificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnmodificar.UseVisualStyleBackColor = true;
            this.btnmodificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiReiniciarPassword,
            this.tsiModificar,
            this.tsiEliminar});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(168, 70);
            // 
            // tsiReiniciarPassword
            // 
            this.tsiReiniciarPassword.Name = "tsiReiniciarPassword";
            this.tsiReiniciarPassword.Size = new System.Drawing.Size(167, 22);
            this.tsiReiniciarPassword.Text = "Borrar contraseña";
            this.tsiReiniciarPassword.Click += new System.EventHandler(this.ReiniciarPassword_Click);
            // 
            // tsiModificar
            // 
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new System.Drawing.Size(167, 22);
            this.tsiModificar.Text = "&Modificar";
            this.tsiModificar.Click += new System.EventHandler(this.tsiModificar_Click);
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new System.Drawing.Size(167, 22);
            this.tsiEliminar.Text = "&Eliminar";
            this.tsiEliminar.Click += new System.EventHandler(this.tsiEliminar_Click);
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
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.grcNumero,
            this.nombre,
            this.grcAlias,
            this.grcComprobantesElectronicos,
            this.grcLiquidacionElectronica,
            this.grcEstado});
            this.grdDetalle.ContextMenuStrip = this.contextMenuGrid;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(0, 93);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(600, 225);
            this.grdDetalle.TabIndex = 75;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEstablecimientos.AutoTab = false;
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(290, 66);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(298, 21);
            this.cboEstablecimientos.TabIndex = 137;
            this.cboEstablecimientos.SelectedIndexChanged += new System.EventHandler(this.cboEstablecimientos_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(200, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 136;
            this.label4.Text = "Establecimiento:";
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.FillWeight = 30F;
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Codigo.Width = 46;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.Width = 69;
            // 
            // nombre
            // 
            this.nombre.DataPropertyName = "Nombre";
            this.nombre.FillWeight = 70F;
            this.nombre.HeaderText = "Nombre";
            this.nombre.Name = "nombre";
            this.nombre.ReadOnly = true;
            this.nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nombre.Width = 50;
            // 
            // grcAlias
            // 
            this.grcAlias.DataPropertyName = "Alias";
            this.grcAlias.HeaderText = "Alias";
            this.grcAlias.Name = "grcAlias";
            this.grcAlias.ReadOnly = true;
            this.grcAlias.Width = 54;
            // 
            // grcComprobantesElectronicos
            // 
            this.grcComprobantesElectronicos.DataPropertyName = "ComprobantesElectronicos";
            this.grcComprobantesElectronicos.HeaderText = "Comprobantes Electrónicos";
            this.grcComprobantesElectronicos.Name = "grcComprobantesElectronicos";
            this.grcComprobantesElectronicos.ReadOnly = true;
            this.grcComprobantesElectronicos.Width = 147;
            // 
            // grcLiquidacionElectronica
            // 
            this.grcLiquidacionElectronica.DataPropertyName = "LiquidacionElectronica";
            this.grcLiquidacionElectronica.HeaderText = "Liquidación Electrónica";
            this.grcLiquidacionElectronica.Name = "grcLiquidacionElectronica";
            this.grcLiquidacionElectronica.ReadOnly = true;
            this.grcLiquidacionElectronica.Width = 130;
            // 
            // grcEstado
            // 
            this.grcEstado.DataPropertyName = "Estado";
            this.grcEstado.HeaderText = "Estado";
            this.grcEstado.Name = "grcEstado";
            this.grcEstado.ReadOnly = true;
            this.grcEstado.Width = 65;
            // 
            // frmMaestroPuntoEmision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 318);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnmodificar);
            this.Controls.Add(this.btnnueva);
            this.Controls.Add(this.label2);
            this.Name = "frmMaestroPuntoEmision";
            this.TabText = "Puntos de Emision";
            this.Text = "Puntos de Emision";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Collections.Generic.List<Entidades.PuntoEmision> _PuntoEmisions;
        private Controles.ToolStripMenuItem tsiReiniciarPassword;
        private Controles.DataGridView grdDetalle;
        private Controles.ToolStripMenuItem tsiEliminar;
        private Controles.ToolStripMenuItem tsiModificar;
        private Controles.ContextMenuStrip contextMenuGrid;
        private Controles.Button btnnueva;
        private Controles.Button btnmodificar;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.ComboBox cboEstablecimientos;
        private Ixmezo.Winforms.Controles.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumero;
        private Controles.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcComprobantesElectronicos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLiquidacionElectronica;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstado;
    }
}
