namespace Ixmezo.Winforms.Sistema
{
    partial class frmConsultaAuditoriaTransaccion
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cboPerfiles = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkUsuario = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboUsuarios = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboTransacciones = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkTransaccion = new Ixmezo.Winforms.Controles.CheckBox();
            this.grcIdentificadorLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaTransaccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoTransaccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroSesion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaInicioSesión = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaFinSesion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcEquipoSesion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDireccionIPSesion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSistemaOperativoSesion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcUsuarioSistemaOperativoSesion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombrePerfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 121;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.dataGridViewTextBoxColumn5.HeaderText = "Motivo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 121;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(918, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(809, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-2, 369);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(1033, 20);
            this.txtInfo.TabIndex = 131;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(999, 20);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(921, 22);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(943, 399);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(894, 20);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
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
            this.grcIdentificadorLocal,
            this.grcFechaTransaccion,
            this.grcCodigoTransaccion,
            this.grcNumeroSesion,
            this.grcFechaInicioSesión,
            this.grcFechaFinSesion,
            this.grcEquipoSesion,
            this.grcNombreUsuario,
            this.grcDireccionIPSesion,
            this.grcSistemaOperativoSesion,
            this.grcUsuarioSistemaOperativoSesion,
            this.grcNombrePerfil});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 50);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(1034, 316);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(812, 23);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Numero";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Total";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn6.FillWeight = 300F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 364;
            // 
            // cboPerfiles
            // 
            this.cboPerfiles.AutoTab = false;
            this.cboPerfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerfiles.Enabled = false;
            this.cboPerfiles.FormattingEnabled = true;
            this.cboPerfiles.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboPerfiles.Location = new System.Drawing.Point(76, 23);
            this.cboPerfiles.Name = "cboPerfiles";
            this.cboPerfiles.Size = new System.Drawing.Size(134, 21);
            this.cboPerfiles.TabIndex = 289;
            this.cboPerfiles.SelectedIndexChanged += new System.EventHandler(this.cboPerfiles_SelectedIndexChanged);
            // 
            // chkUsuario
            // 
            this.chkUsuario.AutoSize = true;
            this.chkUsuario.Location = new System.Drawing.Point(10, 26);
            this.chkUsuario.Name = "chkUsuario";
            this.chkUsuario.Size = new System.Drawing.Size(65, 17);
            this.chkUsuario.TabIndex = 288;
            this.chkUsuario.Text = "Usuario:";
            this.chkUsuario.UseVisualStyleBackColor = true;
            this.chkUsuario.CheckedChanged += new System.EventHandler(this.chkUsuario_CheckedChanged);
            // 
            // cboUsuarios
            // 
            this.cboUsuarios.AutoTab = false;
            this.cboUsuarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuarios.Enabled = false;
            this.cboUsuarios.FormattingEnabled = true;
            this.cboUsuarios.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboUsuarios.Location = new System.Drawing.Point(217, 23);
            this.cboUsuarios.Name = "cboUsuarios";
            this.cboUsuarios.Size = new System.Drawing.Size(96, 21);
            this.cboUsuarios.TabIndex = 287;
            this.cboUsuarios.SelectedIndexChanged += new System.EventHandler(this.cboUsuarios_SelectedIndexChanged);
            // 
            // cboTransacciones
            // 
            this.cboTransacciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTransacciones.AutoTab = false;
            this.cboTransacciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransacciones.Enabled = false;
            this.cboTransacciones.FormattingEnabled = true;
            this.cboTransacciones.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboTransacciones.Location = new System.Drawing.Point(420, 23);
            this.cboTransacciones.Name = "cboTransacciones";
            this.cboTransacciones.Size = new System.Drawing.Size(383, 21);
            this.cboTransacciones.TabIndex = 291;
            // 
            // chkTransaccion
            // 
            this.chkTransaccion.AutoSize = true;
            this.chkTransaccion.Location = new System.Drawing.Point(326, 26);
            this.chkTransaccion.Name = "chkTransaccion";
            this.chkTransaccion.Size = new System.Drawing.Size(88, 17);
            this.chkTransaccion.TabIndex = 290;
            this.chkTransaccion.Text = "Transacción:";
            this.chkTransaccion.UseVisualStyleBackColor = true;
            this.chkTransaccion.CheckedChanged += new System.EventHandler(this.chkTransaccion_CheckedChanged);
            // 
            // grcIdentificadorLocal
            // 
            this.grcIdentificadorLocal.DataPropertyName = "IdentificadorLocal";
            this.grcIdentificadorLocal.HeaderText = "Identificador Local";
            this.grcIdentificadorLocal.Name = "grcIdentificadorLocal";
            this.grcIdentificadorLocal.Width = 109;
            // 
            // grcFechaTransaccion
            // 
            this.grcFechaTransaccion.DataPropertyName = "FechaTransaccion";
            this.grcFechaTransaccion.HeaderText = "Fecha Transacción";
            this.grcFechaTransaccion.Name = "grcFechaTransaccion";
            this.grcFechaTransaccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaTransaccion.Width = 95;
            // 
            // grcCodigoTransaccion
            // 
            this.grcCodigoTransaccion.DataPropertyName = "CodigoTransaccion";
            this.grcCodigoTransaccion.HeaderText = "Código Transacción";
            this.grcCodigoTransaccion.Name = "grcCodigoTransaccion";
            this.grcCodigoTransaccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoTransaccion.Width = 97;
            // 
            // grcNumeroSesion
            // 
            this.grcNumeroSesion.DataPropertyName = "NumeroSesion";
            this.grcNumeroSesion.HeaderText = "Número Sesión";
            this.grcNumeroSesion.Name = "grcNumeroSesion";
            this.grcNumeroSesion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroSesion.Width = 77;
            // 
            // grcFechaInicioSesión
            // 
            this.grcFechaInicioSesión.DataPropertyName = "FechaInicioSesion";
            this.grcFechaInicioSesión.HeaderText = "Fecha Inicio Sesión";
            this.grcFechaInicioSesión.Name = "grcFechaInicioSesión";
            this.grcFechaInicioSesión.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaInicioSesión.Width = 95;
            // 
            // grcFechaFinSesion
            // 
            this.grcFechaFinSesion.DataPropertyName = "FechaFinSesion";
            this.grcFechaFinSesion.HeaderText = "Fecha Fin Sesión";
            this.grcFechaFinSesion.Name = "grcFechaFinSesion";
            this.grcFechaFinSesion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaFinSesion.Width = 86;
            // 
            // grcEquipoSesion
            // 
            this.grcEquipoSesion.DataPropertyName = "EquipoSesion";
            this.grcEquipoSesion.HeaderText = "Equipo Sesión";
            this.grcEquipoSesion.Name = "grcEquipoSesion";
            this.grcEquipoSesion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcEquipoSesion.Width = 73;
            // 
            // grcNombreUsuario
            // 
            this.grcNombreUsuario.DataPropertyName = "NombreUsuario";
            this.grcNombreUsuario.HeaderText = "Usuario";
            this.grcNombreUsuario.Name = "grcNombreUsuario";
            this.grcNombreUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUsuario.Width = 49;
            // 
            // grcDireccionIPSesion
            // 
            this.grcDireccionIPSesion.DataPropertyName = "DireccionIPSesion";
            this.grcDireccionIPSesion.HeaderText = "Dirección IP";
            this.grcDireccionIPSesion.Name = "grcDireccionIPSesion";
            this.grcDireccionIPSesion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDireccionIPSesion.Width = 64;
            // 
            // grcSistemaOperativoSesion
            // 
            this.grcSistemaOperativoSesion.DataPropertyName = "SistemaOperativoSesion";
            this.grcSistemaOperativoSesion.HeaderText = "OS";
            this.grcSistemaOperativoSesion.Name = "grcSistemaOperativoSesion";
            this.grcSistemaOperativoSesion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSistemaOperativoSesion.Width = 28;
            // 
            // grcUsuarioSistemaOperativoSesion
            // 
            this.grcUsuarioSistemaOperativoSesion.DataPropertyName = "UsuarioSistemaOperativoSesion";
            this.grcUsuarioSistemaOperativoSesion.HeaderText = "Usuario OS";
            this.grcUsuarioSistemaOperativoSesion.Name = "grcUsuarioSistemaOperativoSesion";
            this.grcUsuarioSistemaOperativoSesion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcUsuarioSistemaOperativoSesion.Width = 60;
            // 
            // grcNombrePerfil
            // 
            this.grcNombrePerfil.DataPropertyName = "NombrePerfil";
            this.grcNombrePerfil.HeaderText = "Nombre Perfil";
            this.grcNombrePerfil.Name = "grcNombrePerfil";
            this.grcNombrePerfil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombrePerfil.Width = 68;
            // 
            // frmConsultaAuditoriaTransaccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 435);
            this.Controls.Add(this.cboTransacciones);
            this.Controls.Add(this.chkTransaccion);
            this.Controls.Add(this.cboPerfiles);
            this.Controls.Add(this.chkUsuario);
            this.Controls.Add(this.cboUsuarios);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtFechaDesde);
            this.MaximizeBox = true;
            this.Name = "frmConsultaAuditoriaTransaccion";
            this.TabText = "Auditoria Transacciones";
            this.Text = "Auditoria Transacciones";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.ComboBox cboPerfiles;
        private Ixmezo.Winforms.Controles.CheckBox chkUsuario;
        private Ixmezo.Winforms.Controles.ComboBox cboUsuarios;
        private Ixmezo.Winforms.Controles.ComboBox cboTransacciones;
        private Ixmezo.Winforms.Controles.CheckBox chkTransaccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificadorLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaTransaccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoTransaccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaInicioSesión;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaFinSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEquipoSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDireccionIPSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSistemaOperativoSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUsuarioSistemaOperativoSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombrePerfil;
    }
}
