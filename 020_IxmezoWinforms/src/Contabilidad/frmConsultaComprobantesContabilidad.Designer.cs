namespace Ixmezo.Winforms.Contabilidad
{
    partial class frmConsultaComprobantesContabilidad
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboTiposComprobante = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtFecha = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNumeros = new Ixmezo.Winforms.Controles.RadioButton();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaGeneracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaemision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreFuenteContabilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuConsultarComprobante = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarComprobante = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMayorizarComprobante = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesMayorizarComprobante = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnularComprobnate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grpnumeros = new Ixmezo.Winforms.Controles.GroupBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroHasta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNumeroDesde = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.grpnumeros.SuspendLayout();
            this.grpfechas.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTiposComprobante
            // 
            this.cboTiposComprobante.AutoTab = false;
            this.cboTiposComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposComprobante.FormattingEnabled = true;
            this.cboTiposComprobante.Location = new System.Drawing.Point(6, 29);
            this.cboTiposComprobante.Name = "cboTiposComprobante";
            this.cboTiposComprobante.Size = new System.Drawing.Size(212, 21);
            this.cboTiposComprobante.TabIndex = 0;
            this.cboTiposComprobante.SelectedIndexChanged += new System.EventHandler(this.cmbComprobantes_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtFecha);
            this.groupBox1.Controls.Add(this.rbtNumeros);
            this.groupBox1.Location = new System.Drawing.Point(250, 7);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboTiposComprobante);
            this.groupBox2.Location = new System.Drawing.Point(12, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 72);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo";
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
            this.grcFechaGeneracion,
            this.grcFechaemision,
            this.grcNombreFuenteContabilidad,
            this.grcNumeroComprobante,
            this.grcNombreEstadoDocumento,
            this.grcConcepto,
            this.grcReferencia,
            this.grcMonto});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 89);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(781, 260);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcFechaGeneracion
            // 
            this.grcFechaGeneracion.DataPropertyName = "Fecha";
            this.grcFechaGeneracion.HeaderText = "Fecha";
            this.grcFechaGeneracion.Name = "grcFechaGeneracion";
            this.grcFechaGeneracion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaGeneracion.Width = 43;
            // 
            // grcFechaemision
            // 
            this.grcFechaemision.DataPropertyName = "fechaemision";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaemision.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcFechaemision.FillWeight = 76F;
            this.grcFechaemision.HeaderText = "Fecha Emisión";
            this.grcFechaemision.Name = "grcFechaemision";
            this.grcFechaemision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaemision.Width = 74;
            // 
            // grcNombreFuenteContabilidad
            // 
            this.grcNombreFuenteContabilidad.DataPropertyName = "NombreTipoComprobanteDiario";
            this.grcNombreFuenteContabilidad.FillWeight = 80F;
            this.grcNombreFuenteContabilidad.HeaderText = "Tipo";
            this.grcNombreFuenteContabilidad.Name = "grcNombreFuenteContabilidad";
            this.grcNombreFuenteContabilidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreFuenteContabilidad.Width = 34;
            // 
            // grcNumeroComprobante
            // 
            this.grcNumeroComprobante.DataPropertyName = "NumeroTipoComprobante";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcNumeroComprobante.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcNumeroComprobante.FillWeight = 70F;
            this.grcNumeroComprobante.HeaderText = "Número Comprobante";
            this.grcNumeroComprobante.Name = "grcNumeroComprobante";
            this.grcNumeroComprobante.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroComprobante.Width = 104;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            this.grcReferencia.FillWeight = 120F;
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcReferencia.Width = 65;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcMonto.FillWeight = 80F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMonto.Width = 43;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConsultarComprobante,
            this.mnuModificarComprobante,
            this.mnuMayorizarComprobante,
            this.mnuDesMayorizarComprobante,
            this.mnuAnularComprobnate});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(146, 114);
            // 
            // mnuConsultarComprobante
            // 
            this.mnuConsultarComprobante.Name = "mnuConsultarComprobante";
            this.mnuConsultarComprobante.Size = new System.Drawing.Size(145, 22);
            this.mnuConsultarComprobante.Text = "Consultar";
            this.mnuConsultarComprobante.Click += new System.EventHandler(this.mnuConsultarComprobante_Click);
            // 
            // mnuModificarComprobante
            // 
            this.mnuModificarComprobante.Name = "mnuModificarComprobante";
            this.mnuModificarComprobante.Size = new System.Drawing.Size(145, 22);
            this.mnuModificarComprobante.Text = "Modificar";
            this.mnuModificarComprobante.Click += new System.EventHandler(this.mnuModificarComprobante_Click);
            // 
            // mnuMayorizarComprobante
            // 
            this.mnuMayorizarComprobante.Name = "mnuMayorizarComprobante";
            this.mnuMayorizarComprobante.Size = new System.Drawing.Size(145, 22);
            this.mnuMayorizarComprobante.Text = "Mayorizar";
            this.mnuMayorizarComprobante.Click += new System.EventHandler(this.mnuMayorizarComprobante_Click);
            // 
            // mnuDesMayorizarComprobante
            // 
            this.mnuDesMayorizarComprobante.Name = "mnuDesMayorizarComprobante";
            this.mnuDesMayorizarComprobante.Size = new System.Drawing.Size(145, 22);
            this.mnuDesMayorizarComprobante.Text = "DesMayorizar";
            this.mnuDesMayorizarComprobante.Click += new System.EventHandler(this.mnuDesMayorizarComprobante_Click);
            // 
            // mnuAnularComprobnate
            // 
            this.mnuAnularComprobnate.Name = "mnuAnularComprobnate";
            this.mnuAnularComprobnate.Size = new System.Drawing.Size(145, 22);
            this.mnuAnularComprobnate.Text = "Anular";
            this.mnuAnularComprobnate.Click += new System.EventHandler(this.mnuAnularComprobnate_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.Location = new System.Drawing.Point(502, 407);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(692, 407);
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
            this.txtstatus.Location = new System.Drawing.Point(-2, 350);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(782, 20);
            this.txtstatus.TabIndex = 131;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpnumeros
            // 
            this.grpnumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpnumeros.Controls.Add(this.label4);
            this.grpnumeros.Controls.Add(this.label5);
            this.grpnumeros.Controls.Add(this.txtNumeroHasta);
            this.grpnumeros.Controls.Add(this.txtNumeroDesde);
            this.grpnumeros.Location = new System.Drawing.Point(454, 8);
            this.grpnumeros.Name = "grpnumeros";
            this.grpnumeros.Size = new System.Drawing.Size(318, 71);
            this.grpnumeros.TabIndex = 132;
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
            this.txtNumeroHasta.Size = new System.Drawing.Size(100, 21);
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
            this.txtNumeroDesde.Size = new System.Drawing.Size(100, 21);
            this.txtNumeroDesde.TabIndex = 0;
            this.txtNumeroDesde.Text = "0";
            this.txtNumeroDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroDesde.ZeroIsValid = true;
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
            this.grpfechas.Location = new System.Drawing.Point(454, 9);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(318, 71);
            this.grpfechas.TabIndex = 133;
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
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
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
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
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
            // chkAnulados
            // 
            this.chkAnulados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(219, 414);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new System.Drawing.Size(132, 17);
            this.chkAnulados.TabIndex = 145;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            this.chkAnulados.CheckedChanged += new System.EventHandler(this.chkAnulados_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Numero";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Número";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 54;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "fechaemision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 54;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "nombreFuenteContabilidad";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fuente";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 108;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "referencia";
            this.dataGridViewTextBoxColumn4.FillWeight = 80F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 86;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Concepto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn5.FillWeight = 350F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 378;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "debe";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn6.HeaderText = "Monto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 108;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(94, 410);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(119, 21);
            this.cboPuntosEmision.TabIndex = 200;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 414);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 201;
            this.label1.Text = "Punto Emisión:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(625, 381);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 203;
            this.label7.Text = "Monto:";
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(671, 377);
            this.txtMonto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            this.txtMonto.TabIndex = 202;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // frmConsultaComprobantesContabilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 439);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.chkAnulados);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpnumeros);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCt;
            this.Name = "frmConsultaComprobantesContabilidad";
            this.ShowInTaskbar = false;
            this.TabText = "Comprobantes Emitidos";
            this.Text = "Comprobantes Emitidos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.grpnumeros.ResumeLayout(false);
            this.grpnumeros.PerformLayout();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.CheckBox chkAnulados;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroDesde;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroHasta;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.GroupBox grpnumeros;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposComprobante;
        private Ixmezo.Winforms.Controles.RadioButton rbtNumeros;
        private Ixmezo.Winforms.Controles.RadioButton rbtFecha;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaGeneracion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaemision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreFuenteContabilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarComprobante;
        private System.Windows.Forms.ToolStripMenuItem mnuModificarComprobante;
        private System.Windows.Forms.ToolStripMenuItem mnuMayorizarComprobante;
        private System.Windows.Forms.ToolStripMenuItem mnuAnularComprobnate;
        private System.Windows.Forms.ToolStripMenuItem mnuDesMayorizarComprobante;
    }
}
