namespace Ixmezo.Winforms.Inventario
{
    partial class frmConsultaComprobantesBascula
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaComprobantesBascula));
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcEstadoDocumentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreNovedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPlacaTransportista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPesoBruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPesoNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcQuintales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnEgreso = new Ixmezo.Winforms.Controles.Button();
            this.btnSalida = new Ixmezo.Winforms.Controles.Button();
            this.btnCompra = new Ixmezo.Winforms.Controles.Button();
            this.btnVenta = new Ixmezo.Winforms.Controles.Button();
            this.btnIngreso = new Ixmezo.Winforms.Controles.Button();
            this.menuStrip1 = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregaPesoCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregaPesoVenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregaPesoOtrosIngresos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregaPesoOtrosEgresos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregaPesoSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.menuStrip1.SuspendLayout();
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
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 132;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 133;
            this.label4.Text = "Pesos de Báscula";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 59);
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
            this.txtInfo.Location = new System.Drawing.Point(-2, 370);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 131;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(278, 52);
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
            this.txtFechaHasta.Location = new System.Drawing.Point(200, 54);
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
            this.btnfechadesde.Location = new System.Drawing.Point(132, 52);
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
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(50, 55);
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
            this.btnGenerar.Location = new System.Drawing.Point(698, 399);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Consultar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Location = new System.Drawing.Point(512, 391);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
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
            this.grcNumero,
            this.grcFechaDocumento,
            this.grcEstadoDocumentoNombre,
            this.grcFechaEntrada,
            this.grcFechaSalida,
            this.grcTipoMovimiento,
            this.grcTipoPeso,
            this.grcIdentificacion,
            this.NombreTercero,
            this.NombreNovedad,
            this.grcPlacaTransportista,
            this.grcConcepto,
            this.grcPesoBruto,
            this.grcTara,
            this.grcPesoNeto,
            this.grcQuintales});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 82);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 287);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.ReadOnly = true;
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 43;
            // 
            // grcEstadoDocumentoNombre
            // 
            this.grcEstadoDocumentoNombre.DataPropertyName = "EstadoDocumentoNombre";
            this.grcEstadoDocumentoNombre.HeaderText = "Estado";
            this.grcEstadoDocumentoNombre.Name = "grcEstadoDocumentoNombre";
            this.grcEstadoDocumentoNombre.ReadOnly = true;
            this.grcEstadoDocumentoNombre.Width = 65;
            // 
            // grcFechaEntrada
            // 
            this.grcFechaEntrada.DataPropertyName = "FechaEntrada";
            this.grcFechaEntrada.HeaderText = "Fecha Entrada";
            this.grcFechaEntrada.Name = "grcFechaEntrada";
            this.grcFechaEntrada.ReadOnly = true;
            this.grcFechaEntrada.Width = 94;
            // 
            // grcFechaSalida
            // 
            this.grcFechaSalida.DataPropertyName = "FechaSalida";
            this.grcFechaSalida.HeaderText = "Fecha Salida";
            this.grcFechaSalida.Name = "grcFechaSalida";
            this.grcFechaSalida.ReadOnly = true;
            this.grcFechaSalida.Width = 87;
            // 
            // grcTipoMovimiento
            // 
            this.grcTipoMovimiento.DataPropertyName = "TipoMovimiento";
            this.grcTipoMovimiento.HeaderText = "Movimiento";
            this.grcTipoMovimiento.Name = "grcTipoMovimiento";
            this.grcTipoMovimiento.ReadOnly = true;
            this.grcTipoMovimiento.Width = 86;
            // 
            // grcTipoPeso
            // 
            this.grcTipoPeso.DataPropertyName = "TipoPeso";
            this.grcTipoPeso.HeaderText = "Peso";
            this.grcTipoPeso.Name = "grcTipoPeso";
            this.grcTipoPeso.ReadOnly = true;
            this.grcTipoPeso.Width = 56;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcIdentificacion.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcIdentificacion.FillWeight = 75F;
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.ReadOnly = true;
            this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // NombreTercero
            // 
            this.NombreTercero.DataPropertyName = "NombreTercero";
            this.NombreTercero.HeaderText = "Tercero";
            this.NombreTercero.Name = "NombreTercero";
            this.NombreTercero.ReadOnly = true;
            this.NombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreTercero.Width = 50;
            // 
            // NombreNovedad
            // 
            this.NombreNovedad.DataPropertyName = "NombreTransportista";
            this.NombreNovedad.HeaderText = "Transportista";
            this.NombreNovedad.Name = "NombreNovedad";
            this.NombreNovedad.ReadOnly = true;
            this.NombreNovedad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreNovedad.Width = 74;
            // 
            // grcPlacaTransportista
            // 
            this.grcPlacaTransportista.DataPropertyName = "Placa";
            this.grcPlacaTransportista.HeaderText = "Placa";
            this.grcPlacaTransportista.Name = "grcPlacaTransportista";
            this.grcPlacaTransportista.ReadOnly = true;
            this.grcPlacaTransportista.Width = 59;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "NombreProducto";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Producto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 56;
            // 
            // grcPesoBruto
            // 
            this.grcPesoBruto.DataPropertyName = "PesoBruto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcPesoBruto.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcPesoBruto.HeaderText = "Peso Bruto";
            this.grcPesoBruto.Name = "grcPesoBruto";
            this.grcPesoBruto.ReadOnly = true;
            this.grcPesoBruto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPesoBruto.Width = 59;
            // 
            // grcTara
            // 
            this.grcTara.DataPropertyName = "Tara";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcTara.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcTara.HeaderText = "Tara";
            this.grcTara.Name = "grcTara";
            this.grcTara.ReadOnly = true;
            this.grcTara.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTara.Width = 35;
            // 
            // grcPesoNeto
            // 
            this.grcPesoNeto.DataPropertyName = "PesoNeto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcPesoNeto.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcPesoNeto.HeaderText = "Peso Neto";
            this.grcPesoNeto.Name = "grcPesoNeto";
            this.grcPesoNeto.ReadOnly = true;
            this.grcPesoNeto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPesoNeto.Width = 57;
            // 
            // grcQuintales
            // 
            this.grcQuintales.DataPropertyName = "Quintales";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcQuintales.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcQuintales.HeaderText = "Quintales";
            this.grcQuintales.Name = "grcQuintales";
            this.grcQuintales.ReadOnly = true;
            this.grcQuintales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcQuintales.Width = 57;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle9;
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
            // btnEgreso
            // 
            this.btnEgreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEgreso.Image = ((System.Drawing.Image)(resources.GetObject("btnEgreso.Image")));
            this.btnEgreso.Location = new System.Drawing.Point(613, 21);
            this.btnEgreso.Name = "btnEgreso";
            this.btnEgreso.Size = new System.Drawing.Size(80, 56);
            this.btnEgreso.TabIndex = 136;
            this.btnEgreso.Text = "&Egreso (F11)";
            this.btnEgreso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEgreso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEgreso.UseVisualStyleBackColor = true;
            this.btnEgreso.Click += new System.EventHandler(this.btnEgreso_Click);
            // 
            // btnSalida
            // 
            this.btnSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalida.Image = ((System.Drawing.Image)(resources.GetObject("btnSalida.Image")));
            this.btnSalida.Location = new System.Drawing.Point(699, 21);
            this.btnSalida.Name = "btnSalida";
            this.btnSalida.Size = new System.Drawing.Size(80, 56);
            this.btnSalida.TabIndex = 139;
            this.btnSalida.Text = "&Salida (F12)";
            this.btnSalida.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSalida.UseVisualStyleBackColor = true;
            this.btnSalida.Click += new System.EventHandler(this.btnSalida_Click);
            // 
            // btnCompra
            // 
            this.btnCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompra.Image = ((System.Drawing.Image)(resources.GetObject("btnCompra.Image")));
            this.btnCompra.Location = new System.Drawing.Point(355, 21);
            this.btnCompra.Name = "btnCompra";
            this.btnCompra.Size = new System.Drawing.Size(80, 56);
            this.btnCompra.TabIndex = 140;
            this.btnCompra.Text = "&Compra (F8)";
            this.btnCompra.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCompra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCompra.UseVisualStyleBackColor = true;
            this.btnCompra.Click += new System.EventHandler(this.btnCompra_Click);
            // 
            // btnVenta
            // 
            this.btnVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVenta.Image = ((System.Drawing.Image)(resources.GetObject("btnVenta.Image")));
            this.btnVenta.Location = new System.Drawing.Point(441, 21);
            this.btnVenta.Name = "btnVenta";
            this.btnVenta.Size = new System.Drawing.Size(80, 56);
            this.btnVenta.TabIndex = 141;
            this.btnVenta.Text = "&Ventas (F9)";
            this.btnVenta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVenta.UseVisualStyleBackColor = true;
            this.btnVenta.Click += new System.EventHandler(this.btnVenta_Click);
            // 
            // btnIngreso
            // 
            this.btnIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIngreso.Image = ((System.Drawing.Image)(resources.GetObject("btnIngreso.Image")));
            this.btnIngreso.Location = new System.Drawing.Point(527, 21);
            this.btnIngreso.Name = "btnIngreso";
            this.btnIngreso.Size = new System.Drawing.Size(80, 56);
            this.btnIngreso.TabIndex = 142;
            this.btnIngreso.Text = "&Ingreso (F10)";
            this.btnIngreso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIngreso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIngreso.UseVisualStyleBackColor = true;
            this.btnIngreso.Click += new System.EventHandler(this.btnIngreso_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(788, 24);
            this.menuStrip1.TabIndex = 143;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregaPesoCompra,
            this.mnuAgregaPesoVenta,
            this.mnuAgregaPesoOtrosIngresos,
            this.mnuAgregaPesoOtrosEgresos,
            this.mnuAgregaPesoSalida});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // mnuAgregaPesoCompra
            // 
            this.mnuAgregaPesoCompra.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregaPesoCompra.MergeIndex = 0;
            this.mnuAgregaPesoCompra.Name = "mnuAgregaPesoCompra";
            this.mnuAgregaPesoCompra.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuAgregaPesoCompra.Size = new System.Drawing.Size(248, 22);
            this.mnuAgregaPesoCompra.Text = "Agregar Peso Compra";
            this.mnuAgregaPesoCompra.Click += new System.EventHandler(this.mnuAgregaPesoCompra_Click);
            // 
            // mnuAgregaPesoVenta
            // 
            this.mnuAgregaPesoVenta.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregaPesoVenta.MergeIndex = 1;
            this.mnuAgregaPesoVenta.Name = "mnuAgregaPesoVenta";
            this.mnuAgregaPesoVenta.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuAgregaPesoVenta.Size = new System.Drawing.Size(248, 22);
            this.mnuAgregaPesoVenta.Text = "Agregar Peso Venta";
            this.mnuAgregaPesoVenta.Click += new System.EventHandler(this.mnuAgregaPesoVenta_Click);
            // 
            // mnuAgregaPesoOtrosIngresos
            // 
            this.mnuAgregaPesoOtrosIngresos.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregaPesoOtrosIngresos.MergeIndex = 2;
            this.mnuAgregaPesoOtrosIngresos.Name = "mnuAgregaPesoOtrosIngresos";
            this.mnuAgregaPesoOtrosIngresos.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuAgregaPesoOtrosIngresos.Size = new System.Drawing.Size(248, 22);
            this.mnuAgregaPesoOtrosIngresos.Text = "Agregar Peso Otros Ingresos";
            this.mnuAgregaPesoOtrosIngresos.Click += new System.EventHandler(this.mnuAgregaPesoOtrosIngresos_Click);
            // 
            // mnuAgregaPesoOtrosEgresos
            // 
            this.mnuAgregaPesoOtrosEgresos.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregaPesoOtrosEgresos.MergeIndex = 3;
            this.mnuAgregaPesoOtrosEgresos.Name = "mnuAgregaPesoOtrosEgresos";
            this.mnuAgregaPesoOtrosEgresos.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuAgregaPesoOtrosEgresos.Size = new System.Drawing.Size(248, 22);
            this.mnuAgregaPesoOtrosEgresos.Text = "Agregar Peso Otros Egresos";
            this.mnuAgregaPesoOtrosEgresos.Click += new System.EventHandler(this.mnuAgregaPesoOtrosEgresos_Click);
            // 
            // mnuAgregaPesoSalida
            // 
            this.mnuAgregaPesoSalida.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregaPesoSalida.MergeIndex = 4;
            this.mnuAgregaPesoSalida.Name = "mnuAgregaPesoSalida";
            this.mnuAgregaPesoSalida.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuAgregaPesoSalida.Size = new System.Drawing.Size(248, 22);
            this.mnuAgregaPesoSalida.Text = "Agregar Peso Salida";
            this.mnuAgregaPesoSalida.Click += new System.EventHandler(this.mnuAgregaPesoSalida_Click);
            // 
            // chkAnulados
            // 
            this.chkAnulados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(9, 404);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new System.Drawing.Size(132, 17);
            this.chkAnulados.TabIndex = 144;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            // 
            // frmConsultaComprobantesBascula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.chkAnulados);
            this.Controls.Add(this.btnIngreso);
            this.Controls.Add(this.btnVenta);
            this.Controls.Add(this.btnCompra);
            this.Controls.Add(this.btnSalida);
            this.Controls.Add(this.btnEgreso);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.txtFechaDesde);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmConsultaComprobantesBascula";
            this.ShowInTaskbar = false;
            this.TabText = "Comprobantes de Báscula";
            this.Text = "Comprobantes de Báscula";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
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
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnEgreso;
        private Ixmezo.Winforms.Controles.Button btnSalida;
        private Ixmezo.Winforms.Controles.Button btnCompra;
        private Ixmezo.Winforms.Controles.Button btnVenta;
        private Ixmezo.Winforms.Controles.Button btnIngreso;
        private Ixmezo.Winforms.Controles.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        public System.Windows.Forms.ToolStripMenuItem mnuAgregaPesoCompra;
        public System.Windows.Forms.ToolStripMenuItem mnuAgregaPesoVenta;
        public System.Windows.Forms.ToolStripMenuItem mnuAgregaPesoOtrosIngresos;
        public System.Windows.Forms.ToolStripMenuItem mnuAgregaPesoOtrosEgresos;
        public System.Windows.Forms.ToolStripMenuItem mnuAgregaPesoSalida;
        private Ixmezo.Winforms.Controles.CheckBox chkAnulados;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstadoDocumentoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreNovedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPlacaTransportista;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPesoBruto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTara;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPesoNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcQuintales;
    }
}
