using Ixmezo.Winforms.Controles;
namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionPermisosPorModuloPorPerfil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPermisosPorModuloPorPerfil));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdModulosPorPerfil = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNombreModulo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStripModulos = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.agregarMóduloToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.quitarMóduloToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboPerfiles = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnSalir = new Ixmezo.Winforms.Controles.Button();
            this.chkAvanzado = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnAgregarModulo = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminarModulo = new Ixmezo.Winforms.Controles.Button();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cboEstablecimientos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.otrv = new Ixmezo.Winforms.Controles.TreeView();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.grdPermisosNoRelacionadosMenu = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcNombrePermiso = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdModulosPorPerfil)).BeginInit();
            this.contextMenuStripModulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosNoRelacionadosMenu)).BeginInit();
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
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(198, 77);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 246);
            this.tabControl1.TabIndex = 144;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.otrv);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(520, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Permisos relacionados al menú principal";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // otrv
            // 
            this.otrv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.otrv.ImageIndex = 0;
            this.otrv.ImageList = this.imglist;
            this.otrv.Location = new System.Drawing.Point(6, 6);
            this.otrv.Name = "otrv";
            this.otrv.SelectedImageIndex = 0;
            this.otrv.Size = new System.Drawing.Size(508, 208);
            this.otrv.TabIndex = 14;
            this.otrv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.otrv_AfterCheck);
            this.otrv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.otrv_AfterSelect);
            // 
            // imglist
            // 
            this.imglist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglist.ImageStream")));
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            this.imglist.Images.SetKeyName(0, "FolderClose.png");
            this.imglist.Images.SetKeyName(1, "FolderOpen.png");
            this.imglist.Images.SetKeyName(2, "IconoIn16.png");
            this.imglist.Images.SetKeyName(3, "IconoVt16.png");
            this.imglist.Images.SetKeyName(4, "IconoCc16.png");
            this.imglist.Images.SetKeyName(5, "IconoCp16.png");
            this.imglist.Images.SetKeyName(6, "IconoPe16.png");
            this.imglist.Images.SetKeyName(7, "IconoPv16.png");
            this.imglist.Images.SetKeyName(8, "IconoLb16.png");
            this.imglist.Images.SetKeyName(9, "IconoCt16.png");
            this.imglist.Images.SetKeyName(10, "ball_gray.png");
            this.imglist.Images.SetKeyName(11, "next red.png");
            this.imglist.Images.SetKeyName(12, "comprobantes16.png");
            this.imglist.Images.SetKeyName(13, "plancuentas.png");
            this.imglist.Images.SetKeyName(14, "sri.png");
            this.imglist.Images.SetKeyName(15, "IconoDp.ico");
            this.imglist.Images.SetKeyName(16, "IconoHd16.png");
            this.imglist.Images.SetKeyName(17, "IconoLc16.png");
            this.imglist.Images.SetKeyName(18, "Ixmezo.ico");
            this.imglist.Images.SetKeyName(19, "IconoPc16.png");
            this.imglist.Images.SetKeyName(20, "IconoRe16.png");
            this.imglist.Images.SetKeyName(21, "IconoBk16.png");
            this.imglist.Images.SetKeyName(22, "IconoCo16.png");
            this.imglist.Images.SetKeyName(23, "reporte.png");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdPermisosNoRelacionadosMenu);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(520, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Permisos NO relacionados al menú principal";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdPermisosNoRelacionadosMenu
            // 
            this.grdPermisosNoRelacionadosMenu.AllowUserToAddRows = false;
            this.grdPermisosNoRelacionadosMenu.AllowUserToDeleteRows = false;
            this.grdPermisosNoRelacionadosMenu.AllowUserToResizeColumns = false;
            this.grdPermisosNoRelacionadosMenu.AllowUserToResizeRows = false;
            this.grdPermisosNoRelacionadosMenu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermisosNoRelacionadosMenu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosNoRelacionadosMenu.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosNoRelacionadosMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPermisosNoRelacionadosMenu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPermisosNoRelacionadosMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosNoRelacionadosMenu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSeleccionado,
            this.grcNombrePermiso});
            this.grdPermisosNoRelacionadosMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermisosNoRelacionadosMenu.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdPermisosNoRelacionadosMenu.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosNoRelacionadosMenu.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdPermisosNoRelacionadosMenu.Location = new System.Drawing.Point(3, 3);
            this.grdPermisosNoRelacionadosMenu.MultiSelect = false;
            this.grdPermisosNoRelacionadosMenu.Name = "grdPermisosNoRelacionadosMenu";
            this.grdPermisosNoRelacionadosMenu.RowHeadersVisible = false;
            this.grdPermisosNoRelacionadosMenu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosNoRelacionadosMenu.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosNoRelacionadosMenu.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosNoRelacionadosMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosNoRelacionadosMenu.ShowCellToolTips = false;
            this.grdPermisosNoRelacionadosMenu.Size = new System.Drawing.Size(514, 214);
            this.grdPermisosNoRelacionadosMenu.TabIndex = 83;
            this.grdPermisosNoRelacionadosMenu.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPermisosNoRelacionadosMenu_CellContentClick);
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
            // frmEdicionPermisosPorModuloPorPerfil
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
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboPerfiles);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grdModulosPorPerfil);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmEdicionPermisosPorModuloPorPerfil";
            this.TabText = "Permisos por Perfiles";
            this.Text = "Permisos por Perfiles";
            ((System.ComponentModel.ISupportInitialize)(this.grdModulosPorPerfil)).EndInit();
            this.contextMenuStripModulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosNoRelacionadosMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Ixmezo.Winforms.Controles.Button btnEliminarModulo;
        private Ixmezo.Winforms.Controles.Button btnAgregarModulo;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.CheckBox chkAvanzado;

        private Ixmezo.Winforms.Controles.ToolStripMenuItem quitarMóduloToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem agregarMóduloToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripModulos;
        private Ixmezo.Winforms.Controles.Button btnSalir;
        private Ixmezo.Winforms.Controles.ComboBox cboPerfiles;
        private Ixmezo.Winforms.Controles.DataGridView grdModulosPorPerfil;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreModulo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.ComboBox cboEstablecimientos;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabPage1;
        private Ixmezo.Winforms.Controles.TreeView otrv;
        private Ixmezo.Winforms.Controles.TabPage tabPage2;
        private System.Windows.Forms.ImageList imglist;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdPermisosNoRelacionadosMenu;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombrePermiso;
    }
}
