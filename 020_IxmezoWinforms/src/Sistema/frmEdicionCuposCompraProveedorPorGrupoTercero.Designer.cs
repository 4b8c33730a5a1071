namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionCuposCompraProveedorPorGrupoTercero
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcIdentificacionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCodigoTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDireccionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTelefonos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCupoMaximoCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCupoDisponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFechaDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaHasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnConsultar = new Ixmezo.Winforms.Controles.Button();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnReiniciarCupoDisponible = new Ixmezo.Winforms.Controles.Button();
            this.btnExportarExcel = new Ixmezo.Winforms.Controles.Button();
            this.cboGrupos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnConsultarCupoDisponible = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.btnModificarFechaDesde = new Ixmezo.Winforms.Controles.Button();
            this.btnModificarFechaHasta = new Ixmezo.Winforms.Controles.Button();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.grcIdentificacionTercero,
            this.grcNombreTercero,
            this.grcCodigoTercero,
            this.grdDireccionTercero,
            this.grcTelefonos,
            this.grcCupoMaximoCompra,
            this.grcCupoDisponible,
            this.gcFechaDesde,
            this.grcFechaHasta});
            this.grdDetalle.ContextMenuStrip = this.contextMenuGrid;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(0, 63);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.Size = new System.Drawing.Size(992, 233);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.HeaderText = "Identificación";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.ReadOnly = true;
            this.grcIdentificacionTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacionTercero.Width = 76;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "NombreTercero";
            this.grcNombreTercero.FillWeight = 250F;
            this.grcNombreTercero.HeaderText = "Nombre";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.ReadOnly = true;
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 50;
            // 
            // grcCodigoTercero
            // 
            this.grcCodigoTercero.DataPropertyName = "CodigoTercero";
            this.grcCodigoTercero.FillWeight = 90F;
            this.grcCodigoTercero.HeaderText = "Código";
            this.grcCodigoTercero.Name = "grcCodigoTercero";
            this.grcCodigoTercero.ReadOnly = true;
            this.grcCodigoTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoTercero.Width = 46;
            // 
            // grdDireccionTercero
            // 
            this.grdDireccionTercero.DataPropertyName = "DireccionTercero";
            this.grdDireccionTercero.HeaderText = "Dirección";
            this.grdDireccionTercero.Name = "grdDireccionTercero";
            this.grdDireccionTercero.ReadOnly = true;
            this.grdDireccionTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grdDireccionTercero.Width = 58;
            // 
            // grcTelefonos
            // 
            this.grcTelefonos.DataPropertyName = "TelefonosTercero";
            this.grcTelefonos.HeaderText = "Teléfonos";
            this.grcTelefonos.Name = "grcTelefonos";
            this.grcTelefonos.ReadOnly = true;
            this.grcTelefonos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTelefonos.Width = 60;
            // 
            // grcCupoMaximoCompra
            // 
            this.grcCupoMaximoCompra.DataPropertyName = "CupoMaximoCompra";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcCupoMaximoCompra.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcCupoMaximoCompra.HeaderText = "Cupo Compra";
            this.grcCupoMaximoCompra.Name = "grcCupoMaximoCompra";
            this.grcCupoMaximoCompra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCupoMaximoCompra.Width = 69;
            // 
            // grcCupoDisponible
            // 
            this.grcCupoDisponible.DataPropertyName = "CupoDisponible";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle9.Format = "N2";
            this.grcCupoDisponible.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcCupoDisponible.HeaderText = "Cupo Disponible";
            this.grcCupoDisponible.Name = "grcCupoDisponible";
            this.grcCupoDisponible.ReadOnly = true;
            this.grcCupoDisponible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCupoDisponible.Width = 81;
            // 
            // gcFechaDesde
            // 
            this.gcFechaDesde.DataPropertyName = "FechaDesde";
            dataGridViewCellStyle10.Format = "d";
            this.gcFechaDesde.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcFechaDesde.HeaderText = "Fecha Desde";
            this.gcFechaDesde.Name = "gcFechaDesde";
            this.gcFechaDesde.Width = 88;
            // 
            // grcFechaHasta
            // 
            this.grcFechaHasta.DataPropertyName = "FechaHasta";
            dataGridViewCellStyle11.Format = "d";
            this.grcFechaHasta.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcFechaHasta.HeaderText = "Fecha Hasta";
            this.grcFechaHasta.Name = "grcFechaHasta";
            this.grcFechaHasta.Width = 86;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(28, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(261, 32);
            this.label2.TabIndex = 5;
            this.label2.Text = "Esta opción le permite configurar los cupos máximos de compra.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Cupos de Compra";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(8, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(833, 323);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(80, 25);
            this.btnConsultar.TabIndex = 19;
            this.btnConsultar.Text = "Consul&tar";
            this.btnConsultar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(8, 323);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 20;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnReiniciarCupoDisponible
            // 
            this.btnReiniciarCupoDisponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReiniciarCupoDisponible.Location = new System.Drawing.Point(291, 21);
            this.btnReiniciarCupoDisponible.Name = "btnReiniciarCupoDisponible";
            this.btnReiniciarCupoDisponible.Size = new System.Drawing.Size(192, 25);
            this.btnReiniciarCupoDisponible.TabIndex = 21;
            this.btnReiniciarCupoDisponible.Text = "Cupo Disponible = Cupo Compra";
            this.btnReiniciarCupoDisponible.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReiniciarCupoDisponible.UseVisualStyleBackColor = true;
            this.btnReiniciarCupoDisponible.Visible = false;
            this.btnReiniciarCupoDisponible.Click += new System.EventHandler(this.btnReiniciarCupoDisponible_Click);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarExcel.Location = new System.Drawing.Point(916, 323);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(69, 25);
            this.btnExportarExcel.TabIndex = 210;
            this.btnExportarExcel.Text = "Exportar";
            this.btnExportarExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // cboGrupos
            // 
            this.cboGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGrupos.AutoTab = false;
            this.cboGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupos.FormattingEnabled = true;
            this.cboGrupos.Items.AddRange(new object[] {
            "TODOS",
            "INVENTARIO",
            "FACTURACION",
            "PUNTO DE VENTA",
            "PANEL DE CONTROL"});
            this.cboGrupos.Location = new System.Drawing.Point(759, 33);
            this.cboGrupos.Name = "cboGrupos";
            this.cboGrupos.Size = new System.Drawing.Size(225, 21);
            this.cboGrupos.TabIndex = 211;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(714, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 212;
            this.label5.Text = "Grupo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnConsultarCupoDisponible
            // 
            this.btnConsultarCupoDisponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConsultarCupoDisponible.Location = new System.Drawing.Point(487, 21);
            this.btnConsultarCupoDisponible.Name = "btnConsultarCupoDisponible";
            this.btnConsultarCupoDisponible.Size = new System.Drawing.Size(192, 25);
            this.btnConsultarCupoDisponible.TabIndex = 213;
            this.btnConsultarCupoDisponible.Text = "Consultar Cupo Disponible del Año";
            this.btnConsultarCupoDisponible.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConsultarCupoDisponible.UseVisualStyleBackColor = true;
            this.btnConsultarCupoDisponible.Visible = false;
            this.btnConsultarCupoDisponible.Click += new System.EventHandler(this.btnConsultarCupoDisponible_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(94, 326);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 214;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnModificarFechaDesde
            // 
            this.btnModificarFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModificarFechaDesde.Location = new System.Drawing.Point(176, 324);
            this.btnModificarFechaDesde.Name = "btnModificarFechaDesde";
            this.btnModificarFechaDesde.Size = new System.Drawing.Size(119, 25);
            this.btnModificarFechaDesde.TabIndex = 215;
            this.btnModificarFechaDesde.Text = "Mod/Fecha Desde";
            this.btnModificarFechaDesde.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificarFechaDesde.UseVisualStyleBackColor = true;
            this.btnModificarFechaDesde.Click += new System.EventHandler(this.btnModificarFechaDesde_Click);
            // 
            // btnModificarFechaHasta
            // 
            this.btnModificarFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModificarFechaHasta.Location = new System.Drawing.Point(298, 324);
            this.btnModificarFechaHasta.Name = "btnModificarFechaHasta";
            this.btnModificarFechaHasta.Size = new System.Drawing.Size(110, 25);
            this.btnModificarFechaHasta.TabIndex = 216;
            this.btnModificarFechaHasta.Text = "Mod/Fecha Hasta";
            this.btnModificarFechaHasta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificarFechaHasta.UseVisualStyleBackColor = true;
            this.btnModificarFechaHasta.Click += new System.EventHandler(this.btnModificarFechaHasta_Click);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(0, 298);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(992, 20);
            this.txtInfo.TabIndex = 217;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmEdicionCuposCompraProveedorPorGrupoTercero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(992, 352);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnModificarFechaHasta);
            this.Controls.Add(this.btnModificarFechaDesde);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.btnConsultarCupoDisponible);
            this.Controls.Add(this.cboGrupos);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnReiniciarCupoDisponible);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmEdicionCuposCompraProveedorPorGrupoTercero";
            this.TabText = "Cupos de Compra";
            this.Text = "Edición de Cupos de Compra";
            this.Activated += new System.EventHandler(this.frmMaestroTercero_Activated);
            this.Load += new System.EventHandler(this.frmEdicionCuposCompraProveedorPorGrupoTercero_Load);
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Collections.Generic.List<Clases.CupoMaximoCompraProveedor> _Proveedores;
        private Controles.Button btnConsultar;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label1;
        private Controles.Label label2;
        private Controles.DataGridView grdDetalle;
        private Controles.ToolStripMenuItem tsiEliminar;
        private Controles.ToolStripMenuItem tsiModificar;
        private Controles.ContextMenuStrip contextMenuGrid;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private Controles.Button btnGuardar;
        private Controles.Button btnReiniciarCupoDisponible;
        private Controles.Button btnExportarExcel;
        private Controles.ComboBox cboGrupos;
        private Controles.Label label5;
        private Controles.Button btnConsultarCupoDisponible;
        public Controles.DateBox txtFechaEmision;
        private Controles.Button btnModificarFechaDesde;
        private Controles.Button btnModificarFechaHasta;
        private Controles.Label txtInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
        private Controles.DataGridViewTextBoxColumn grcNombreTercero;
        private Controles.DataGridViewTextBoxColumn grcCodigoTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdDireccionTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTelefonos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCupoMaximoCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCupoDisponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFechaDesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaHasta;




    }
}
