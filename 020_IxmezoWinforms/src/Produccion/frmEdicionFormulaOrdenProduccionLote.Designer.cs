namespace Ixmezo.Winforms.Produccion
{
	partial class frmEdicionFormulaOrdenProduccionLote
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionFormulaOrdenProduccionLote));
			this.contextMenuStripCIF = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.mnuComprobanteDiarioCIF = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEliminarCIF = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
			this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
			this.chkTodosTipos = new Ixmezo.Winforms.Controles.CheckBox();
			this.label1 = new Ixmezo.Winforms.Controles.Label();
			this.cboTiposOrdenesProduccion = new Ixmezo.Winforms.Controles.ComboBox();
			this.label3 = new Ixmezo.Winforms.Controles.Label();
			this.label2 = new Ixmezo.Winforms.Controles.Label();
			this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
			this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
			this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
			this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
			this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
			this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
			this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcFechaEmison = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcFechaLiquidacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNombreTipoOrdenProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCodigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNombreProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNombreFormulaOrdenProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCantidaProducidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCantidadFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcBatchesFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcTotalMateriaPrima = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcManoObraDirecta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcTotalCostosIndirectos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCosto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grc_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
			this.contextMenuStripMOD = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.mnuComprobanteDiarioMOD = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEliminarMOD = new System.Windows.Forms.ToolStripMenuItem();
			this.btnCambiarFormula = new Ixmezo.Winforms.Controles.Button();
			this.label4 = new Ixmezo.Winforms.Controles.Label();
			this.cboFormulas = new Ixmezo.Winforms.Controles.ComboBox();
			this.chkProcesarInventario = new Ixmezo.Winforms.Controles.CheckBox();
			this.contextMenuStripCIF.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.contextMenuStripMOD.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStripCIF
			// 
			this.contextMenuStripCIF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuComprobanteDiarioCIF,
			this.mnuEliminarCIF});
			this.contextMenuStripCIF.Name = "contextMenuStrip";
			this.contextMenuStripCIF.Size = new System.Drawing.Size(199, 48);
			// 
			// mnuComprobanteDiarioCIF
			// 
			this.mnuComprobanteDiarioCIF.Name = "mnuComprobanteDiarioCIF";
			this.mnuComprobanteDiarioCIF.Size = new System.Drawing.Size(198, 22);
			this.mnuComprobanteDiarioCIF.Text = "Comprobante de Diario";
			// 
			// mnuEliminarCIF
			// 
			this.mnuEliminarCIF.Name = "mnuEliminarCIF";
			this.mnuEliminarCIF.Size = new System.Drawing.Size(198, 22);
			this.mnuEliminarCIF.Text = "Eliminar";
			// 
			// btnMarcarTodos
			// 
			this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
			this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMarcarTodos.ImagePadding = 2;
			this.btnMarcarTodos.Location = new System.Drawing.Point(1062, 371);
			this.btnMarcarTodos.Name = "btnMarcarTodos";
			this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
			this.btnMarcarTodos.TabIndex = 285;
			this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
			// 
			// btnDesmarcarTodos
			// 
			this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
			this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDesmarcarTodos.ImagePadding = 2;
			this.btnDesmarcarTodos.Location = new System.Drawing.Point(1090, 371);
			this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
			this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
			this.btnDesmarcarTodos.TabIndex = 286;
			this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
			// 
			// chkTodosTipos
			// 
			this.chkTodosTipos.AutoSize = true;
			this.chkTodosTipos.Checked = true;
			this.chkTodosTipos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTodosTipos.Location = new System.Drawing.Point(230, 22);
			this.chkTodosTipos.Name = "chkTodosTipos";
			this.chkTodosTipos.Size = new System.Drawing.Size(97, 17);
			this.chkTodosTipos.TabIndex = 284;
			this.chkTodosTipos.Text = "Todos los tipos";
			this.chkTodosTipos.UseVisualStyleBackColor = true;
			this.chkTodosTipos.CheckedChanged += new System.EventHandler(this.chkTodosTipos_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 241;
			this.label1.Text = "Tipo:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboTiposOrdenesProduccion
			// 
			this.cboTiposOrdenesProduccion.AutoTab = false;
			this.cboTiposOrdenesProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTiposOrdenesProduccion.Enabled = false;
			this.cboTiposOrdenesProduccion.FormattingEnabled = true;
			this.cboTiposOrdenesProduccion.Location = new System.Drawing.Point(45, 20);
			this.cboTiposOrdenesProduccion.Name = "cboTiposOrdenesProduccion";
			this.cboTiposOrdenesProduccion.Size = new System.Drawing.Size(179, 21);
			this.cboTiposOrdenesProduccion.TabIndex = 240;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(963, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 13);
			this.label3.TabIndex = 62;
			this.label3.Text = "Hasta:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(807, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 61;
			this.label2.Text = "Desde:";
			// 
			// btnfechahasta
			// 
			this.btnfechahasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
			this.btnfechahasta.ImagePadding = 2;
			this.btnfechahasta.Location = new System.Drawing.Point(1082, 17);
			this.btnfechahasta.Name = "btnfechahasta";
			this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
			this.btnfechahasta.TabIndex = 60;
			this.btnfechahasta.UseVisualStyleBackColor = true;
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
			this.txtFechaHasta.Location = new System.Drawing.Point(1004, 19);
			this.txtFechaHasta.Mask = "00/00/0000";
			this.txtFechaHasta.Name = "txtFechaHasta";
			this.txtFechaHasta.PromptChar = ' ';
			this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
			this.txtFechaHasta.TabIndex = 1;
			this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnfechadesde
			// 
			this.btnfechadesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
			this.btnfechadesde.ImagePadding = 2;
			this.btnfechadesde.Location = new System.Drawing.Point(931, 17);
			this.btnfechadesde.Name = "btnfechadesde";
			this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
			this.btnfechadesde.TabIndex = 58;
			this.btnfechadesde.UseVisualStyleBackColor = true;
			// 
			// btnGenerar
			// 
			this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGenerar.ImagePadding = 2;
			this.btnGenerar.Location = new System.Drawing.Point(1032, 402);
			this.btnGenerar.Name = "btnGenerar";
			this.btnGenerar.Size = new System.Drawing.Size(80, 25);
			this.btnGenerar.TabIndex = 5;
			this.btnGenerar.Text = "&Generar";
			this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGenerar.UseVisualStyleBackColor = true;
			this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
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
			this.txtFechaDesde.Location = new System.Drawing.Point(849, 20);
			this.txtFechaDesde.Mask = "00/00/0000";
			this.txtFechaDesde.Name = "txtFechaDesde";
			this.txtFechaDesde.PromptChar = ' ';
			this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
			this.txtFechaDesde.TabIndex = 0;
			this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.grcFechaDocumento,
			this.grcFechaEmison,
			this.grcFechaLiquidacion,
			this.grcNumero,
			this.grcNombreEstadoDocumento,
			this.grcIdentificacion,
			this.NombreTercero,
			this.grcNombreTipoOrdenProduccion,
			this.grcCodigoProducto,
			this.grcNombreProducto,
			this.grcNombreFormulaOrdenProduccion,
			this.grcLote,
			this.grcCantidad,
			this.grcCantidaProducidas,
			this.grcCostoUnitario,
			this.grcCantidadFormula,
			this.grcBatchesFormula,
			this.grcTotalMateriaPrima,
			this.grcManoObraDirecta,
			this.grcTotalCostosIndirectos,
			this.grcTotal,
			this.grcCosto,
			this.grc_Total,
			this.grcSeleccionado});
			this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
			this.grdDetalle.Location = new System.Drawing.Point(-1, 51);
			this.grdDetalle.MultiSelect = false;
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.RowHeadersVisible = false;
			this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
			this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdDetalle.ShowCellToolTips = false;
			this.grdDetalle.Size = new System.Drawing.Size(1121, 314);
			this.grdDetalle.TabIndex = 65;
			this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
			// 
			// grcFechaDocumento
			// 
			this.grcFechaDocumento.DataPropertyName = "Fecha";
			this.grcFechaDocumento.HeaderText = "Fecha Documento";
			this.grcFechaDocumento.Name = "grcFechaDocumento";
			this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcFechaDocumento.Width = 91;
			// 
			// grcFechaEmison
			// 
			this.grcFechaEmison.DataPropertyName = "FechaEmision";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcFechaEmison.DefaultCellStyle = dataGridViewCellStyle2;
			this.grcFechaEmison.FillWeight = 50F;
			this.grcFechaEmison.HeaderText = "Fecha Emision";
			this.grcFechaEmison.Name = "grcFechaEmison";
			this.grcFechaEmison.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcFechaEmison.Width = 74;
			// 
			// grcFechaLiquidacion
			// 
			this.grcFechaLiquidacion.DataPropertyName = "FechaLiquidacion";
			this.grcFechaLiquidacion.HeaderText = "Fecha Liquidación";
			this.grcFechaLiquidacion.Name = "grcFechaLiquidacion";
			this.grcFechaLiquidacion.Width = 109;
			// 
			// grcNumero
			// 
			this.grcNumero.DataPropertyName = "SerieNumero";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcNumero.DefaultCellStyle = dataGridViewCellStyle3;
			this.grcNumero.FillWeight = 80F;
			this.grcNumero.HeaderText = "Número";
			this.grcNumero.Name = "grcNumero";
			this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNumero.Width = 50;
			// 
			// grcNombreEstadoDocumento
			// 
			this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
			this.grcNombreEstadoDocumento.HeaderText = "Estado";
			this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
			this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNombreEstadoDocumento.Width = 46;
			// 
			// grcIdentificacion
			// 
			this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcIdentificacion.DefaultCellStyle = dataGridViewCellStyle4;
			this.grcIdentificacion.FillWeight = 75F;
			this.grcIdentificacion.HeaderText = "Identificación";
			this.grcIdentificacion.Name = "grcIdentificacion";
			this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcIdentificacion.Width = 76;
			// 
			// NombreTercero
			// 
			this.NombreTercero.DataPropertyName = "NombreTercero";
			this.NombreTercero.HeaderText = "Nombre";
			this.NombreTercero.Name = "NombreTercero";
			this.NombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.NombreTercero.Width = 50;
			// 
			// grcNombreTipoOrdenProduccion
			// 
			this.grcNombreTipoOrdenProduccion.DataPropertyName = "NombreTipoOrdenProduccion";
			this.grcNombreTipoOrdenProduccion.HeaderText = "Tipo";
			this.grcNombreTipoOrdenProduccion.Name = "grcNombreTipoOrdenProduccion";
			this.grcNombreTipoOrdenProduccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNombreTipoOrdenProduccion.Width = 34;
			// 
			// grcCodigoProducto
			// 
			this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
			this.grcCodigoProducto.HeaderText = "Código Producto";
			this.grcCodigoProducto.Name = "grcCodigoProducto";
			this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcCodigoProducto.Width = 83;
			// 
			// grcNombreProducto
			// 
			this.grcNombreProducto.DataPropertyName = "NombreProducto";
			this.grcNombreProducto.HeaderText = "Nombre Producto";
			this.grcNombreProducto.Name = "grcNombreProducto";
			this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNombreProducto.Width = 86;
			// 
			// grcNombreFormulaOrdenProduccion
			// 
			this.grcNombreFormulaOrdenProduccion.DataPropertyName = "NombreFormulaOrdenProduccion";
			this.grcNombreFormulaOrdenProduccion.HeaderText = "Fórmula";
			this.grcNombreFormulaOrdenProduccion.Name = "grcNombreFormulaOrdenProduccion";
			this.grcNombreFormulaOrdenProduccion.Width = 69;
			// 
			// grcLote
			// 
			this.grcLote.DataPropertyName = "Lote";
			this.grcLote.HeaderText = "Lote";
			this.grcLote.Name = "grcLote";
			this.grcLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcLote.Width = 34;
			// 
			// grcCantidad
			// 
			this.grcCantidad.DataPropertyName = "Cantidad";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle5;
			this.grcCantidad.HeaderText = "Cantidad";
			this.grcCantidad.Name = "grcCantidad";
			this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcCantidad.Width = 55;
			// 
			// grcCantidaProducidas
			// 
			this.grcCantidaProducidas.DataPropertyName = "CantidadProducidas";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			this.grcCantidaProducidas.DefaultCellStyle = dataGridViewCellStyle6;
			this.grcCantidaProducidas.HeaderText = "Cantidad Producidas";
			this.grcCantidaProducidas.Name = "grcCantidaProducidas";
			this.grcCantidaProducidas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcCostoUnitario
			// 
			this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle7;
			this.grcCostoUnitario.HeaderText = "Costo Unitario";
			this.grcCostoUnitario.Name = "grcCostoUnitario";
			this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcCostoUnitario.Width = 71;
			// 
			// grcCantidadFormula
			// 
			this.grcCantidadFormula.DataPropertyName = "CantidadFormula";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcCantidadFormula.DefaultCellStyle = dataGridViewCellStyle8;
			this.grcCantidadFormula.HeaderText = "Cantidad Fórmula";
			this.grcCantidadFormula.Name = "grcCantidadFormula";
			this.grcCantidadFormula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcCantidadFormula.Width = 86;
			// 
			// grcBatchesFormula
			// 
			this.grcBatchesFormula.DataPropertyName = "BatchesFormula";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.grcBatchesFormula.DefaultCellStyle = dataGridViewCellStyle9;
			this.grcBatchesFormula.HeaderText = "Batches Fórmula";
			this.grcBatchesFormula.Name = "grcBatchesFormula";
			this.grcBatchesFormula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcBatchesFormula.Width = 83;
			// 
			// grcTotalMateriaPrima
			// 
			this.grcTotalMateriaPrima.DataPropertyName = "TotalMaterialesDirectos";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			this.grcTotalMateriaPrima.DefaultCellStyle = dataGridViewCellStyle10;
			this.grcTotalMateriaPrima.HeaderText = "Total MP";
			this.grcTotalMateriaPrima.Name = "grcTotalMateriaPrima";
			this.grcTotalMateriaPrima.Width = 69;
			// 
			// grcManoObraDirecta
			// 
			this.grcManoObraDirecta.DataPropertyName = "TotalManoObraDirecta";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			this.grcManoObraDirecta.DefaultCellStyle = dataGridViewCellStyle11;
			this.grcManoObraDirecta.HeaderText = "Total MOD";
			this.grcManoObraDirecta.Name = "grcManoObraDirecta";
			this.grcManoObraDirecta.Width = 78;
			// 
			// grcTotalCostosIndirectos
			// 
			this.grcTotalCostosIndirectos.DataPropertyName = "TotalCostosIndirectos";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcTotalCostosIndirectos.DefaultCellStyle = dataGridViewCellStyle12;
			this.grcTotalCostosIndirectos.HeaderText = "Total CIF";
			this.grcTotalCostosIndirectos.Name = "grcTotalCostosIndirectos";
			this.grcTotalCostosIndirectos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcTotalCostosIndirectos.Width = 50;
			// 
			// grcTotal
			// 
			this.grcTotal.DataPropertyName = "Total";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle13.Format = "N2";
			this.grcTotal.DefaultCellStyle = dataGridViewCellStyle13;
			this.grcTotal.HeaderText = "Total Costos";
			this.grcTotal.Name = "grcTotal";
			this.grcTotal.ReadOnly = true;
			this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcTotal.Width = 65;
			// 
			// grcCosto
			// 
			this.grcCosto.DataPropertyName = "Costo";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.LightGreen;
			dataGridViewCellStyle14.Format = "N2";
			dataGridViewCellStyle14.NullValue = null;
			this.grcCosto.DefaultCellStyle = dataGridViewCellStyle14;
			this.grcCosto.FillWeight = 50F;
			this.grcCosto.HeaderText = "Costo Asignado";
			this.grcCosto.Name = "grcCosto";
			this.grcCosto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcCosto.Width = 78;
			// 
			// grc_Total
			// 
			this.grc_Total.DataPropertyName = "_Total";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = "N2";
			this.grc_Total.DefaultCellStyle = dataGridViewCellStyle15;
			this.grc_Total.HeaderText = "Total Costo + Costo Asignado";
			this.grc_Total.Name = "grc_Total";
			this.grc_Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grc_Total.Width = 98;
			// 
			// grcSeleccionado
			// 
			this.grcSeleccionado.DataPropertyName = "Seleccionado";
			this.grcSeleccionado.HeaderText = "!";
			this.grcSeleccionado.Name = "grcSeleccionado";
			this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.grcSeleccionado.Width = 16;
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
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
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
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle17;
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
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
			this.dataGridViewCheckBoxColumn1.HeaderText = "!";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewCheckBoxColumn1.Width = 16;
			// 
			// contextMenuStripMOD
			// 
			this.contextMenuStripMOD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuComprobanteDiarioMOD,
			this.mnuEliminarMOD});
			this.contextMenuStripMOD.Name = "contextMenuStrip";
			this.contextMenuStripMOD.Size = new System.Drawing.Size(199, 48);
			// 
			// mnuComprobanteDiarioMOD
			// 
			this.mnuComprobanteDiarioMOD.Name = "mnuComprobanteDiarioMOD";
			this.mnuComprobanteDiarioMOD.Size = new System.Drawing.Size(198, 22);
			this.mnuComprobanteDiarioMOD.Text = "Comprobante de Diario";
			// 
			// mnuEliminarMOD
			// 
			this.mnuEliminarMOD.Name = "mnuEliminarMOD";
			this.mnuEliminarMOD.Size = new System.Drawing.Size(198, 22);
			this.mnuEliminarMOD.Text = "Eliminar";
			// 
			// btnCambiarFormula
			// 
			this.btnCambiarFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCambiarFormula.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
			this.btnCambiarFormula.ImagePadding = 2;
			this.btnCambiarFormula.Location = new System.Drawing.Point(8, 402);
			this.btnCambiarFormula.Name = "btnCambiarFormula";
			this.btnCambiarFormula.Size = new System.Drawing.Size(138, 25);
			this.btnCambiarFormula.TabIndex = 297;
			this.btnCambiarFormula.Text = "Cambiar Formula";
			this.btnCambiarFormula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCambiarFormula.UseVisualStyleBackColor = true;
			this.btnCambiarFormula.Click += new System.EventHandler(this.btnCambiarFormula_Click);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(151, 409);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 13);
			this.label4.TabIndex = 299;
			this.label4.Text = "Fórmula:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboFormulas
			// 
			this.cboFormulas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboFormulas.AutoTab = false;
			this.cboFormulas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFormulas.FormattingEnabled = true;
			this.cboFormulas.Location = new System.Drawing.Point(204, 405);
			this.cboFormulas.Name = "cboFormulas";
			this.cboFormulas.Size = new System.Drawing.Size(546, 21);
			this.cboFormulas.TabIndex = 298;
			// 
			// chkProcesarInventario
			// 
			this.chkProcesarInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkProcesarInventario.AutoSize = true;
			this.chkProcesarInventario.Checked = true;
			this.chkProcesarInventario.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkProcesarInventario.Location = new System.Drawing.Point(11, 371);
			this.chkProcesarInventario.Name = "chkProcesarInventario";
			this.chkProcesarInventario.Size = new System.Drawing.Size(118, 17);
			this.chkProcesarInventario.TabIndex = 340;
			this.chkProcesarInventario.TabStop = false;
			this.chkProcesarInventario.Text = "Procesar Inventario";
			this.chkProcesarInventario.UseVisualStyleBackColor = true;
			// 
			// frmEdicionFormulaOrdenProduccionLote
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1120, 435);
			this.Controls.Add(this.chkProcesarInventario);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cboFormulas);
			this.Controls.Add(this.btnCambiarFormula);
			this.Controls.Add(this.btnMarcarTodos);
			this.Controls.Add(this.btnDesmarcarTodos);
			this.Controls.Add(this.chkTodosTipos);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboTiposOrdenesProduccion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnfechahasta);
			this.Controls.Add(this.txtFechaHasta);
			this.Controls.Add(this.btnfechadesde);
			this.Controls.Add(this.btnGenerar);
			this.Controls.Add(this.txtFechaDesde);
			this.Controls.Add(this.grdDetalle);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmEdicionFormulaOrdenProduccionLote";
			this.TabText = "Modificación de Fórmula";
			this.Text = "Modificación de Fórmula";
			this.contextMenuStripCIF.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.contextMenuStripMOD.ResumeLayout(false);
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
		public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
		private Ixmezo.Winforms.Controles.Button btnGenerar;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private Ixmezo.Winforms.Controles.Label label1;
		private Ixmezo.Winforms.Controles.ComboBox cboTiposOrdenesProduccion;
		private Ixmezo.Winforms.Controles.CheckBox chkTodosTipos;
		private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
		private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
		private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripCIF;
		private System.Windows.Forms.ToolStripMenuItem mnuEliminarCIF;
		private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripMOD;
		private System.Windows.Forms.ToolStripMenuItem mnuEliminarMOD;
		private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiarioCIF;
		private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiarioMOD;
		private Ixmezo.Winforms.Controles.Button btnCambiarFormula;
		private Ixmezo.Winforms.Controles.Label label4;
		private Ixmezo.Winforms.Controles.ComboBox cboFormulas;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmison;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaLiquidacion;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
		private System.Windows.Forms.DataGridViewTextBoxColumn NombreTercero;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTipoOrdenProduccion;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoProducto;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreProducto;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreFormulaOrdenProduccion;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcLote;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidad;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidaProducidas;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadFormula;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcBatchesFormula;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalMateriaPrima;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcManoObraDirecta;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalCostosIndirectos;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCosto;
		private System.Windows.Forms.DataGridViewTextBoxColumn grc_Total;
		private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
		private Ixmezo.Winforms.Controles.CheckBox chkProcesarInventario;
	}
}
