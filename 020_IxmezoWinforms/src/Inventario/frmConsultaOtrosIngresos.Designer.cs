namespace Ixmezo.Winforms.Inventario
{
    partial class frmConsultaOtrosIngresos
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
        #region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaOtrosIngresos));
            this.txtInfo = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcGestionarSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mostrarSeriesDeProducto = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTotal = new Ixmezo.Winforms.Controles.TextBox();
            this.txtMotivoMovimientoInventario = new Ixmezo.Winforms.Controles.TextBox();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtBodega = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.lblBodegaDestino = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtBodegaOrigen = new Ixmezo.Winforms.Controles.TextBox();
            this.lblBodegaOrigen = new Ixmezo.Winforms.Controles.Label();
            this.btnDown = new Ixmezo.Winforms.Controles.Button();
            this.btnUp = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrdenProduccion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContabilizar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocumentoKardex = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarBodega = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.lblOP = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroOrdenProduccion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.lblReferencia = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaKardex = new Ixmezo.Winforms.Controles.DateBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.mnuOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInfo.AutoTab = true;
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-1, 314);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 66;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcNombreUnidad,
            this.grcGestionarSeries,
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcTotal});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 100);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(787, 213);
            this.grdDetalle.TabIndex = 4;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleCellContextMenuStrip_Needed);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.FillWeight = 80F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigo.Width = 46;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 200F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombre.Width = 50;
            // 
            // grcNombreUnidad
            // 
            this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcNombreUnidad.FillWeight = 60F;
            this.grcNombreUnidad.HeaderText = "Unidad";
            this.grcNombreUnidad.Name = "grcNombreUnidad";
            this.grcNombreUnidad.ReadOnly = true;
            this.grcNombreUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidad.Width = 47;
            // 
            // grcGestionarSeries
            // 
            this.grcGestionarSeries.DataPropertyName = "GestionarSeries";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcGestionarSeries.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcGestionarSeries.FillWeight = 40F;
            this.grcGestionarSeries.HeaderText = "Series";
            this.grcGestionarSeries.Name = "grcGestionarSeries";
            this.grcGestionarSeries.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcGestionarSeries.Width = 42;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCantidad.FillWeight = 60F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C4";
            dataGridViewCellStyle7.NullValue = null;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcCostoUnitario.FillWeight = 60F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.ReadOnly = true;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 71;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "total";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mostrarSeriesDeProducto});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(216, 26);
            // 
            // mostrarSeriesDeProducto
            // 
            this.mostrarSeriesDeProducto.Name = "mostrarSeriesDeProducto";
            this.mostrarSeriesDeProducto.Size = new System.Drawing.Size(215, 22);
            this.mostrarSeriesDeProducto.Text = "Mostrar series de producto";
            this.mostrarSeriesDeProducto.Click += new System.EventHandler(this.tsiMostrarSeriesDeProducto_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(700, 381);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(79, 20);
            this.txtTotal.TabIndex = 91;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMotivoMovimientoInventario
            // 
            this.txtMotivoMovimientoInventario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoMovimientoInventario.AutoTab = true;
            this.txtMotivoMovimientoInventario.BackColor = System.Drawing.Color.White;
            this.txtMotivoMovimientoInventario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMotivoMovimientoInventario.ForeColor = System.Drawing.Color.Black;
            this.txtMotivoMovimientoInventario.Location = new System.Drawing.Point(393, 43);
            this.txtMotivoMovimientoInventario.Name = "txtMotivoMovimientoInventario";
            this.txtMotivoMovimientoInventario.ReadOnly = true;
            this.txtMotivoMovimientoInventario.Size = new System.Drawing.Size(361, 20);
            this.txtMotivoMovimientoInventario.TabIndex = 90;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(287, 70);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.ReadOnly = true;
            this.txtConcepto.Size = new System.Drawing.Size(340, 20);
            this.txtConcepto.TabIndex = 89;
            // 
            // txtBodega
            // 
            this.txtBodega.AutoTab = true;
            this.txtBodega.BackColor = System.Drawing.Color.White;
            this.txtBodega.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtBodega.ForeColor = System.Drawing.Color.Black;
            this.txtBodega.Location = new System.Drawing.Point(95, 70);
            this.txtBodega.Name = "txtBodega";
            this.txtBodega.ReadOnly = true;
            this.txtBodega.Size = new System.Drawing.Size(119, 20);
            this.txtBodega.TabIndex = 88;
            // 
            // txtFecha
            // 
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(267, 43);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(70, 20);
            this.txtFecha.TabIndex = 87;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(347, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 86;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBodegaDestino
            // 
            this.lblBodegaDestino.AutoSize = true;
            this.lblBodegaDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodegaDestino.Location = new System.Drawing.Point(44, 73);
            this.lblBodegaDestino.Name = "lblBodegaDestino";
            this.lblBodegaDestino.Size = new System.Drawing.Size(47, 13);
            this.lblBodegaDestino.TabIndex = 85;
            this.lblBodegaDestino.Text = "Bodega:";
            this.lblBodegaDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(660, 385);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(225, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(223, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBodegaOrigen
            // 
            this.txtBodegaOrigen.AutoTab = true;
            this.txtBodegaOrigen.BackColor = System.Drawing.Color.White;
            this.txtBodegaOrigen.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtBodegaOrigen.ForeColor = System.Drawing.Color.Black;
            this.txtBodegaOrigen.Location = new System.Drawing.Point(96, 43);
            this.txtBodegaOrigen.Name = "txtBodegaOrigen";
            this.txtBodegaOrigen.ReadOnly = true;
            this.txtBodegaOrigen.Size = new System.Drawing.Size(119, 20);
            this.txtBodegaOrigen.TabIndex = 93;
            this.txtBodegaOrigen.Visible = false;
            // 
            // lblBodegaOrigen
            // 
            this.lblBodegaOrigen.AutoSize = true;
            this.lblBodegaOrigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodegaOrigen.Location = new System.Drawing.Point(10, 46);
            this.lblBodegaOrigen.Name = "lblBodegaOrigen";
            this.lblBodegaOrigen.Size = new System.Drawing.Size(81, 13);
            this.lblBodegaOrigen.TabIndex = 92;
            this.lblBodegaOrigen.Text = "Bodega Origen:";
            this.lblBodegaOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBodegaOrigen.Visible = false;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Abajo;
            this.btnDown.Location = new System.Drawing.Point(760, 40);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(25, 25);
            this.btnDown.TabIndex = 96;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Arriba;
            this.btnUp.Location = new System.Drawing.Point(760, 12);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(25, 25);
            this.btnUp.TabIndex = 95;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtNotas.AutoTab = true;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(55, 341);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ReadOnly = true;
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(725, 34);
            this.txtNotas.TabIndex = 207;
            this.txtNotas.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 343);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 208;
            this.label8.Text = "Notas:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(713, 406);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(67, 25);
            this.btnCerrar.TabIndex = 209;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOpciones
            // 
            this.btnOpciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            this.btnOpciones.Location = new System.Drawing.Point(9, 404);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 223;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuComprobanteDiario,
            this.mnuOrdenProduccion,
            this.mnuContabilizar,
            this.mnuDocumentoKardex,
            this.mnuCambiarBodega,
            this.mnuAnular,
            this.mnuRestaurar});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(199, 202);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(198, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(198, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuComprobanteDiario
            // 
            this.mnuComprobanteDiario.Name = "mnuComprobanteDiario";
            this.mnuComprobanteDiario.Size = new System.Drawing.Size(198, 22);
            this.mnuComprobanteDiario.Text = "Comprobante de &Diario";
            this.mnuComprobanteDiario.Click += new System.EventHandler(this.mnuComprobanteDiario_Click);
            // 
            // mnuOrdenProduccion
            // 
            this.mnuOrdenProduccion.Name = "mnuOrdenProduccion";
            this.mnuOrdenProduccion.Size = new System.Drawing.Size(198, 22);
            this.mnuOrdenProduccion.Text = "Orden de &Producción";
            this.mnuOrdenProduccion.Click += new System.EventHandler(this.mnuOrdenProduccion_Click);
            // 
            // mnuContabilizar
            // 
            this.mnuContabilizar.Name = "mnuContabilizar";
            this.mnuContabilizar.Size = new System.Drawing.Size(198, 22);
            this.mnuContabilizar.Text = "&Contabilizar";
            this.mnuContabilizar.Click += new System.EventHandler(this.mnuContabilizar_Click);
            // 
            // mnuDocumentoKardex
            // 
            this.mnuDocumentoKardex.Name = "mnuDocumentoKardex";
            this.mnuDocumentoKardex.Size = new System.Drawing.Size(198, 22);
            this.mnuDocumentoKardex.Text = "Documento Kardex";
            this.mnuDocumentoKardex.Click += new System.EventHandler(this.mnuDocumentoKardex_Click);
            // 
            // mnuCambiarBodega
            // 
            this.mnuCambiarBodega.Name = "mnuCambiarBodega";
            this.mnuCambiarBodega.Size = new System.Drawing.Size(198, 22);
            this.mnuCambiarBodega.Text = "Cambiar Bodega";
            this.mnuCambiarBodega.Click += new System.EventHandler(this.mnuCambiarBodega_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(198, 22);
            this.mnuAnular.Text = "Anular";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // mnuRestaurar
            // 
            this.mnuRestaurar.Name = "mnuRestaurar";
            this.mnuRestaurar.Size = new System.Drawing.Size(198, 22);
            this.mnuRestaurar.Text = "Restaurar";
            this.mnuRestaurar.Visible = false;
            this.mnuRestaurar.Click += new System.EventHandler(this.mnuRrestaurar_Click);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BackColor = System.Drawing.Color.White;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(303, 16);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(105, 20);
            this.txtIdentificacion.TabIndex = 227;
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre.AutoTab = true;
            this.txtNombre.BackColor = System.Drawing.Color.White;
            this.txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre.ForeColor = System.Drawing.Color.Black;
            this.txtNombre.Location = new System.Drawing.Point(479, 16);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(274, 20);
            this.txtNombre.TabIndex = 226;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(224, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 225;
            this.label4.Text = "Identificación:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(414, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 224;
            this.label5.Text = "Proveedor:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOP
            // 
            this.lblOP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOP.AutoSize = true;
            this.lblOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOP.Location = new System.Drawing.Point(42, 410);
            this.lblOP.Name = "lblOP";
            this.lblOP.Size = new System.Drawing.Size(136, 13);
            this.lblOP.TabIndex = 243;
            this.lblOP.Text = "Número Orden Producción:";
            this.lblOP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOP.Visible = false;
            // 
            // txtNumeroOrdenProduccion
            // 
            this.txtNumeroOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNumeroOrdenProduccion.AutoTab = true;
            this.txtNumeroOrdenProduccion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroOrdenProduccion.Location = new System.Drawing.Point(183, 407);
            this.txtNumeroOrdenProduccion.Name = "txtNumeroOrdenProduccion";
            this.txtNumeroOrdenProduccion.Size = new System.Drawing.Size(98, 20);
            this.txtNumeroOrdenProduccion.TabIndex = 245;
            this.txtNumeroOrdenProduccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSerie
            // 
            this.txtSerie.AcceptsReturn = true;
            this.txtSerie.AutoTab = false;
            this.txtSerie.BackColor = System.Drawing.Color.White;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.ForeColor = System.Drawing.Color.Black;
            this.txtSerie.Location = new System.Drawing.Point(45, 15);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(46, 20);
            this.txtSerie.TabIndex = 283;
            this.txtSerie.Text = "000000";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.Location = new System.Drawing.Point(147, 15);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(68, 20);
            this.txtNumero.TabIndex = 284;
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(11, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 286;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferencia.Location = new System.Drawing.Point(98, 18);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(47, 13);
            this.lblReferencia.TabIndex = 285;
            this.lblReferencia.Text = "Número:";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaKardex
            // 
            this.txtFechaKardex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaKardex.AutoSelectText = true;
            this.txtFechaKardex.AutoTab = true;
            this.txtFechaKardex.BackColor = System.Drawing.Color.White;
            this.txtFechaKardex.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaKardex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaKardex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFechaKardex.ForeColor = System.Drawing.Color.Black;
            this.txtFechaKardex.Location = new System.Drawing.Point(713, 70);
            this.txtFechaKardex.Mask = "00/00/0000";
            this.txtFechaKardex.Name = "txtFechaKardex";
            this.txtFechaKardex.PromptChar = ' ';
            this.txtFechaKardex.ReadOnly = true;
            this.txtFechaKardex.Size = new System.Drawing.Size(70, 20);
            this.txtFechaKardex.TabIndex = 288;
            this.txtFechaKardex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(633, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 287;
            this.label7.Text = "Fecha Kardex:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConsultaOtrosIngresos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtFechaKardex);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.txtNumeroOrdenProduccion);
            this.Controls.Add(this.lblOP);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.txtBodegaOrigen);
            this.Controls.Add(this.lblBodegaOrigen);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtMotivoMovimientoInventario);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtBodega);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.lblBodegaDestino);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.grdDetalle);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MaximizeBox = true;
            this.Name = "frmConsultaOtrosIngresos";
            this.Text = "Consulta de Otros Ingresos Nº.:";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.mnuOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Ixmezo.Entidades.OtrosIngresos _OtrosIngresos;
        private System.Collections.Generic.List<Ixmezo.Clases.DetalleOtrosIngresos> _Detalle;
        private Ixmezo.Entidades.Parametro _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
        private frmConsultaComprobantesInventario _frmComprobantes;        
        private System.Windows.Forms.ToolStripMenuItem mostrarSeriesDeProducto;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Button btnUp;
        private Ixmezo.Winforms.Controles.Button btnDown;
        private Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.TextBox txtMotivoMovimientoInventario;
        private Ixmezo.Winforms.Controles.TextBox txtBodega;
        private Ixmezo.Winforms.Controles.TextBox txtBodegaOrigen;
        private Ixmezo.Winforms.Controles.Label lblBodegaOrigen;
        private Ixmezo.Winforms.Controles.Label lblBodegaDestino;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.TextBox txtInfo;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGestionarSeries;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.Button btnOpciones;
        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuOpciones;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditoria;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiario;
        private System.Windows.Forms.ToolStripMenuItem mnuOrdenProduccion;        
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label lblOP;
        private System.Windows.Forms.ToolStripMenuItem mnuContabilizar;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroOrdenProduccion;
        public Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        private Ixmezo.Winforms.Controles.DateBox txtFechaKardex;
        private Ixmezo.Winforms.Controles.Label label7;
        private System.Windows.Forms.ToolStripMenuItem mnuDocumentoKardex;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarBodega;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurar;
    }
}
