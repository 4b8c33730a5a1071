namespace Ixmezo.Winforms.Caja {
    partial class frmConsultaComprobantesCierreCaja {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaComprobantesCierreCaja));
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnFechaHasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnFechaDesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.fecha_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombrePerfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechadesde_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechahasta_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldoanterior_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valoresfisicos_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faltante_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sobrante_cac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboUsuarios = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkUsuario = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboPerfiles = new Ixmezo.Winforms.Controles.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(633, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(479, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnFechaHasta
            // 
            this.btnFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechaHasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaHasta.Location = new System.Drawing.Point(752, 17);
            this.btnFechaHasta.Name = "btnFechaHasta";
            this.btnFechaHasta.Size = new System.Drawing.Size(24, 24);
            this.btnFechaHasta.TabIndex = 60;
            this.btnFechaHasta.UseVisualStyleBackColor = true;
            this.btnFechaHasta.Click += new System.EventHandler(this.BtnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(674, 19);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnFechaDesde
            // 
            this.btnFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechaDesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaDesde.Location = new System.Drawing.Point(601, 17);
            this.btnFechaDesde.Name = "btnFechaDesde";
            this.btnFechaDesde.Size = new System.Drawing.Size(24, 24);
            this.btnFechaDesde.TabIndex = 58;
            this.btnFechaDesde.UseVisualStyleBackColor = true;
            this.btnFechaDesde.Click += new System.EventHandler(this.btnFechadDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(523, 19);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Location = new System.Drawing.Point(424, 405);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimirDetalle_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnGenerar.Location = new System.Drawing.Point(696, 408);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(-1, 378);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(798, 20);
            this.txtstatus.TabIndex = 142;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fecha_cac,
            this.grcNombrePerfil,
            this.grcNombreUsuario,
            this.numero_cac,
            this.fechadesde_cac,
            this.fechahasta_cac,
            this.saldoanterior_cac,
            this.valoresfisicos_cac,
            this.faltante_cac,
            this.sobrante_cac});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-2, 47);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 329);
            this.grdDetalle.TabIndex = 147;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded_1);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // fecha_cac
            // 
            this.fecha_cac.DataPropertyName = "Fecha";
            this.fecha_cac.HeaderText = "Fecha";
            this.fecha_cac.Name = "fecha_cac";
            this.fecha_cac.ReadOnly = true;
            this.fecha_cac.Width = 62;
            // 
            // grcNombrePerfil
            // 
            this.grcNombrePerfil.DataPropertyName = "NombrePerfil";
            this.grcNombrePerfil.HeaderText = "Perfil";
            this.grcNombrePerfil.Name = "grcNombrePerfil";
            this.grcNombrePerfil.ReadOnly = true;
            this.grcNombrePerfil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombrePerfil.Width = 36;
            // 
            // grcNombreUsuario
            // 
            this.grcNombreUsuario.DataPropertyName = "NombreUsuario";
            this.grcNombreUsuario.HeaderText = "Usuario";
            this.grcNombreUsuario.Name = "grcNombreUsuario";
            this.grcNombreUsuario.ReadOnly = true;
            this.grcNombreUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUsuario.Width = 49;
            // 
            // numero_cac
            // 
            this.numero_cac.DataPropertyName = "Numero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numero_cac.DefaultCellStyle = dataGridViewCellStyle2;
            this.numero_cac.FillWeight = 70F;
            this.numero_cac.HeaderText = "Número";
            this.numero_cac.Name = "numero_cac";
            this.numero_cac.ReadOnly = true;
            this.numero_cac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numero_cac.Width = 50;
            // 
            // fechadesde_cac
            // 
            this.fechadesde_cac.DataPropertyName = "FechaDesde";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fechadesde_cac.DefaultCellStyle = dataGridViewCellStyle3;
            this.fechadesde_cac.FillWeight = 70F;
            this.fechadesde_cac.HeaderText = "Fecha Hesde";
            this.fechadesde_cac.Name = "fechadesde_cac";
            this.fechadesde_cac.ReadOnly = true;
            this.fechadesde_cac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fechadesde_cac.Width = 69;
            // 
            // fechahasta_cac
            // 
            this.fechahasta_cac.DataPropertyName = "FechaHasta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fechahasta_cac.DefaultCellStyle = dataGridViewCellStyle4;
            this.fechahasta_cac.FillWeight = 70F;
            this.fechahasta_cac.HeaderText = "Fecha Hasta";
            this.fechahasta_cac.Name = "fechahasta_cac";
            this.fechahasta_cac.ReadOnly = true;
            this.fechahasta_cac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fechahasta_cac.Width = 67;
            // 
            // saldoanterior_cac
            // 
            this.saldoanterior_cac.DataPropertyName = "MontoEfectivo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.saldoanterior_cac.DefaultCellStyle = dataGridViewCellStyle5;
            this.saldoanterior_cac.FillWeight = 70F;
            this.saldoanterior_cac.HeaderText = "Monto Efectivo";
            this.saldoanterior_cac.Name = "saldoanterior_cac";
            this.saldoanterior_cac.ReadOnly = true;
            this.saldoanterior_cac.Width = 96;
            // 
            // valoresfisicos_cac
            // 
            this.valoresfisicos_cac.DataPropertyName = "MontoValoresFisicos";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.valoresfisicos_cac.DefaultCellStyle = dataGridViewCellStyle6;
            this.valoresfisicos_cac.FillWeight = 70F;
            this.valoresfisicos_cac.HeaderText = "V/Físicos";
            this.valoresfisicos_cac.Name = "valoresfisicos_cac";
            this.valoresfisicos_cac.ReadOnly = true;
            this.valoresfisicos_cac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.valoresfisicos_cac.Width = 59;
            // 
            // faltante_cac
            // 
            this.faltante_cac.DataPropertyName = "Faltante";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.faltante_cac.DefaultCellStyle = dataGridViewCellStyle7;
            this.faltante_cac.FillWeight = 70F;
            this.faltante_cac.HeaderText = "Faltante";
            this.faltante_cac.Name = "faltante_cac";
            this.faltante_cac.ReadOnly = true;
            this.faltante_cac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.faltante_cac.Width = 51;
            // 
            // sobrante_cac
            // 
            this.sobrante_cac.DataPropertyName = "Sobrante";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.sobrante_cac.DefaultCellStyle = dataGridViewCellStyle8;
            this.sobrante_cac.FillWeight = 70F;
            this.sobrante_cac.HeaderText = "Sobrante";
            this.sobrante_cac.Name = "sobrante_cac";
            this.sobrante_cac.ReadOnly = true;
            this.sobrante_cac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sobrante_cac.Width = 56;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiAnular});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(110, 26);
            // 
            // tsiAnular
            // 
            this.tsiAnular.Name = "tsiAnular";
            this.tsiAnular.Size = new System.Drawing.Size(109, 22);
            this.tsiAnular.Text = "&Anular";
            this.tsiAnular.Click += new System.EventHandler(this.tsiAnular_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 259;
            this.pictureBox1.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(33, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 13);
            this.label13.TabIndex = 260;
            this.label13.Text = "Cierres de Caja";
            // 
            // chkAnulados
            // 
            this.chkAnulados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(12, 413);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new System.Drawing.Size(133, 17);
            this.chkAnulados.TabIndex = 265;
            this.chkAnulados.Text = "Documentos Anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            // 
            // cboUsuarios
            // 
            this.cboUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUsuarios.AutoTab = false;
            this.cboUsuarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuarios.Enabled = false;
            this.cboUsuarios.FormattingEnabled = true;
            this.cboUsuarios.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboUsuarios.Location = new System.Drawing.Point(378, 18);
            this.cboUsuarios.Name = "cboUsuarios";
            this.cboUsuarios.Size = new System.Drawing.Size(96, 21);
            this.cboUsuarios.TabIndex = 284;
            this.cboUsuarios.SelectedIndexChanged += new System.EventHandler(this.cboUsuarios_SelectedIndexChanged);
            // 
            // chkUsuario
            // 
            this.chkUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsuario.AutoSize = true;
            this.chkUsuario.Location = new System.Drawing.Point(171, 21);
            this.chkUsuario.Name = "chkUsuario";
            this.chkUsuario.Size = new System.Drawing.Size(65, 17);
            this.chkUsuario.TabIndex = 285;
            this.chkUsuario.Text = "Usuario:";
            this.chkUsuario.UseVisualStyleBackColor = true;
            this.chkUsuario.CheckedChanged += new System.EventHandler(this.chkUsuario_CheckedChanged);
            // 
            // cboPerfiles
            // 
            this.cboPerfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPerfiles.AutoTab = false;
            this.cboPerfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerfiles.Enabled = false;
            this.cboPerfiles.FormattingEnabled = true;
            this.cboPerfiles.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboPerfiles.Location = new System.Drawing.Point(237, 18);
            this.cboPerfiles.Name = "cboPerfiles";
            this.cboPerfiles.Size = new System.Drawing.Size(134, 21);
            this.cboPerfiles.TabIndex = 286;
            this.cboPerfiles.SelectedIndexChanged += new System.EventHandler(this.cboPerfiles_SelectedIndexChanged);
            // 
            // frmConsultaComprobantesCierreCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 445);
            this.Controls.Add(this.cboPerfiles);
            this.Controls.Add(this.chkUsuario);
            this.Controls.Add(this.cboUsuarios);
            this.Controls.Add(this.chkAnulados);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.btnFechaHasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnFechaDesde);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.txtFechaDesde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaComprobantesCierreCaja";
            this.ShowInTaskbar = false;
            this.TabText = "Cierres de Caja";
            this.Text = "Cierres de Caja";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnFechaDesde;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsiAnular;
        private Ixmezo.Winforms.Controles.CheckBox chkAnulados;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombrePerfil;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn numero_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechadesde_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechahasta_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldoanterior_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn valoresfisicos_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn faltante_cac;
        private System.Windows.Forms.DataGridViewTextBoxColumn sobrante_cac;
        private Ixmezo.Winforms.Controles.ComboBox cboUsuarios;
        private Ixmezo.Winforms.Controles.CheckBox chkUsuario;
        private Ixmezo.Winforms.Controles.ComboBox cboPerfiles;
    }
}
