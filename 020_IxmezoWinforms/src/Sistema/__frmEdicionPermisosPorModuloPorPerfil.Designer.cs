namespace Ixmezo.Winforms.Sistema
{
    partial class __frmEdicionPermisosPorModuloPorPerfil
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdModulosPorPerfil = new Winforms.Controles.DataGridView();
            this.grcNombreModulo = new Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStripModulos = new Winforms.Controles.ContextMenuStrip();
            this.agregarMóduloToolStripMenuItem = new Winforms.Controles.ToolStripMenuItem();
            this.quitarMóduloToolStripMenuItem = new Winforms.Controles.ToolStripMenuItem();
            this.label5 = new Winforms.Controles.Label();
            this.cboPerfiles = new Winforms.Controles.ComboBox();
            this.label1 = new Winforms.Controles.Label();
            this.pictureBox1 = new Winforms.Controles.PictureBox();
            this.label2 = new Winforms.Controles.Label();
            this.grdPermisosPorModuloPorPerfil = new Winforms.Controles.DataGridViewEdicion();
            this.btnSalir = new Winforms.Controles.Button();
            this.chkAvanzado = new Winforms.Controles.CheckBox();
            this.btnGuardar = new Winforms.Controles.Button();
            this.btnMarcarTodos = new Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Winforms.Controles.Button();
            this.btnAgregarModulo = new Winforms.Controles.Button();
            this.btnEliminarModulo = new Winforms.Controles.Button();
            this.dataGridViewTextBoxColumn1 = new Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Winforms.Controles.DataGridViewTextBoxColumn();
            this.cboEstablecimientos = new Winforms.Controles.ComboBox();
            this.label4 = new Winforms.Controles.Label();
            this.grcSeleccionado = new Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcNombrePermiso = new Winforms.Controles.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdModulosPorPerfil)).BeginInit();
            this.contextMenuStripModulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloPorPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // grdModulosPorPerfil
            // 
            this.grdModulosPorPerfil.AllowUserToAddRows = false;
            this.grdModulosPorPerfil.AllowUserToDeleteRows = false;
            this.grdModulosPorPerfil.AllowUserToResizeColumns = false;
            this.grdModulosPorPerfil.AllowUserToResizeRows = false;
            this.grdModulosPorPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdModulosPorPerfil.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdModulosPorPerfil.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdModulosPorPerfil.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdModulosPorPerfil.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdModulosPorPerfil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdModulosPorPerfil.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombreModulo});
            this.grdModulosPorPerfil.ContextMenuStrip = this.contextMenuStripModulos;
            this.grdModulosPorPerfil.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdModulosPorPerfil.Location = new System.Drawing.Point(0, 77);
            this.grdModulosPorPerfil.MultiSelect = false;
            this.grdModulosPorPerfil.Name = "grdModulosPorPerfil";
            this.grdModulosPorPerfil.ReadOnly = true;
            this.grdModulosPorPerfil.RowHeadersVisible = false;
            this.grdModulosPorPerfil.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdModulosPorPerfil.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdModulosPorPerfil.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdModulosPorPerfil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdModulosPorPerfil.Size = new System.Drawing.Size(192, 246);
            this.grdModulosPorPerfil.TabIndex = 1;
            this.grdModulosPorPerfil.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdRelacionados_CellContextMenuStripNeeded);
            this.grdModulosPorPerfil.SelectionChanged += new System.EventHandler(this.grdRelacionados_SelectionChanged);
            // 
            // grcNombreModulo
            // 
            this.grcNombreModulo.DataPropertyName = "NombreModulo";
            this.grcNombreModulo.HeaderText = "Módulos con acceso";
            this.grcNombreModulo.Name = "grcNombreModulo";
            this.grcNombreModulo.ReadOnly = true;
            this.grcNombreModulo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStripModulos
            // 
            this.contextMenuStripModulos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agregarMóduloToolStripMenuItem,
            this.quitarMóduloToolStripMenuItem});
            this.contextMenuStripModulos.Name = "contextMenuStripModulos";
            this.contextMenuStripModulos.Size = new System.Drawing.Size(162, 48);
            // 
            // agregarMóduloToolStripMenuItem
            // 
            this.agregarMóduloToolStripMenuItem.Name = "agregarMóduloToolStripMenuItem";
            this.agregarMóduloToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.agregarMóduloToolStripMenuItem.Text = "&Agregar Módulo";
            this.agregarMóduloToolStripMenuItem.Click += new System.EventHandler(this.tsiAgregarModulo_Click);
            // 
            // quitarMóduloToolStripMenuItem
            // 
            this.quitarMóduloToolStripMenuItem.Name = "quitarMóduloToolStripMenuItem";
            this.quitarMóduloToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.quitarMóduloToolStripMenuItem.Text = "&Quitar Módulo";
            this.quitarMóduloToolStripMenuItem.Click += new System.EventHandler(this.tsiQuitarModulo_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(558, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Perfil:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPerfiles
            // 
            this.cboPerfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPerfiles.AutoTab = false;
            this.cboPerfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerfiles.FormattingEnabled = true;
            this.cboPerfiles.Items.AddRange(new object[] {
            "TODOS",
            "INVENTARIO",
            "FACTURACION",
            "PUNTO DE VENTA",
            "PANEL DE CONTROL"});
            this.cboPerfiles.Location = new System.Drawing.Point(597, 50);
            this.cboPerfiles.Name = "cboPerfiles";
            this.cboPerfiles.Size = new System.Drawing.Size(129, 21);
            this.cboPerfiles.TabIndex = 75;
            this.cboPerfiles.SelectedIndexChanged += new System.EventHandler(this.cmbPerfiles_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(34, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Permisos por perfiles";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 77;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(34, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Esta opción le permite configurar la relación de permisos por perfiles. ";
            // 
            // grdPermisosPorModuloPorPerfil
            // 
            this.grdPermisosPorModuloPorPerfil.AllowUserToAddRows = false;
            this.grdPermisosPorModuloPorPerfil.AllowUserToDeleteRows = false;
            this.grdPermisosPorModuloPorPerfil.AllowUserToResizeColumns = false;
            this.grdPermisosPorModuloPorPerfil.AllowUserToResizeRows = false;
            this.grdPermisosPorModuloPorPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPermisosPorModuloPorPerfil.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermisosPorModuloPorPerfil.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosPorModuloPorPerfil.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosPorModuloPorPerfil.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPermisosPorModuloPorPerfil.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPermisosPorModuloPorPerfil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosPorModuloPorPerfil.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSeleccionado,
            this.grcNombrePermiso});
            this.grdPermisosPorModuloPorPerfil.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdPermisosPorModuloPorPerfil.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosPorModuloPorPerfil.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdPermisosPorModuloPorPerfil.Location = new System.Drawing.Point(194, 77);
            this.grdPermisosPorModuloPorPerfil.MultiSelect = false;
            this.grdPermisosPorModuloPorPerfil.Name = "grdPermisosPorModuloPorPerfil";
            this.grdPermisosPorModuloPorPerfil.RowHeadersVisible = false;
            this.grdPermisosPorModuloPorPerfil.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosPorModuloPorPerfil.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosPorModuloPorPerfil.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosPorModuloPorPerfil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosPorModuloPorPerfil.ShowCellToolTips = false;
            this.grdPermisosPorModuloPorPerfil.Size = new System.Drawing.Size(539, 246);
            this.grdPermisosPorModuloPorPerfil.TabIndex = 82;
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.Location = new System.Drawing.Point(522, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 25);
            this.btnSalir.TabIndex = 85;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Visible = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // chkAvanzado
            // 
            this.chkAvanzado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAvanzado.AutoSize = true;
            this.chkAvanzado.Location = new System.Drawing.Point(437, 334);
            this.chkAvanzado.Name = "chkAvanzado";
            this.chkAvanzado.Size = new System.Drawing.Size(103, 17);
            this.chkAvanzado.TabIndex = 123;
            this.chkAvanzado.Text = "Modo avanzado";
            this.chkAvanzado.UseVisualStyleBackColor = true;
            this.chkAvanzado.Visible = false;
            this.chkAvanzado.Click += new System.EventHandler(this.chkAvanzado_CheckedChanged);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(597, 327);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(124, 25);
            this.btnGuardar.TabIndex = 124;
            this.btnGuardar.Text = "&Guardar Cambios";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(194, 328);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(105, 25);
            this.btnMarcarTodos.TabIndex = 126;
            this.btnMarcarTodos.Text = "Marcar todos";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(305, 328);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(124, 25);
            this.btnDesmarcarTodos.TabIndex = 127;
            this.btnDesmarcarTodos.Text = "Desmarcar todos";
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnAgregarModulo
            // 
            this.btnAgregarModulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregarModulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarModulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgregarModulo.Location = new System.Drawing.Point(4, 328);
            this.btnAgregarModulo.Name = "btnAgregarModulo";
            this.btnAgregarModulo.Size = new System.Drawing.Size(90, 25);
            this.btnAgregarModulo.TabIndex = 128;
            this.btnAgregarModulo.Text = "Agregar Módulo";
            this.btnAgregarModulo.UseVisualStyleBackColor = true;
            this.btnAgregarModulo.Click += new System.EventHandler(this.btnAgregarModulo_Click);
            // 
            // btnEliminarModulo
            // 
            this.btnEliminarModulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminarModulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEliminarModulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarModulo.Location = new System.Drawing.Point(97, 328);
            this.btnEliminarModulo.Name = "btnEliminarModulo";
            this.btnEliminarModulo.Size = new System.Drawing.Size(90, 25);
            this.btnEliminarModulo.TabIndex = 129;
            this.btnEliminarModulo.Text = "Quitar Módulo";
            this.btnEliminarModulo.UseVisualStyleBackColor = true;
            this.btnEliminarModulo.Click += new System.EventHandler(this.btnEliminarModulo_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "NombreModulo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Módulos con acceso";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 191;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NombrePermiso";
            this.dataGridViewTextBoxColumn2.FillWeight = 300F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Permisos";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 508;
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEstablecimientos.AutoTab = false;
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(349, 50);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(203, 21);
            this.cboEstablecimientos.TabIndex = 133;
            this.cboEstablecimientos.SelectedIndexChanged += new System.EventHandler(this.cboEstablecimientos_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(259, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Establecimiento:";
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.FillWeight = 30F;
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 30;
            // 
            // grcNombrePermiso
            // 
            this.grcNombrePermiso.DataPropertyName = "CodigoPermiso";
            this.grcNombrePermiso.FillWeight = 300F;
            this.grcNombrePermiso.HeaderText = "Permisos";
            this.grcNombrePermiso.Name = "grcNombrePermiso";
            this.grcNombrePermiso.ReadOnly = true;
            this.grcNombrePermiso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // __frmEdicionPermisosPorModuloPorPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 358);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnAgregarModulo);
            this.Controls.Add(this.btnEliminarModulo);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.chkAvanzado);
            this.Controls.Add(this.grdPermisosPorModuloPorPerfil);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboPerfiles);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grdModulosPorPerfil);
            this.Controls.Add(this.btnSalir);
            this.Name = "__frmEdicionPermisosPorModuloPorPerfil";
            this.TabText = "Permisos por Perfiles";
            this.Text = "Permisos por Perfiles";
            ((System.ComponentModel.ISupportInitialize)(this.grdModulosPorPerfil)).EndInit();
            this.contextMenuStripModulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloPorPerfil)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controles.Button btnEliminarModulo;
        private Controles.Button btnAgregarModulo;
        private Controles.Button btnDesmarcarTodos;
        private Controles.Button btnMarcarTodos;
        private Controles.Button btnGuardar;
        private Controles.CheckBox chkAvanzado;
        private Controles.ToolStripMenuItem quitarMóduloToolStripMenuItem;
        private Controles.ToolStripMenuItem agregarMóduloToolStripMenuItem;
        private Controles.ContextMenuStrip contextMenuStripModulos;
        private Controles.DataGridViewEdicion grdPermisosPorModuloPorPerfil;
        private Controles.Button btnSalir;
        private Controles.ComboBox cboPerfiles;
        private Controles.DataGridView grdModulosPorPerfil;
        private Controles.Label label2;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label1;
        private Controles.Label label5;
        private Controles.DataGridViewTextBoxColumn grcNombreModulo;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Controles.ComboBox cboEstablecimientos;
        private Controles.Label label4;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Controles.DataGridViewTextBoxColumn grcNombrePermiso;
    }
}
