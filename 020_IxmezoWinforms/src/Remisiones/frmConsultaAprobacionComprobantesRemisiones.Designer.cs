namespace Ixmezo.Winforms.Remisiones
{
    partial class frmConsultaAprobacionComprobantesRemisiones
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaAprobacionComprobantesRemisiones));
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkFechaDesde = new Ixmezo.Winforms.Controles.CheckBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboAprobados = new Ixmezo.Winforms.Controles.ComboBox();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAutoprizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Docuemnto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.fechainiciotraslado_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.fechafintraslado_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.nombre_nov = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieNumeroReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proveedor = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.transportista_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPlacaTransportista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.lblMotivo = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.groupBox1.SuspendLayout();
            this.grpfechas.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Serie";
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Serie";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 66;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "IdentificacionTercero";
            this.dataGridViewTextBoxColumn4.HeaderText = "Identificacion";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 131;
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(736, 401);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 156;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(761, 401);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 157;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboPuntosEmision);
            this.groupBox1.Location = new System.Drawing.Point(133, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(164, 55);
            this.groupBox1.TabIndex = 153;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Punto Emisión";
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(14, 19);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(137, 21);
            this.cboPuntosEmision.TabIndex = 68;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(12, 400);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 152;
            this.btnGuardar.Text = "Aprobar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(0, 369);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(790, 20);
            this.txtstatus.TabIndex = 151;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpfechas
            // 
            this.grpfechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpfechas.Controls.Add(this.chkFechaDesde);
            this.grpfechas.Controls.Add(this.label3);
            this.grpfechas.Controls.Add(this.btnfechahasta);
            this.grpfechas.Controls.Add(this.txtFechaHasta);
            this.grpfechas.Controls.Add(this.btnfechadesde);
            this.grpfechas.Controls.Add(this.txtFechaDesde);
            this.grpfechas.Location = new System.Drawing.Point(441, 6);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(342, 53);
            this.grpfechas.TabIndex = 3;
            this.grpfechas.TabStop = false;
            // 
            // chkFechaDesde
            // 
            this.chkFechaDesde.AutoSize = true;
            this.chkFechaDesde.Location = new System.Drawing.Point(11, 20);
            this.chkFechaDesde.Name = "chkFechaDesde";
            this.chkFechaDesde.Size = new System.Drawing.Size(60, 17);
            this.chkFechaDesde.TabIndex = 64;
            this.chkFechaDesde.Text = "Desde:";
            this.chkFechaDesde.UseVisualStyleBackColor = true;
            this.chkFechaDesde.CheckedChanged += new System.EventHandler(this.chkFechaDesde_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(189, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(308, 15);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(230, 17);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Enabled = false;
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(157, 15);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Enabled = false;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(75, 18);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(650, 401);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboAprobados);
            this.groupBox2.Location = new System.Drawing.Point(12, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(115, 55);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Estado";
            // 
            // cboAprobados
            // 
            this.cboAprobados.AutoTab = false;
            this.cboAprobados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAprobados.FormattingEnabled = true;
            this.cboAprobados.Items.AddRange(new object[] {
            "No Aprobados",
            "Aprobados"});
            this.cboAprobados.Location = new System.Drawing.Point(14, 22);
            this.cboAprobados.Name = "cboAprobados";
            this.cboAprobados.Size = new System.Drawing.Size(93, 21);
            this.cboAprobados.TabIndex = 1;
            this.cboAprobados.SelectedIndexChanged += new System.EventHandler(this.cboAprobados_SelectedIndexChanged);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Número";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 65;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "fechaemision";
            this.dataGridViewTextBoxColumn3.FillWeight = 50F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 66;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn5.FillWeight = 200F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 263;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Referencia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn6.FillWeight = 50F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 66;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "nombreformaPago";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn7.FillWeight = 50F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 65;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "total";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn8.FillWeight = 50F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 66;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFecha,
            this.Fecha,
            this.grcNombreEstadoDocumento,
            this.grcAutoprizacion,
            this.Docuemnto,
            this.fechainiciotraslado_cdr,
            this.fechafintraslado_cdr,
            this.nombre_nov,
            this.grdDocumento,
            this.grcSerieNumeroReferencia,
            this.Proveedor,
            this.transportista_cdr,
            this.grcPlacaTransportista,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 73);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 294);
            this.grdDetalle.TabIndex = 158;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcFecha
            // 
            this.grcFecha.DataPropertyName = "Fecha";
            this.grcFecha.HeaderText = "Fecha";
            this.grcFecha.Name = "grcFecha";
            this.grcFecha.Width = 62;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "FechaEmision";
            this.Fecha.FillWeight = 70F;
            this.Fecha.HeaderText = "Fecha Emisión";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fecha.Width = 74;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.Width = 65;
            // 
            // grcAutoprizacion
            // 
            this.grcAutoprizacion.DataPropertyName = "Autorizacion";
            this.grcAutoprizacion.HeaderText = "Autorización";
            this.grcAutoprizacion.Name = "grcAutoprizacion";
            this.grcAutoprizacion.Width = 90;
            // 
            // Docuemnto
            // 
            this.Docuemnto.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Docuemnto.DefaultCellStyle = dataGridViewCellStyle6;
            this.Docuemnto.FillWeight = 70F;
            this.Docuemnto.HeaderText = "Número";
            this.Docuemnto.Name = "Docuemnto";
            this.Docuemnto.ReadOnly = true;
            this.Docuemnto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Docuemnto.Width = 50;
            // 
            // fechainiciotraslado_cdr
            // 
            this.fechainiciotraslado_cdr.DataPropertyName = "FechaInicioTraslado";
            this.fechainiciotraslado_cdr.FillWeight = 70F;
            this.fechainiciotraslado_cdr.HeaderText = "Fecha Inicio Traslado";
            this.fechainiciotraslado_cdr.Name = "fechainiciotraslado_cdr";
            this.fechainiciotraslado_cdr.ReadOnly = true;
            this.fechainiciotraslado_cdr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fechainiciotraslado_cdr.Width = 104;
            // 
            // fechafintraslado_cdr
            // 
            this.fechafintraslado_cdr.DataPropertyName = "FechaFinTraslado";
            this.fechafintraslado_cdr.FillWeight = 70F;
            this.fechafintraslado_cdr.HeaderText = "Fecha Fin traslado";
            this.fechafintraslado_cdr.Name = "fechafintraslado_cdr";
            this.fechafintraslado_cdr.ReadOnly = true;
            this.fechafintraslado_cdr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fechafintraslado_cdr.Width = 90;
            // 
            // nombre_nov
            // 
            this.nombre_nov.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.nombre_nov.FillWeight = 200F;
            this.nombre_nov.HeaderText = "Motivo";
            this.nombre_nov.Name = "nombre_nov";
            this.nombre_nov.ReadOnly = true;
            this.nombre_nov.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nombre_nov.Width = 45;
            // 
            // grdDocumento
            // 
            this.grdDocumento.DataPropertyName = "NombreDocumento";
            this.grdDocumento.HeaderText = "Documento";
            this.grdDocumento.Name = "grdDocumento";
            this.grdDocumento.Width = 87;
            // 
            // grcSerieNumeroReferencia
            // 
            this.grcSerieNumeroReferencia.DataPropertyName = "SerieNumeroReferencia";
            this.grcSerieNumeroReferencia.HeaderText = "Número Referencia";
            this.grcSerieNumeroReferencia.Name = "grcSerieNumeroReferencia";
            this.grcSerieNumeroReferencia.Width = 114;
            // 
            // Proveedor
            // 
            this.Proveedor.DataPropertyName = "NombreTercero";
            this.Proveedor.FillWeight = 150F;
            this.Proveedor.HeaderText = "Destinatario";
            this.Proveedor.Name = "Proveedor";
            this.Proveedor.ReadOnly = true;
            this.Proveedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Proveedor.Width = 69;
            // 
            // transportista_cdr
            // 
            this.transportista_cdr.DataPropertyName = "NombreTransportista";
            this.transportista_cdr.FillWeight = 150F;
            this.transportista_cdr.HeaderText = "Transportista";
            this.transportista_cdr.Name = "transportista_cdr";
            this.transportista_cdr.ReadOnly = true;
            this.transportista_cdr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.transportista_cdr.Width = 74;
            // 
            // grcPlacaTransportista
            // 
            this.grcPlacaTransportista.DataPropertyName = "PlacaTransportista";
            this.grcPlacaTransportista.HeaderText = "PlacaTransportista";
            this.grcPlacaTransportista.Name = "grcPlacaTransportista";
            this.grcPlacaTransportista.Width = 120;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 16;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.HeaderText = "!";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 16;
            // 
            // lblMotivo
            // 
            this.lblMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(98, 406);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(42, 13);
            this.lblMotivo.TabIndex = 155;
            this.lblMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.AutoTab = true;
            this.txtMotivo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMotivo.Location = new System.Drawing.Point(146, 403);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(498, 20);
            this.txtMotivo.TabIndex = 154;
            // 
            // frmConsultaAprobacionComprobantesRemisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 432);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaAprobacionComprobantesRemisiones";
            this.ShowInTaskbar = false;
            this.TabText = "Aprobar Guías";
            this.Text = "Aprobar Guías";
            this.groupBox1.ResumeLayout(false);
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ixmezo.Winforms.Controles.Label txtstatus;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        private Ixmezo.Winforms.Controles.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Ixmezo.Winforms.Controles.ComboBox cboAprobados;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Label lblMotivo;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFecha;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutoprizacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Docuemnto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn fechainiciotraslado_cdr;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn fechafintraslado_cdr;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn nombre_nov;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumeroReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Proveedor;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn transportista_cdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPlacaTransportista;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Ixmezo.Winforms.Controles.CheckBox chkFechaDesde;
    }
}
