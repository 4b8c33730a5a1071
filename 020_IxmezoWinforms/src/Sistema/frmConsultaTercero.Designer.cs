namespace Ixmezo.Negocio.Winforms
{
    partial class frmConsultaTercero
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

        private void InitializeComponent()
        {
            this.txtCadena = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.codigopro = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.nombrepro = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.ruccipro = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.NombreComercial = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contacto_ter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtContacto = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNombreComercial = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtRucCi = new Ixmezo.Winforms.Controles.RadioButton();
            this.menuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.teclasToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiCodigo = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiRUC = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiNombre = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiNombreComercial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiContacto = new System.Windows.Forms.ToolStripMenuItem();
            this.rbtCodigoVendedor = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtCodigoRecaudador = new Ixmezo.Winforms.Controles.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCadena
            // 
            this.txtCadena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCadena.AutoTab = false;
            this.txtCadena.Location = new System.Drawing.Point(5, 74);
            this.txtCadena.Name = "txtCadena";
            this.txtCadena.Size = new System.Drawing.Size(674, 20);
            this.txtCadena.TabIndex = 1;
            this.txtCadena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCadena_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(686, 71);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 25);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.TabStop = false;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.BtnBuscar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(687, 301);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Enabled = false;
            this.btnAceptar.Location = new System.Drawing.Point(601, 301);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.TabStop = false;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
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
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigopro,
            this.nombrepro,
            this.ruccipro,
            this.NombreComercial,
            this.contacto_ter});
            this.grdDetalle.Enabled = false;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdDetalle.Location = new System.Drawing.Point(0, 100);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(772, 195);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // codigopro
            // 
            this.codigopro.DataPropertyName = "Codigo";
            this.codigopro.FillWeight = 65F;
            this.codigopro.HeaderText = "Código";
            this.codigopro.Name = "codigopro";
            this.codigopro.ReadOnly = true;
            this.codigopro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nombrepro
            // 
            this.nombrepro.DataPropertyName = "Nombre";
            this.nombrepro.HeaderText = "Nombre";
            this.nombrepro.Name = "nombrepro";
            this.nombrepro.ReadOnly = true;
            this.nombrepro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ruccipro
            // 
            this.ruccipro.DataPropertyName = "Identificacion";
            this.ruccipro.FillWeight = 60F;
            this.ruccipro.HeaderText = "RUC/CI";
            this.ruccipro.Name = "ruccipro";
            this.ruccipro.ReadOnly = true;
            this.ruccipro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NombreComercial
            // 
            this.NombreComercial.DataPropertyName = "NombreComercial";
            this.NombreComercial.HeaderText = "Nombre Comercial";
            this.NombreComercial.Name = "NombreComercial";
            this.NombreComercial.ReadOnly = true;
            this.NombreComercial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contacto_ter
            // 
            this.contacto_ter.DataPropertyName = "Contacto";
            this.contacto_ter.HeaderText = "Contacto";
            this.contacto_ter.Name = "contacto_ter";
            this.contacto_ter.ReadOnly = true;
            this.contacto_ter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtCodigoRecaudador);
            this.groupBox1.Controls.Add(this.rbtCodigoVendedor);
            this.groupBox1.Controls.Add(this.rbtContacto);
            this.groupBox1.Controls.Add(this.rbtNombreComercial);
            this.groupBox1.Controls.Add(this.rbtCodigo);
            this.groupBox1.Controls.Add(this.rbtNombre);
            this.groupBox1.Controls.Add(this.rbtRucCi);
            this.groupBox1.Location = new System.Drawing.Point(7, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 56);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar Por";
            // 
            // rbtContacto
            // 
            this.rbtContacto.AutoSize = true;
            this.rbtContacto.Location = new System.Drawing.Point(393, 24);
            this.rbtContacto.Name = "rbtContacto";
            this.rbtContacto.Size = new System.Drawing.Size(89, 17);
            this.rbtContacto.TabIndex = 4;
            this.rbtContacto.Text = "Contacto (F9)";
            this.rbtContacto.UseVisualStyleBackColor = true;
            this.rbtContacto.CheckedChanged += new System.EventHandler(this.rbtContacto_CheckedChanged);
            // 
            // rbtNombreComercial
            // 
            this.rbtNombreComercial.AutoSize = true;
            this.rbtNombreComercial.Location = new System.Drawing.Point(277, 24);
            this.rbtNombreComercial.Name = "rbtNombreComercial";
            this.rbtNombreComercial.Size = new System.Drawing.Size(110, 17);
            this.rbtNombreComercial.TabIndex = 3;
            this.rbtNombreComercial.Text = "Nombre Com. (F8)";
            this.rbtNombreComercial.UseVisualStyleBackColor = true;
            this.rbtNombreComercial.CheckedChanged += new System.EventHandler(this.rbtNombreComercial_CheckedChanged);
            // 
            // rbtCodigo
            // 
            this.rbtCodigo.AutoSize = true;
            this.rbtCodigo.Location = new System.Drawing.Point(7, 24);
            this.rbtCodigo.Name = "rbtCodigo";
            this.rbtCodigo.Size = new System.Drawing.Size(79, 17);
            this.rbtCodigo.TabIndex = 2;
            this.rbtCodigo.Text = "Código (F5)";
            this.rbtCodigo.UseVisualStyleBackColor = true;
            this.rbtCodigo.CheckedChanged += new System.EventHandler(this.rbtCodigo_CheckedChanged);
            // 
            // rbtNombre
            // 
            this.rbtNombre.AutoSize = true;
            this.rbtNombre.Location = new System.Drawing.Point(185, 24);
            this.rbtNombre.Name = "rbtNombre";
            this.rbtNombre.Size = new System.Drawing.Size(83, 17);
            this.rbtNombre.TabIndex = 1;
            this.rbtNombre.Text = "Nombre (F7)";
            this.rbtNombre.UseVisualStyleBackColor = true;
            this.rbtNombre.CheckedChanged += new System.EventHandler(this.rbtNombre_CheckedChanged);
            // 
            // rbtRucCi
            // 
            this.rbtRucCi.AutoSize = true;
            this.rbtRucCi.Location = new System.Drawing.Point(92, 24);
            this.rbtRucCi.Name = "rbtRucCi";
            this.rbtRucCi.Size = new System.Drawing.Size(84, 17);
            this.rbtRucCi.TabIndex = 0;
            this.rbtRucCi.Text = "RUC/CI (F6)";
            this.rbtRucCi.UseVisualStyleBackColor = true;
            this.rbtRucCi.CheckedChanged += new System.EventHandler(this.rbtRucCi_CheckedChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.teclasToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(5, 5);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(734, 24);
            this.menuStrip.TabIndex = 11;
            this.menuStrip.Text = "menuStrip";
            this.menuStrip.Visible = false;
            // 
            // teclasToolStripMenuItem
            // 
            this.teclasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiCodigo,
            this.tsiRUC,
            this.tsiNombre,
            this.tsiNombreComercial,
            this.tsiContacto});
            this.teclasToolStripMenuItem.Name = "teclasToolStripMenuItem";
            this.teclasToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.teclasToolStripMenuItem.Text = "Teclas";
            // 
            // tsiCodigo
            // 
            this.tsiCodigo.Name = "tsiCodigo";
            this.tsiCodigo.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsiCodigo.Size = new System.Drawing.Size(194, 22);
            this.tsiCodigo.Text = "Codigo";
            this.tsiCodigo.Click += new System.EventHandler(this.tsiCodigo_Click);
            // 
            // tsiRUC
            // 
            this.tsiRUC.Name = "tsiRUC";
            this.tsiRUC.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsiRUC.Size = new System.Drawing.Size(194, 22);
            this.tsiRUC.Text = "Ruc";
            this.tsiRUC.Click += new System.EventHandler(this.tsiRUC_Click);
            // 
            // tsiNombre
            // 
            this.tsiNombre.Name = "tsiNombre";
            this.tsiNombre.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.tsiNombre.Size = new System.Drawing.Size(194, 22);
            this.tsiNombre.Text = "Nombre";
            this.tsiNombre.Click += new System.EventHandler(this.tsiNombre_Click);
            // 
            // tsiNombreComercial
            // 
            this.tsiNombreComercial.Name = "tsiNombreComercial";
            this.tsiNombreComercial.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsiNombreComercial.Size = new System.Drawing.Size(194, 22);
            this.tsiNombreComercial.Text = "Nombre Comercial";
            this.tsiNombreComercial.Click += new System.EventHandler(this.tsiNombreComercial_Click);
            // 
            // tsiContacto
            // 
            this.tsiContacto.Name = "tsiContacto";
            this.tsiContacto.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tsiContacto.Size = new System.Drawing.Size(194, 22);
            this.tsiContacto.Text = "Contacto";
            this.tsiContacto.Click += new System.EventHandler(this.tsiContacto_Click);
            // 
            // rbtCodigoVendedor
            // 
            this.rbtCodigoVendedor.AutoSize = true;
            this.rbtCodigoVendedor.Location = new System.Drawing.Point(489, 24);
            this.rbtCodigoVendedor.Name = "rbtCodigoVendedor";
            this.rbtCodigoVendedor.Size = new System.Drawing.Size(123, 17);
            this.rbtCodigoVendedor.TabIndex = 5;
            this.rbtCodigoVendedor.Text = "Cod. Vendedor (F10)";
            this.rbtCodigoVendedor.UseVisualStyleBackColor = true;
            // 
            // rbtCodigoRecaudador
            // 
            this.rbtCodigoRecaudador.AutoSize = true;
            this.rbtCodigoRecaudador.Location = new System.Drawing.Point(617, 24);
            this.rbtCodigoRecaudador.Name = "rbtCodigoRecaudador";
            this.rbtCodigoRecaudador.Size = new System.Drawing.Size(136, 17);
            this.rbtCodigoRecaudador.TabIndex = 6;
            this.rbtCodigoRecaudador.Text = "Cod. Recaudador (F11)";
            this.rbtCodigoRecaudador.UseVisualStyleBackColor = true;
            // 
            // frmConsultaTercero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(772, 332);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtCadena);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.menuStrip);
            this.Name = "frmConsultaTercero";
            this.Text = "Buscar Tercero";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripMenuItem tsiContacto;
        private System.Windows.Forms.ToolStripMenuItem tsiNombreComercial;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiCodigo;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiRUC;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiNombre;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem teclasToolStripMenuItem;
        private Ixmezo.Winforms.Controles.MenuStrip menuStrip;
        private Ixmezo.Winforms.Controles.RadioButton rbtRucCi;
        private Ixmezo.Winforms.Controles.RadioButton rbtNombre;
        private Ixmezo.Winforms.Controles.RadioButton rbtCodigo;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.TextBox txtCadena;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.RadioButton rbtNombreComercial;
        private Ixmezo.Winforms.Controles.RadioButton rbtContacto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn codigopro;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn nombrepro;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn ruccipro;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn NombreComercial;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacto_cli;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacto_ter;
        private Ixmezo.Winforms.Controles.RadioButton rbtCodigoVendedor;
        private Ixmezo.Winforms.Controles.RadioButton rbtCodigoRecaudador;
    }
}
