namespace Ixmezo.Winforms.Compras
{
    partial class frmConsultaComprobantesComprasTransformaciones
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboComprobantes = new Ixmezo.Winforms.Controles.ComboBox();
            this.rbtFecha = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNumeros = new Ixmezo.Winforms.Controles.RadioButton();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcAutorizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAutorizacionReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNoGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSujetaRetencion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalleProducto = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcImpuesto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDetalleTranformaciones = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.btnAgregar = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminar = new Ixmezo.Winforms.Controles.Button();
            this.menuStrip1 = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.agregarNúmeroDeTransformaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtNumeroDesde = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNumeroHasta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.grpnumeros = new Ixmezo.Winforms.Controles.GroupBox();
            this.grcTranformacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.grpfechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleTranformaciones)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.grpnumeros.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboComprobantes
            // 
            this.cboComprobantes.AutoTab = false;
            this.cboComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComprobantes.FormattingEnabled = true;
            this.cboComprobantes.Location = new System.Drawing.Point(9, 27);
            this.cboComprobantes.Name = "cboComprobantes";
            this.cboComprobantes.Size = new System.Drawing.Size(182, 21);
            this.cboComprobantes.TabIndex = 0;
            this.cboComprobantes.SelectionChangeCommitted += new System.EventHandler(this.cmbComprobantes_SelectedIndexChanged);
            // 
            // rbtFecha
            // 
            this.rbtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtFecha.AutoSize = true;
            this.rbtFecha.Checked = true;
            this.rbtFecha.Location = new System.Drawing.Point(399, 29);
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
            this.rbtNumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtNumeros.AutoSize = true;
            this.rbtNumeros.Location = new System.Drawing.Point(316, 29);
            this.rbtNumeros.Name = "rbtNumeros";
            this.rbtNumeros.Size = new System.Drawing.Size(62, 17);
            this.rbtNumeros.TabIndex = 0;
            this.rbtNumeros.Text = "Número";
            this.rbtNumeros.UseVisualStyleBackColor = true;
            this.rbtNumeros.CheckedChanged += new System.EventHandler(this.rbtNumeros_CheckedChanged);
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
            this.grcSeleccionado,
            this.grcFechaDocumento,
            this.grcFechaEmision,
            this.grcAutorizacion,
            this.grcSerie,
            this.grcNumero,
            this.grcDestino,
            this.grcIdentificacionTercero,
            this.grcNombreTercero,
            this.grcAutorizacionReferencia,
            this.grcSerieReferencia,
            this.grcNumeroReferencia,
            this.grcFormaPago,
            this.grcConcepto,
            this.grcNombreEstadoDocumento,
            this.grcGravados,
            this.grcNoGravados,
            this.grcDescuento,
            this.grcSubtotal,
            this.grcIVA,
            this.grcTotal,
            this.grcSujetaRetencion});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 62);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 83);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.ReadOnly = true;
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "fechaemision";
            this.grcFechaEmision.FillWeight = 50F;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmision.Width = 74;
            // 
            // grcAutorizacion
            // 
            this.grcAutorizacion.DataPropertyName = "Autorizacion";
            this.grcAutorizacion.HeaderText = "Autorización";
            this.grcAutorizacion.Name = "grcAutorizacion";
            this.grcAutorizacion.Width = 90;
            // 
            // grcSerie
            // 
            this.grcSerie.DataPropertyName = "Serie";
            this.grcSerie.HeaderText = "Serie";
            this.grcSerie.Name = "grcSerie";
            this.grcSerie.Width = 56;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcDestino
            // 
            this.grcDestino.DataPropertyName = "Destino";
            this.grcDestino.HeaderText = "Destino";
            this.grcDestino.Name = "grcDestino";
            this.grcDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDestino.Width = 49;
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.FillWeight = 70F;
            this.grcIdentificacionTercero.HeaderText = "IdentificacionTercero";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacionTercero.Width = 113;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "nombreTercero";
            this.grcNombreTercero.HeaderText = "Proveedor";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 62;
            // 
            // grcAutorizacionReferencia
            // 
            this.grcAutorizacionReferencia.DataPropertyName = "AutorizacionReferencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcAutorizacionReferencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcAutorizacionReferencia.FillWeight = 50F;
            this.grcAutorizacionReferencia.HeaderText = "Autorización Referencia";
            this.grcAutorizacionReferencia.Name = "grcAutorizacionReferencia";
            this.grcAutorizacionReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcAutorizacionReferencia.Width = 113;
            // 
            // grcSerieReferencia
            // 
            this.grcSerieReferencia.DataPropertyName = "SerieReferencia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSerieReferencia.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcSerieReferencia.FillWeight = 50F;
            this.grcSerieReferencia.HeaderText = "Serie Referencia";
            this.grcSerieReferencia.Name = "grcSerieReferencia";
            this.grcSerieReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSerieReferencia.Width = 83;
            // 
            // grcNumeroReferencia
            // 
            this.grcNumeroReferencia.DataPropertyName = "NumeroReferencia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcNumeroReferencia.FillWeight = 50F;
            this.grcNumeroReferencia.HeaderText = "Número Referencia";
            this.grcNumeroReferencia.Name = "grcNumeroReferencia";
            this.grcNumeroReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroReferencia.Width = 95;
            // 
            // grcFormaPago
            // 
            this.grcFormaPago.DataPropertyName = "NombreFormaPago";
            this.grcFormaPago.HeaderText = "Forma de Pago";
            this.grcFormaPago.Name = "grcFormaPago";
            this.grcFormaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFormaPago.Width = 54;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcNombreEstadoDocumento.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcGravados
            // 
            this.grcGravados.DataPropertyName = "Gravados";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcGravados.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcGravados.FillWeight = 50F;
            this.grcGravados.HeaderText = "Gravados";
            this.grcGravados.Name = "grcGravados";
            this.grcGravados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcGravados.Width = 59;
            // 
            // grcNoGravados
            // 
            this.grcNoGravados.DataPropertyName = "NoGravados";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcNoGravados.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcNoGravados.FillWeight = 50F;
            this.grcNoGravados.HeaderText = "No Gravados";
            this.grcNoGravados.Name = "grcNoGravados";
            this.grcNoGravados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNoGravados.Width = 68;
            // 
            // grcDescuento
            // 
            this.grcDescuento.DataPropertyName = "Descuento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcDescuento.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcDescuento.FillWeight = 50F;
            this.grcDescuento.HeaderText = "Descuento";
            this.grcDescuento.Name = "grcDescuento";
            this.grcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuento.Width = 65;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcSubtotal.FillWeight = 50F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
            // 
            // grcIVA
            // 
            this.grcIVA.DataPropertyName = "IVA";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcIVA.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcIVA.FillWeight = 50F;
            this.grcIVA.HeaderText = "IVA";
            this.grcIVA.Name = "grcIVA";
            this.grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIVA.Width = 30;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcTotal.FillWeight = 50F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grcSujetaRetencion
            // 
            this.grcSujetaRetencion.DataPropertyName = "SujetaRetencion";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcSujetaRetencion.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcSujetaRetencion.FillWeight = 60F;
            this.grcSujetaRetencion.HeaderText = "Sujeta Retención";
            this.grcSujetaRetencion.Name = "grcSujetaRetencion";
            this.grcSujetaRetencion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSujetaRetencion.Width = 86;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(699, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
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
            this.txtstatus.Location = new System.Drawing.Point(-1, 148);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(788, 20);
            this.txtstatus.TabIndex = 131;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.grpfechas.Location = new System.Drawing.Point(465, 11);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(318, 49);
            this.grpfechas.TabIndex = 2;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(286, 15);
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
            this.txtFechaHasta.Location = new System.Drawing.Point(207, 17);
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
            this.btnfechadesde.Location = new System.Drawing.Point(131, 14);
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
            this.txtFechaDesde.Location = new System.Drawing.Point(52, 15);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(91, 406);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(119, 21);
            this.cboPuntosEmision.TabIndex = 198;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 411);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 199;
            this.label1.Text = "Punto Emisión:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdDetalleProducto
            // 
            this.grdDetalleProducto.AllowUserToAddRows = false;
            this.grdDetalleProducto.AllowUserToDeleteRows = false;
            this.grdDetalleProducto.AllowUserToResizeRows = false;
            this.grdDetalleProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleProducto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleProducto.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleProducto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleProducto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdDetalleProducto.ColumnHeadersHeight = 35;
            this.grdDetalleProducto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleProducto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidad,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.dataGridViewTextBoxColumn1,
            this.PorcentajeDescuento,
            this.grcDescuentoUnitario,
            this.grcSubtotalDescuento,
            this.grcCostoUnitario,
            this.grcSubtotalNeto,
            this.grcImpuesto,
            this.grcSubtotalIVA,
            this.dataGridViewTextBoxColumn2});
            this.grdDetalleProducto.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleProducto.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleProducto.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleProducto.Location = new System.Drawing.Point(0, 171);
            this.grdDetalleProducto.MultiSelect = false;
            this.grdDetalleProducto.Name = "grdDetalleProducto";
            this.grdDetalleProducto.ReadOnly = true;
            this.grdDetalleProducto.RowHeadersVisible = false;
            this.grdDetalleProducto.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleProducto.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleProducto.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleProducto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleProducto.ShowCellToolTips = false;
            this.grdDetalleProducto.Size = new System.Drawing.Size(605, 228);
            this.grdDetalleProducto.TabIndex = 236;
            this.grdDetalleProducto.SelectionChanged += new System.EventHandler(this.grdDetalleProducto_SelectionChanged);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.FillWeight = 80F;
            this.grcCodigoProducto.HeaderText = "Código";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 46;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 69;
            // 
            // grcNombreUnidad
            // 
            this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcNombreUnidad.FillWeight = 60F;
            this.grcNombreUnidad.HeaderText = "Unidad";
            this.grcNombreUnidad.Name = "grcNombreUnidad";
            this.grcNombreUnidad.ReadOnly = true;
            this.grcNombreUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidad.Width = 47;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle16;
            this.grcCantidad.FillWeight = 60F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcPrecioUnitario.FillWeight = 60F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioUnitario.Width = 74;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Subtotal";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn1.FillWeight = 60F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Subtotal";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 52;
            // 
            // PorcentajeDescuento
            // 
            this.PorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle19;
            this.PorcentajeDescuento.HeaderText = " % Descuento";
            this.PorcentajeDescuento.Name = "PorcentajeDescuento";
            this.PorcentajeDescuento.ReadOnly = true;
            this.PorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PorcentajeDescuento.Width = 71;
            // 
            // grcDescuentoUnitario
            // 
            this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle20;
            this.grcDescuentoUnitario.FillWeight = 60F;
            this.grcDescuentoUnitario.HeaderText = "Descuento Unitario";
            this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
            this.grcDescuentoUnitario.ReadOnly = true;
            this.grcDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuentoUnitario.Width = 94;
            // 
            // grcSubtotalDescuento
            // 
            this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle21;
            this.grcSubtotalDescuento.FillWeight = 60F;
            this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
            this.grcSubtotalDescuento.ReadOnly = true;
            this.grcSubtotalDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalDescuento.Width = 96;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "C4";
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle22;
            this.grcCostoUnitario.FillWeight = 60F;
            this.grcCostoUnitario.HeaderText = "Precio Neto";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.ReadOnly = true;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 62;
            // 
            // grcSubtotalNeto
            // 
            this.grcSubtotalNeto.DataPropertyName = "SubtotalNeto";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.grcSubtotalNeto.DefaultCellStyle = dataGridViewCellStyle23;
            this.grcSubtotalNeto.FillWeight = 60F;
            this.grcSubtotalNeto.HeaderText = "Subtotal Neto";
            this.grcSubtotalNeto.Name = "grcSubtotalNeto";
            this.grcSubtotalNeto.ReadOnly = true;
            this.grcSubtotalNeto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalNeto.Width = 70;
            // 
            // grcImpuesto
            // 
            this.grcImpuesto.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcImpuesto.DefaultCellStyle = dataGridViewCellStyle24;
            this.grcImpuesto.FillWeight = 40F;
            this.grcImpuesto.HeaderText = "IVA";
            this.grcImpuesto.Name = "grcImpuesto";
            this.grcImpuesto.ReadOnly = true;
            this.grcImpuesto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcImpuesto.Width = 30;
            // 
            // grcSubtotalIVA
            // 
            this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle25;
            this.grcSubtotalIVA.FillWeight = 60F;
            this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
            this.grcSubtotalIVA.Name = "grcSubtotalIVA";
            this.grcSubtotalIVA.ReadOnly = true;
            this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalIVA.Width = 65;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Total";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn2.FillWeight = 60F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Total";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 37;
            // 
            // grdDetalleTranformaciones
            // 
            this.grdDetalleTranformaciones.AllowUserToAddRows = false;
            this.grdDetalleTranformaciones.AllowUserToDeleteRows = false;
            this.grdDetalleTranformaciones.AllowUserToResizeRows = false;
            this.grdDetalleTranformaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleTranformaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleTranformaciones.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleTranformaciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleTranformaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.grdDetalleTranformaciones.ColumnHeadersHeight = 22;
            this.grdDetalleTranformaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleTranformaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcTranformacion,
            this.dataGridViewTextBoxColumn16});
            this.grdDetalleTranformaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleTranformaciones.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleTranformaciones.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleTranformaciones.Location = new System.Drawing.Point(611, 171);
            this.grdDetalleTranformaciones.MultiSelect = false;
            this.grdDetalleTranformaciones.Name = "grdDetalleTranformaciones";
            this.grdDetalleTranformaciones.ReadOnly = true;
            this.grdDetalleTranformaciones.RowHeadersVisible = false;
            this.grdDetalleTranformaciones.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleTranformaciones.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleTranformaciones.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleTranformaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleTranformaciones.ShowCellToolTips = false;
            this.grdDetalleTranformaciones.Size = new System.Drawing.Size(168, 194);
            this.grdDetalleTranformaciones.TabIndex = 237;
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Location = new System.Drawing.Point(614, 368);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(80, 25);
            this.btnAgregar.TabIndex = 238;
            this.btnAgregar.Text = "Agregar (F2)";
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.Location = new System.Drawing.Point(697, 368);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(80, 25);
            this.btnEliminar.TabIndex = 239;
            this.btnEliminar.Text = "Borrar (F3)";
            this.btnEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(788, 24);
            this.menuStrip1.TabIndex = 240;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agregarNúmeroDeTransformaciónToolStripMenuItem,
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "Archivo";
            // 
            // agregarNúmeroDeTransformaciónToolStripMenuItem
            // 
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.MergeIndex = 0;
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.Name = "agregarNúmeroDeTransformaciónToolStripMenuItem";
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.Text = "Agregar Número de Transformación";
            this.agregarNúmeroDeTransformaciónToolStripMenuItem.Click += new System.EventHandler(this.agregarNúmeroDeTransformaciónToolStripMenuItem_Click);
            // 
            // eliminarNúmeroDeTransformaciónToolStripMenuItem
            // 
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.MergeIndex = 1;
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.Name = "eliminarNúmeroDeTransformaciónToolStripMenuItem";
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.Text = "Eliminar Número de Transformación";
            this.eliminarNúmeroDeTransformaciónToolStripMenuItem.Click += new System.EventHandler(this.eliminarNúmeroDeTransformaciónToolStripMenuItem_Click);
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
            this.txtNumeroDesde.Location = new System.Drawing.Point(52, 16);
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
            this.txtNumeroHasta.Location = new System.Drawing.Point(207, 15);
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Desde:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Hasta:";
            // 
            // grpnumeros
            // 
            this.grpnumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpnumeros.Controls.Add(this.label4);
            this.grpnumeros.Controls.Add(this.label5);
            this.grpnumeros.Controls.Add(this.txtNumeroHasta);
            this.grpnumeros.Controls.Add(this.txtNumeroDesde);
            this.grpnumeros.Location = new System.Drawing.Point(465, 11);
            this.grpnumeros.Name = "grpnumeros";
            this.grpnumeros.Size = new System.Drawing.Size(318, 49);
            this.grpnumeros.TabIndex = 132;
            this.grpnumeros.TabStop = false;
            this.grpnumeros.Visible = false;
            // 
            // grcTranformacion
            // 
            this.grcTranformacion.DataPropertyName = "NumeroTransformacion";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcTranformacion.DefaultCellStyle = dataGridViewCellStyle28;
            this.grcTranformacion.HeaderText = "Número";
            this.grcTranformacion.Name = "grcTranformacion";
            this.grcTranformacion.ReadOnly = true;
            this.grcTranformacion.Width = 69;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Cantidad";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn16.FillWeight = 60F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 55;
            // 
            // frmConsultaComprobantesComprasTransformaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.cboComprobantes);
            this.Controls.Add(this.rbtFecha);
            this.Controls.Add(this.rbtNumeros);
            this.Controls.Add(this.grdDetalleTranformaciones);
            this.Controls.Add(this.grdDetalleProducto);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grpnumeros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoCo;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmConsultaComprobantesComprasTransformaciones";
            this.ShowInTaskbar = false;
            this.TabText = "Comprobantes Emitidos";
            this.Text = "Comprobantes Emitidos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleTranformaciones)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpnumeros.ResumeLayout(false);
            this.grpnumeros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboComprobantes;
        private Ixmezo.Winforms.Controles.RadioButton rbtNumeros;
        private Ixmezo.Winforms.Controles.RadioButton rbtFecha;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcSeleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerie;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacionReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumeroReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFormaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGravados;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNoGravados;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSujetaRetencion;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleTranformaciones;
        private Ixmezo.Winforms.Controles.Button btnAgregar;
        private Ixmezo.Winforms.Controles.Button btnEliminar;
        private Ixmezo.Winforms.Controles.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        public System.Windows.Forms.ToolStripMenuItem agregarNúmeroDeTransformaciónToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem eliminarNúmeroDeTransformaciónToolStripMenuItem;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroDesde;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroHasta;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.GroupBox grpnumeros;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTranformacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
    }
}
