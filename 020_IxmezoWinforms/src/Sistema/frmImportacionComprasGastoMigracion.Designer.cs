namespace Ixmezo.Winforms.Sistema
{
    partial class frmImportacionComprasGastoMigracion
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnCargar = new Ixmezo.Winforms.Controles.Button();
            this.txtFielName = new Ixmezo.Winforms.Controles.TextBox();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.btnSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnDesSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.chkIgnorarREgimenMicroempresas = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkIgnorarRegimenRIMPE = new Ixmezo.Winforms.Controles.CheckBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.chkValidarRUC = new System.Windows.Forms.CheckBox();
            this.grcFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.contextMenuTvw.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 4);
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
            this.label1.Location = new System.Drawing.Point(37, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ingreso masivo de compras [Gasto]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(228, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ingreso masivo de productos desde un archivo";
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
            this.btnGuardar.Location = new System.Drawing.Point(8, 404);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 52;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCargar);
            this.groupBox1.Controls.Add(this.txtFielName);
            this.groupBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.groupBox1.Location = new System.Drawing.Point(15, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 52);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origen de Datos (Archivo XML)";
            // 
            // btnCargar
            // 
            this.btnCargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCargar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnCargar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnCargar.ImagePadding = 2;
            this.btnCargar.Location = new System.Drawing.Point(721, 17);
            this.btnCargar.Name = "btnCargar";
            this.btnCargar.Size = new System.Drawing.Size(25, 25);
            this.btnCargar.TabIndex = 1;
            this.btnCargar.UseVisualStyleBackColor = true;
            this.btnCargar.Click += new System.EventHandler(this.btnCargar_Click);
            // 
            // txtFielName
            // 
            this.txtFielName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFielName.AutoTab = true;
            this.txtFielName.BackColor = System.Drawing.Color.White;
            this.txtFielName.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFielName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtFielName.ForeColor = System.Drawing.Color.Black;
            this.txtFielName.Location = new System.Drawing.Point(18, 20);
            this.txtFielName.Name = "txtFielName";
            this.txtFielName.ReadOnly = true;
            this.txtFielName.Size = new System.Drawing.Size(697, 20);
            this.txtFielName.TabIndex = 0;
            // 
            // btnSeleccionarTodo
            // 
            this.btnSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnSeleccionarTodo.ImagePadding = 2;
            this.btnSeleccionarTodo.Location = new System.Drawing.Point(534, 404);
            this.btnSeleccionarTodo.Name = "btnSeleccionarTodo";
            this.btnSeleccionarTodo.Size = new System.Drawing.Size(116, 25);
            this.btnSeleccionarTodo.TabIndex = 105;
            this.btnSeleccionarTodo.Text = "&Seleccionar Todo";
            this.btnSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodo.Click += new System.EventHandler(this.btnSeleccionarTodo_Click);
            // 
            // btnDesSeleccionarTodo
            // 
            this.btnDesSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDesSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesSeleccionarTodo.ImagePadding = 2;
            this.btnDesSeleccionarTodo.Location = new System.Drawing.Point(656, 404);
            this.btnDesSeleccionarTodo.Name = "btnDesSeleccionarTodo";
            this.btnDesSeleccionarTodo.Size = new System.Drawing.Size(126, 25);
            this.btnDesSeleccionarTodo.TabIndex = 104;
            this.btnDesSeleccionarTodo.Text = "&Deseleccionar Todo";
            this.btnDesSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDesSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnDesSeleccionarTodo.Click += new System.EventHandler(this.btnDesSeleccionarTodo_Click);
            // 
            // chkIgnorarREgimenMicroempresas
            // 
            this.chkIgnorarREgimenMicroempresas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIgnorarREgimenMicroempresas.AutoSize = true;
            this.chkIgnorarREgimenMicroempresas.Checked = true;
            this.chkIgnorarREgimenMicroempresas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorarREgimenMicroempresas.Location = new System.Drawing.Point(583, 25);
            this.chkIgnorarREgimenMicroempresas.Name = "chkIgnorarREgimenMicroempresas";
            this.chkIgnorarREgimenMicroempresas.Size = new System.Drawing.Size(178, 17);
            this.chkIgnorarREgimenMicroempresas.TabIndex = 106;
            this.chkIgnorarREgimenMicroempresas.Text = "Ignorar Régimen Microempresas";
            this.chkIgnorarREgimenMicroempresas.UseVisualStyleBackColor = true;
            this.chkIgnorarREgimenMicroempresas.Visible = false;
            this.chkIgnorarREgimenMicroempresas.CheckedChanged += new System.EventHandler(this.chkIgnorarREgimenMicroempresas_CheckedChanged);
            // 
            // chkIgnorarRegimenRIMPE
            // 
            this.chkIgnorarRegimenRIMPE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIgnorarRegimenRIMPE.AutoSize = true;
            this.chkIgnorarRegimenRIMPE.Checked = true;
            this.chkIgnorarRegimenRIMPE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorarRegimenRIMPE.Location = new System.Drawing.Point(227, 409);
            this.chkIgnorarRegimenRIMPE.Name = "chkIgnorarRegimenRIMPE";
            this.chkIgnorarRegimenRIMPE.Size = new System.Drawing.Size(141, 17);
            this.chkIgnorarRegimenRIMPE.TabIndex = 108;
            this.chkIgnorarRegimenRIMPE.Text = "Ignorar Régimen RIMPE";
            this.chkIgnorarRegimenRIMPE.UseVisualStyleBackColor = true;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaEmision,
            this.grcSerie,
            this.grcNumero,
            this.grcIdentificacion,
            this.grcNombre,
            this.grcSerieReferencia,
            this.grcNumeroReferencia,
            this.grcTotal,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(1, 111);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 40;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 286);
            this.grdDetalle.TabIndex = 109;
            // 
            // chkValidarRUC
            // 
            this.chkValidarRUC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkValidarRUC.AutoSize = true;
            this.chkValidarRUC.Checked = true;
            this.chkValidarRUC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidarRUC.Location = new System.Drawing.Point(98, 409);
            this.chkValidarRUC.Name = "chkValidarRUC";
            this.chkValidarRUC.Size = new System.Drawing.Size(124, 17);
            this.chkValidarRUC.TabIndex = 111;
            this.chkValidarRUC.Text = "Validar Identificación";
            this.chkValidarRUC.UseVisualStyleBackColor = true;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.Width = 93;
            // 
            // grcSerie
            // 
            this.grcSerie.DataPropertyName = "Serie";
            this.grcSerie.HeaderText = "Serie";
            this.grcSerie.Name = "grcSerie";
            this.grcSerie.Width = 56;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "NumeroReferencia";
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.Width = 69;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "Identificacion";
            this.grcIdentificacion.HeaderText = "Identificacion";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.Width = 95;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 500F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.Width = 69;
            // 
            // grcSerieReferencia
            // 
            this.grcSerieReferencia.DataPropertyName = "SerieReferencia";
            this.grcSerieReferencia.HeaderText = "Serie Referencia";
            this.grcSerieReferencia.Name = "grcSerieReferencia";
            this.grcSerieReferencia.Width = 102;
            // 
            // grcNumeroReferencia
            // 
            this.grcNumeroReferencia.DataPropertyName = "NumeroReferencia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNumeroReferencia.HeaderText = "Número Referencia";
            this.grcNumeroReferencia.Name = "grcNumeroReferencia";
            this.grcNumeroReferencia.Width = 114;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.Width = 56;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "0";
            this.grcSeleccionado.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcSeleccionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // frmImportacionComprasGastoMigracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.chkValidarRUC);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.chkIgnorarRegimenRIMPE);
            this.Controls.Add(this.chkIgnorarREgimenMicroempresas);
            this.Controls.Add(this.btnSeleccionarTodo);
            this.Controls.Add(this.btnDesSeleccionarTodo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGuardar);
            this.Name = "frmImportacionComprasGastoMigracion";
            this.TabText = "Ingresar Compras";
            this.Text = "Ingreso masivo de compras [Gasto]";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.contextMenuTvw.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.TextBox txtFielName;
        private Ixmezo.Winforms.Controles.Button btnCargar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuTvw;
        private System.Windows.Forms.ImageList img_lst_iconos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Button btnSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnDesSeleccionarTodo;
        private Ixmezo.Winforms.Controles.CheckBox chkIgnorarREgimenMicroempresas;
        private Ixmezo.Winforms.Controles.CheckBox chkIgnorarRegimenRIMPE;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private System.Windows.Forms.CheckBox chkValidarRUC;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcSeleccionado;
    }
}
