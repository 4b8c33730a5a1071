namespace Ixmezo.Winforms.CuentasPorCobrar
{
    partial class frmVencimientoDebitosCuentasPorCobrar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.verFacturaToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.pagarFacturaToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.btngenerar = new Ixmezo.Winforms.Controles.Button();
            this.ToolTip = new Ixmezo.Winforms.Controles.ToolTip();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNombreDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDiasCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDiasVigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDiasVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSaldo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboDias = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkDias = new Ixmezo.Winforms.Controles.CheckBox();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(-1, 345);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(790, 20);
            this.txtstatus.TabIndex = 152;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verFacturaToolStripMenuItem,
            this.pagarFacturaToolStripMenuItem,
            this.mnuAnular});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(176, 70);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
            // 
            // verFacturaToolStripMenuItem
            // 
            this.verFacturaToolStripMenuItem.Enabled = false;
            this.verFacturaToolStripMenuItem.Name = "verFacturaToolStripMenuItem";
            this.verFacturaToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.verFacturaToolStripMenuItem.Text = "Ver Factura";
            this.verFacturaToolStripMenuItem.Visible = false;
            // 
            // pagarFacturaToolStripMenuItem
            // 
            this.pagarFacturaToolStripMenuItem.Enabled = false;
            this.pagarFacturaToolStripMenuItem.Name = "pagarFacturaToolStripMenuItem";
            this.pagarFacturaToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.pagarFacturaToolStripMenuItem.Text = "Pagar Factura";
            this.pagarFacturaToolStripMenuItem.Click += new System.EventHandler(this.tsiPagarFactura_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(175, 22);
            this.mnuAnular.Text = "Anular Documento";
            // 
            // btngenerar
            // 
            this.btngenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btngenerar.ImagePadding = 2;
            this.btngenerar.Location = new System.Drawing.Point(613, 406);
            this.btngenerar.Name = "btngenerar";
            this.btngenerar.Size = new System.Drawing.Size(80, 25);
            this.btngenerar.TabIndex = 4;
            this.btngenerar.Text = "&Generar";
            this.btngenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btngenerar.UseVisualStyleBackColor = true;
            this.btngenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.ImagePadding = 2;
            this.btnImprimir.Location = new System.Drawing.Point(699, 406);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 153;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click_1);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(32, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 32);
            this.label2.TabIndex = 156;
            this.label2.Text = "Esta opción le permite consultar los vencimientos de las facturas/débitos de cuen" +
    "tas por cobrar.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 154;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(32, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(178, 13);
            this.label4.TabIndex = 155;
            this.label4.Text = "Vencimiento Facturas/Débitos";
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombreDocumento,
            this.grcFechaDocumento,
            this.grcFechaEmision,
            this.grcFechaVencimiento,
            this.grcNumero,
            this.grcEstadoDocumento,
            this.grcIdentificacion,
            this.grcNombreTercero,
            this.grcConcepto,
            this.grcReferencia,
            this.grcDiasCredito,
            this.grcDiasVigencia,
            this.grcDiasVencimiento,
            this.grcMonto,
            this.grcSaldo});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(1, 67);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(785, 277);
            this.grdDetalle.TabIndex = 162;
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            this.grcNombreDocumento.FillWeight = 80F;
            this.grcNombreDocumento.HeaderText = "Documento";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.ReadOnly = true;
            this.grcNombreDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreDocumento.Width = 68;
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.ReadOnly = true;
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "fechaemision";
            this.grcFechaEmision.FillWeight = 70F;
            this.grcFechaEmision.HeaderText = "Fecha Emision";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmision.Width = 74;
            // 
            // grcFechaVencimiento
            // 
            this.grcFechaVencimiento.DataPropertyName = "fechavencimiento";
            this.grcFechaVencimiento.FillWeight = 70F;
            this.grcFechaVencimiento.HeaderText = "Vence";
            this.grcFechaVencimiento.Name = "grcFechaVencimiento";
            this.grcFechaVencimiento.ReadOnly = true;
            this.grcFechaVencimiento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaVencimiento.Width = 44;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcEstadoDocumento
            // 
            this.grcEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcEstadoDocumento.HeaderText = "Estado";
            this.grcEstadoDocumento.Name = "grcEstadoDocumento";
            this.grcEstadoDocumento.ReadOnly = true;
            this.grcEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcEstadoDocumento.Width = 46;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.ReadOnly = true;
            this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "nombreTercero";
            this.grcNombreTercero.FillWeight = 120F;
            this.grcNombreTercero.HeaderText = "Tercero";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.ReadOnly = true;
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 50;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcReferencia.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcReferencia.FillWeight = 155F;
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcReferencia.Width = 65;
            // 
            // grcDiasCredito
            // 
            this.grcDiasCredito.DataPropertyName = "DiasCredito";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Format = "N0";
            this.grcDiasCredito.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcDiasCredito.HeaderText = "Días Crédito";
            this.grcDiasCredito.Name = "grcDiasCredito";
            this.grcDiasCredito.ReadOnly = true;
            this.grcDiasCredito.Width = 84;
            // 
            // grcDiasVigencia
            // 
            this.grcDiasVigencia.DataPropertyName = "DiasVigencia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Format = "N0";
            this.grcDiasVigencia.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcDiasVigencia.HeaderText = "Días Vigencia";
            this.grcDiasVigencia.Name = "grcDiasVigencia";
            this.grcDiasVigencia.ReadOnly = true;
            this.grcDiasVigencia.Width = 91;
            // 
            // grcDiasVencimiento
            // 
            this.grcDiasVencimiento.DataPropertyName = "DiasVencimiento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grcDiasVencimiento.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcDiasVencimiento.FillWeight = 50F;
            this.grcDiasVencimiento.HeaderText = "Días Vencimiento";
            this.grcDiasVencimiento.Name = "grcDiasVencimiento";
            this.grcDiasVencimiento.ReadOnly = true;
            this.grcDiasVencimiento.Width = 106;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "monto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcMonto.FillWeight = 65F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMonto.Width = 43;
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "saldo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.grcSaldo.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcSaldo.FillWeight = 65F;
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.ReadOnly = true;
            this.grcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSaldo.Width = 40;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(639, 374);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 166;
            this.label8.Text = "Saldo:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(483, 374);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 165;
            this.label7.Text = "Monto:";
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(529, 370);
            this.txtMonto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = ((byte)(2));
            this.txtMonto.NumericScaleOnLostFocus = ((byte)(2));
            this.txtMonto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            this.txtMonto.TabIndex = 164;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // txtSaldo
            // 
            this.txtSaldo.AllowNegative = true;
            this.txtSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaldo.AutoSelectText = true;
            this.txtSaldo.AutoTab = true;
            this.txtSaldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSaldo.EnterFocusColor = System.Drawing.Color.White;
            this.txtSaldo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSaldo.Location = new System.Drawing.Point(679, 370);
            this.txtSaldo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.NumericPrecision = 50;
            this.txtSaldo.NumericScaleOnFocus = ((byte)(2));
            this.txtSaldo.NumericScaleOnLostFocus = ((byte)(2));
            this.txtSaldo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSaldo.Size = new System.Drawing.Size(100, 20);
            this.txtSaldo.TabIndex = 163;
            this.txtSaldo.Text = "0.00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaldo.ZeroIsValid = true;
            // 
            // cboDias
            // 
            this.cboDias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDias.AutoTab = false;
            this.cboDias.Enabled = false;
            this.cboDias.FormattingEnabled = true;
            this.cboDias.Location = new System.Drawing.Point(735, 40);
            this.cboDias.Name = "cboDias";
            this.cboDias.Size = new System.Drawing.Size(41, 21);
            this.cboDias.TabIndex = 167;
            this.cboDias.TabStop = false;
            // 
            // chkDias
            // 
            this.chkDias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDias.AutoSize = true;
            this.chkDias.Location = new System.Drawing.Point(616, 42);
            this.chkDias.Name = "chkDias";
            this.chkDias.Size = new System.Drawing.Size(113, 17);
            this.chkDias.TabIndex = 168;
            this.chkDias.Text = "Días Vencimiento:";
            this.chkDias.UseVisualStyleBackColor = true;
            this.chkDias.CheckedChanged += new System.EventHandler(this.chkDiasCredito_CheckedChanged);
            // 
            // frmVencimientoDebitosCuentasPorCobrar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 438);
            this.Controls.Add(this.chkDias);
            this.Controls.Add(this.cboDias);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.btngenerar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCc;
            this.Name = "frmVencimientoDebitosCuentasPorCobrar";
            this.ShowInTaskbar = false;
            this.TabText = "Balance Cuentas Por Cobrar";
            this.Text = "Vencimiento Facturas/Débitos Cuentas Por Cobrar";
            this.Load += new System.EventHandler(this.frmVencimientoDebitosCuentasPorCobrar_Load);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Ixmezo.Winforms.Controles.ToolTip ToolTip;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem pagarFacturaToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem verFacturaToolStripMenuItem;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private Ixmezo.Winforms.Controles.Button btngenerar;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.NumericBox txtSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaVencimiento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDiasCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDiasVigencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDiasVencimiento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSaldo;
        public Ixmezo.Winforms.Controles.ComboBox cboDias;
        private Ixmezo.Winforms.Controles.CheckBox chkDias;
    }
}
