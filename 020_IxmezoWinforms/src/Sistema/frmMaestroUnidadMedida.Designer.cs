namespace Ixmezo.Winforms.Sistema
{
    partial class frmMaestroUnidadMedida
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnModificarReportes = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnNuevoReportes = new Ixmezo.Winforms.Controles.Button();
            this.grdUnidadesReportes = new Ixmezo.Winforms.Controles.DataGridView();
            this.Column2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.Factor = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.id = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.idbasicamdu = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuModificarReportes = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuEliminarReportes = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnNuevoBasica = new Ixmezo.Winforms.Controles.Button();
            this.btnModificarBasica = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminarBasica = new Ixmezo.Winforms.Controles.Button();
            this.cmbUnidadesBasicas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnidadesReportes)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnModificarReportes
            // 
            this.btnModificarReportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarReportes.Enabled = false;
            this.btnModificarReportes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarReportes.Location = new System.Drawing.Point(589, 183);
            this.btnModificarReportes.Name = "btnModificarReportes";
            this.btnModificarReportes.Size = new System.Drawing.Size(80, 25);
            this.btnModificarReportes.TabIndex = 9;
            this.btnModificarReportes.Text = "&Modificar";
            this.btnModificarReportes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificarReportes.UseVisualStyleBackColor = true;
            this.btnModificarReportes.Click += new System.EventHandler(this.btnModificarReportes_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(31, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Unidades de Medida";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(11, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnNuevoReportes
            // 
            this.btnNuevoReportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuevoReportes.Enabled = false;
            this.btnNuevoReportes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoReportes.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.btnNuevoReportes.Location = new System.Drawing.Point(503, 183);
            this.btnNuevoReportes.Name = "btnNuevoReportes";
            this.btnNuevoReportes.Size = new System.Drawing.Size(80, 25);
            this.btnNuevoReportes.TabIndex = 8;
            this.btnNuevoReportes.Text = "&Agregar";
            this.btnNuevoReportes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevoReportes.UseVisualStyleBackColor = true;
            this.btnNuevoReportes.Click += new System.EventHandler(this.btnNuevoReportes_Click);
            // 
            // grdUnidadesReportes
            // 
            this.grdUnidadesReportes.AllowUserToAddRows = false;
            this.grdUnidadesReportes.AllowUserToDeleteRows = false;
            this.grdUnidadesReportes.AllowUserToResizeColumns = false;
            this.grdUnidadesReportes.AllowUserToResizeRows = false;
            this.grdUnidadesReportes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdUnidadesReportes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdUnidadesReportes.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdUnidadesReportes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdUnidadesReportes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUnidadesReportes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Factor,
            this.id,
            this.idbasicamdu});
            this.grdUnidadesReportes.ContextMenuStrip = this.contextMenuGrid;
            this.grdUnidadesReportes.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdUnidadesReportes.Location = new System.Drawing.Point(8, 19);
            this.grdUnidadesReportes.MultiSelect = false;
            this.grdUnidadesReportes.Name = "grdUnidadesReportes";
            this.grdUnidadesReportes.ReadOnly = true;
            this.grdUnidadesReportes.RowHeadersVisible = false;
            this.grdUnidadesReportes.RowHeadersWidth = 30;
            this.grdUnidadesReportes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdUnidadesReportes.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdUnidadesReportes.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdUnidadesReportes.RowTemplate.Height = 22;
            this.grdUnidadesReportes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdUnidadesReportes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUnidadesReportes.ShowCellToolTips = false;
            this.grdUnidadesReportes.Size = new System.Drawing.Size(661, 158);
            this.grdUnidadesReportes.TabIndex = 10;
            this.grdUnidadesReportes.CellContextMenuStripChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUnidadesReportes_CellContextMenuStripChanged);
            this.grdUnidadesReportes.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdUnidadesReportes_CellContextMenuStripNeeded);
            this.grdUnidadesReportes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUnidadesReportes_CellDoubleClick);
            this.grdUnidadesReportes.SelectionChanged += new System.EventHandler(this.grdUnidadesReportes_SelectionChanged);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Nombre";
            this.Column2.HeaderText = "Nombre";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Factor
            // 
            this.Factor.DataPropertyName = "Factor";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Factor.DefaultCellStyle = dataGridViewCellStyle1;
            this.Factor.FillWeight = 30F;
            this.Factor.HeaderText = "Factor";
            this.Factor.Name = "Factor";
            this.Factor.ReadOnly = true;
            this.Factor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // id
            // 
            this.id.DataPropertyName = "UnidadMedidaId";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // 
            // idbasicamdu
            // 
            this.idbasicamdu.DataPropertyName = "UnidadMedidaBasicaId";
            this.idbasicamdu.HeaderText = "idbasicamdu";
            this.idbasicamdu.Name = "idbasicamdu";
            this.idbasicamdu.ReadOnly = true;
            this.idbasicamdu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.idbasicamdu.Visible = false;
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModificarReportes,
            this.mnuEliminarReportes});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(153, 70);
            // 
            // mnuModificarReportes
            // 
            this.mnuModificarReportes.Enabled = false;
            this.mnuModificarReportes.Name = "mnuModificarReportes";
            this.mnuModificarReportes.Size = new System.Drawing.Size(152, 22);
            this.mnuModificarReportes.Text = "&Modificar";
            this.mnuModificarReportes.Click += new System.EventHandler(this.mnuModificarUnidadReportes_Click);
            // 
            // mnuEliminarReportes
            // 
            this.mnuEliminarReportes.Enabled = false;
            this.mnuEliminarReportes.Name = "mnuEliminarReportes";
            this.mnuEliminarReportes.Size = new System.Drawing.Size(152, 22);
            this.mnuEliminarReportes.Text = "&Eliminar";
            this.mnuEliminarReportes.Click += new System.EventHandler(this.mnuEliminarUnidadesReportes_Click);
            // 
            // btnNuevoBasica
            // 
            this.btnNuevoBasica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoBasica.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.btnNuevoBasica.Location = new System.Drawing.Point(224, 19);
            this.btnNuevoBasica.Name = "btnNuevoBasica";
            this.btnNuevoBasica.Size = new System.Drawing.Size(88, 24);
            this.btnNuevoBasica.TabIndex = 30;
            this.btnNuevoBasica.Text = "Agregar";
            this.btnNuevoBasica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevoBasica.UseVisualStyleBackColor = true;
            this.btnNuevoBasica.Click += new System.EventHandler(this.btnNuevoUnidadBasica_Click);
            // 
            // btnModificarBasica
            // 
            this.btnModificarBasica.Enabled = false;
            this.btnModificarBasica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarBasica.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca_Texto;
            this.btnModificarBasica.Location = new System.Drawing.Point(318, 20);
            this.btnModificarBasica.Name = "btnModificarBasica";
            this.btnModificarBasica.Size = new System.Drawing.Size(92, 24);
            this.btnModificarBasica.TabIndex = 31;
            this.btnModificarBasica.Text = "Modificar";
            this.btnModificarBasica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificarBasica.UseVisualStyleBackColor = true;
            this.btnModificarBasica.Click += new System.EventHandler(this.btnModificarUnidadBasica_Click);
            // 
            // btnEliminarBasica
            // 
            this.btnEliminarBasica.Enabled = false;
            this.btnEliminarBasica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEliminarBasica.Location = new System.Drawing.Point(416, 20);
            this.btnEliminarBasica.Name = "btnEliminarBasica";
            this.btnEliminarBasica.Size = new System.Drawing.Size(92, 24);
            this.btnEliminarBasica.TabIndex = 32;
            this.btnEliminarBasica.Text = "Eliminar";
            this.btnEliminarBasica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarBasica.UseVisualStyleBackColor = true;
            this.btnEliminarBasica.Click += new System.EventHandler(this.btnEliminarUnidadBasica_Click);
            // 
            // cmbUnidadesBasicas
            // 
            this.cmbUnidadesBasicas.AutoTab = false;
            this.cmbUnidadesBasicas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnidadesBasicas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUnidadesBasicas.FormattingEnabled = true;
            this.cmbUnidadesBasicas.Location = new System.Drawing.Point(62, 20);
            this.cmbUnidadesBasicas.Name = "cmbUnidadesBasicas";
            this.cmbUnidadesBasicas.Size = new System.Drawing.Size(156, 21);
            this.cmbUnidadesBasicas.TabIndex = 29;
            this.cmbUnidadesBasicas.SelectedIndexChanged += new System.EventHandler(this.cmbUnidadesBasicas_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Nombre:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbUnidadesBasicas);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnNuevoBasica);
            this.groupBox1.Controls.Add(this.btnModificarBasica);
            this.groupBox1.Controls.Add(this.btnEliminarBasica);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(676, 59);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Unidades Básicas";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grdUnidadesReportes);
            this.groupBox2.Controls.Add(this.btnNuevoReportes);
            this.groupBox2.Controls.Add(this.btnModificarReportes);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(9, 109);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(675, 214);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Unidades de Reportes";
            // 
            // frmMaestroUnidadMedida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 331);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Name = "frmMaestroUnidadMedida";
            this.TabText = "Unidades de Medidas";
            this.Text = "Mantenimiento de Unidades";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnidadesReportes)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Button btnEliminarBasica;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuModificarReportes;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEliminarReportes;
        private Ixmezo.Winforms.Controles.DataGridView grdUnidadesReportes;
        private Ixmezo.Winforms.Controles.ComboBox cmbUnidadesBasicas;
        private Ixmezo.Winforms.Controles.Button btnNuevoBasica;
        private Ixmezo.Winforms.Controles.Button btnModificarBasica;
        private Ixmezo.Winforms.Controles.Button btnModificarReportes;
        private Ixmezo.Winforms.Controles.Button btnNuevoReportes;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Column2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Factor;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn id;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn idbasicamdu;
    }
}
