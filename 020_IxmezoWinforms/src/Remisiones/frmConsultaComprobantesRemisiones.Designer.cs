namespace Ixmezo.Winforms.Remisiones
{
    partial class frmConsultaComprobantesRemisiones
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaComprobantesRemisiones));
            this.cboComprobantes = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtFecha = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNumeros = new Ixmezo.Winforms.Controles.RadioButton();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.grpnumeros = new Ixmezo.Winforms.Controles.GroupBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroHasta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNumeroDesde = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.grcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAutorizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Docuemnto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcExportacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechainiciotraslado_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.fechafintraslado_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.nombre_nov = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proveedor = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.transportista_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPlacaTransportista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.grpfechas.SuspendLayout();
            this.grpnumeros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // cboComprobantes
            // 
            this.cboComprobantes.AutoTab = false;
            this.cboComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComprobantes.FormattingEnabled = true;
            this.cboComprobantes.Location = new System.Drawing.Point(22, 19);
            this.cboComprobantes.Name = "cboComprobantes";
            this.cboComprobantes.Size = new System.Drawing.Size(182, 21);
            this.cboComprobantes.TabIndex = 0;
            this.cboComprobantes.SelectedIndexChanged += new System.EventHandler(this.cmbComprobantes_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtFecha);
            this.groupBox1.Controls.Add(this.rbtNumeros);
            this.groupBox1.Location = new System.Drawing.Point(250, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 73);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccionar por:";
            // 
            // rbtFecha
            // 
            this.rbtFecha.AutoSize = true;
            this.rbtFecha.Checked = true;
            this.rbtFecha.Location = new System.Drawing.Point(115, 34);
            this.rbtFecha.Name = "rbtFecha";
            this.rbtFecha.Size = new System.Drawing.Size(55, 17);
            this.rbtFecha.TabIndex = 1;
            this.rbtFecha.TabStop = true;
            this.rbtFecha.Text = "Fecha";
            this.rbtFecha.UseVisualStyleBackColor = true;
            this.rbtFecha.CheckedChanged += new System.EventHandler(this.rbtFecha_CheckedChanged);
            // 
            // rbtNumeros
            // 
            this.rbtNumeros.AutoSize = true;
            this.rbtNumeros.Location = new System.Drawing.Point(31, 34);
            this.rbtNumeros.Name = "rbtNumeros";
            this.rbtNumeros.Size = new System.Drawing.Size(62, 17);
            this.rbtNumeros.TabIndex = 0;
            this.rbtNumeros.Text = "Número";
            this.rbtNumeros.UseVisualStyleBackColor = true;
            this.rbtNumeros.CheckedChanged += new System.EventHandler(this.rbtNumeros_CheckedChanged);
            // 
            // grpfechas
            // 
            this.grpfechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpfechas.Controls.Add(this.label3);
            this.grpfechas.Controls.Add(this.label2);
            this.grpfechas.Controls.Add(this.btnfechahasta);
            this.grpfechas.Controls.Add(this.txtFechaHasta);
            this.grpfechas.Controls.Add(this.btnfechadesde);
            this.grpfechas.Controls.Add(this.txtFechaDesde);
            this.grpfechas.Location = new System.Drawing.Point(458, 7);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(318, 71);
            this.grpfechas.TabIndex = 3;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(285, 29);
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
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(207, 31);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(134, 29);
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
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(52, 32);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpnumeros
            // 
            this.grpnumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpnumeros.Controls.Add(this.label4);
            this.grpnumeros.Controls.Add(this.label5);
            this.grpnumeros.Controls.Add(this.txtNumeroHasta);
            this.grpnumeros.Controls.Add(this.txtNumeroDesde);
            this.grpnumeros.Location = new System.Drawing.Point(458, 7);
            this.grpnumeros.Name = "grpnumeros";
            this.grpnumeros.Size = new System.Drawing.Size(318, 71);
            this.grpnumeros.TabIndex = 2;
            this.grpnumeros.TabStop = false;
            this.grpnumeros.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Hasta:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Desde:";
            // 
            // txtNumeroHasta
            // 
            this.txtNumeroHasta.AllowNegative = true;
            this.txtNumeroHasta.AutoSelectText = true;
            this.txtNumeroHasta.AutoTab = true;
            this.txtNumeroHasta.BackColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroHasta.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroHasta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Location = new System.Drawing.Point(207, 31);
            this.txtNumeroHasta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroHasta.Name = "txtNumeroHasta";
            this.txtNumeroHasta.NumericPrecision = 50;
            this.txtNumeroHasta.NumericScaleOnFocus = 0;
            this.txtNumeroHasta.NumericScaleOnLostFocus = 0;
            this.txtNumeroHasta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroHasta.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroHasta.TabIndex = 1;
            this.txtNumeroHasta.Text = "0";
            this.txtNumeroHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroHasta.ZeroIsValid = true;
            // 
            // txtNumeroDesde
            // 
            this.txtNumeroDesde.AllowNegative = true;
            this.txtNumeroDesde.AutoSelectText = true;
            this.txtNumeroDesde.AutoTab = true;
            this.txtNumeroDesde.BackColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroDesde.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroDesde.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Location = new System.Drawing.Point(52, 32);
            this.txtNumeroDesde.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroDesde.Name = "txtNumeroDesde";
            this.txtNumeroDesde.NumericPrecision = 50;
            this.txtNumeroDesde.NumericScaleOnFocus = 0;
            this.txtNumeroDesde.NumericScaleOnLostFocus = 0;
            this.txtNumeroDesde.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroDesde.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroDesde.TabIndex = 0;
            this.txtNumeroDesde.Text = "0";
            this.txtNumeroDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroDesde.ZeroIsValid = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAnulados);
            this.groupBox2.Controls.Add(this.cboComprobantes);
            this.groupBox2.Location = new System.Drawing.Point(12, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 73);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Comprobante";
            // 
            // chkAnulados
            // 
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(22, 46);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new System.Drawing.Size(132, 17);
            this.chkAnulados.TabIndex = 1;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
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
            this.grcFecha,
            this.Fecha,
            this.grcNombreEstadoDocumento,
            this.grcAutorizacion,
            this.Docuemnto,
            this.grcExportacion,
            this.fechainiciotraslado_cdr,
            this.fechafintraslado_cdr,
            this.nombre_nov,
            this.grdDocumento,
            this.grcReferencia,
            this.Proveedor,
            this.transportista_cdr,
            this.grcPlacaTransportista});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 87);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 284);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Location = new System.Drawing.Point(441, 398);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(696, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(110, 402);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(119, 21);
            this.cboPuntosEmision.TabIndex = 68;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Punto de Emisión:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-1, 373);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 132;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // grcAutorizacion
            // 
            this.grcAutorizacion.DataPropertyName = "Autorizacion";
            this.grcAutorizacion.HeaderText = "Autorización";
            this.grcAutorizacion.Name = "grcAutorizacion";
            this.grcAutorizacion.Width = 90;
            // 
            // Docuemnto
            // 
            this.Docuemnto.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Docuemnto.DefaultCellStyle = dataGridViewCellStyle2;
            this.Docuemnto.FillWeight = 70F;
            this.Docuemnto.HeaderText = "Número";
            this.Docuemnto.Name = "Docuemnto";
            this.Docuemnto.ReadOnly = true;
            this.Docuemnto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Docuemnto.Width = 50;
            // 
            // grcExportacion
            // 
            this.grcExportacion.DataPropertyName = "Exportacion";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcExportacion.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcExportacion.HeaderText = "Exportación";
            this.grcExportacion.Name = "grcExportacion";
            this.grcExportacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcExportacion.Width = 69;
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
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "SerieNumeroReferencia";
            this.grcReferencia.HeaderText = "Número Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.Width = 114;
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
            // frmConsultaComprobantesRemisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpnumeros);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaComprobantesRemisiones";
            this.ShowInTaskbar = false;
            this.TabText = "Comprobantes Emitidos";
            this.Text = "Comprobantes Emitidos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.grpnumeros.ResumeLayout(false);
            this.grpnumeros.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroDesde;
        private Ixmezo.Winforms.Controles.ComboBox cboComprobantes;
        private Ixmezo.Winforms.Controles.RadioButton rbtNumeros;
        private Ixmezo.Winforms.Controles.RadioButton rbtFecha;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroHasta;
        private Ixmezo.Winforms.Controles.CheckBox chkAnulados;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        private Ixmezo.Winforms.Controles.GroupBox grpnumeros;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFecha;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Docuemnto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcExportacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn fechainiciotraslado_cdr;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn fechafintraslado_cdr;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn nombre_nov;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Proveedor;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn transportista_cdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPlacaTransportista;
    }
}
