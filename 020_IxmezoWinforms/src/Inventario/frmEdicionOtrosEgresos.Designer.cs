namespace Ixmezo.Winforms.Inventario
{
    partial class frmEdicionOtrosEgresos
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
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcGestionarSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Clases.ColumnaLock();
            this.mnuOtrosEgresos = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuDocumento = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuCargarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVerificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboMotivosMovimientoInventario = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.pnlProductos = new Ixmezo.Winforms.Controles.Panel();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcStockDiponible = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.lblStatusGrid = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnBucarOrdenProduccion = new Ixmezo.Winforms.Controles.Button();
            this.txtNumeroOrdenProduccion = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerieOrdenProduccion = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.chkOrdenProduccion = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.chkProcesarInventario = new Ixmezo.Winforms.Controles.CheckBox();
            this.pnlOrdenProduccion = new System.Windows.Forms.Panel();
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.mnuOtrosEgresos.SuspendLayout();
            this.pnlProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.pnlOrdenProduccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.AcceptsTab = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.Location = new System.Drawing.Point(549, 47);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(232, 20);
            this.txtConcepto.TabIndex = 2;
            this.txtConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConcepto_KeyDown);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(285, 22);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 0;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFechaEmision.Validated += new System.EventHandler(this.txtCalendario_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(283, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(367, 20);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 5;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(487, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcUnidad,
            this.grcGestionarSeries,
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 76);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(792, 269);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 300F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcUnidad
            // 
            this.grcUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcUnidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcUnidad.FillWeight = 70F;
            this.grcUnidad.HeaderText = "Unidad";
            this.grcUnidad.Name = "grcUnidad";
            this.grcUnidad.ReadOnly = true;
            this.grcUnidad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcGestionarSeries
            // 
            this.grcGestionarSeries.DataPropertyName = "GestionarSeries";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcGestionarSeries.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcGestionarSeries.FillWeight = 40F;
            this.grcGestionarSeries.HeaderText = "Series";
            this.grcGestionarSeries.Name = "grcGestionarSeries";
            this.grcGestionarSeries.ReadOnly = true;
            this.grcGestionarSeries.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = null;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcCostoUnitario.FillWeight = 70F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcTotal.FillWeight = 70F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mnuOtrosEgresos
            // 
            this.mnuOtrosEgresos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDocumento});
            this.mnuOtrosEgresos.Location = new System.Drawing.Point(5, 5);
            this.mnuOtrosEgresos.Name = "mnuOtrosEgresos";
            this.mnuOtrosEgresos.Size = new System.Drawing.Size(778, 24);
            this.mnuOtrosEgresos.TabIndex = 70;
            this.mnuOtrosEgresos.Visible = false;
            // 
            // mnuDocumento
            // 
            this.mnuDocumento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCargarXML,
            this.mnuVerificar,
            this.mnuGuardar,
            this.mnuAgregarTercero});
            this.mnuDocumento.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.mnuDocumento.MergeIndex = 0;
            this.mnuDocumento.Name = "mnuDocumento";
            this.mnuDocumento.Size = new System.Drawing.Size(60, 20);
            this.mnuDocumento.Text = "&Archivo";
            // 
            // mnuCargarXML
            // 
            this.mnuCargarXML.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuCargarXML.MergeIndex = 0;
            this.mnuCargarXML.Name = "mnuCargarXML";
            this.mnuCargarXML.Size = new System.Drawing.Size(199, 22);
            this.mnuCargarXML.Text = "Cargar XML";
            this.mnuCargarXML.Visible = false;
            this.mnuCargarXML.Click += new System.EventHandler(this.mnuCargarXML_Click);
            // 
            // mnuVerificar
            // 
            this.mnuVerificar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuVerificar.MergeIndex = 1;
            this.mnuVerificar.Name = "mnuVerificar";
            this.mnuVerificar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G)));
            this.mnuVerificar.Size = new System.Drawing.Size(199, 22);
            this.mnuVerificar.Text = "&Verificar";
            this.mnuVerificar.Click += new System.EventHandler(this.mnuVerificar_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 2;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 3;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(199, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // cboBodegas
            // 
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(65, 47);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(114, 21);
            this.cboBodegas.TabIndex = 3;
            this.cboBodegas.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 72;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMotivosMovimientoInventario
            // 
            this.cboMotivosMovimientoInventario.AutoTab = false;
            this.cboMotivosMovimientoInventario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivosMovimientoInventario.FormattingEnabled = true;
            this.cboMotivosMovimientoInventario.Location = new System.Drawing.Point(233, 47);
            this.cboMotivosMovimientoInventario.Name = "cboMotivosMovimientoInventario";
            this.cboMotivosMovimientoInventario.Size = new System.Drawing.Size(248, 21);
            this.cboMotivosMovimientoInventario.TabIndex = 1;
            this.cboMotivosMovimientoInventario.TabStop = false;
            this.cboMotivosMovimientoInventario.SelectedIndexChanged += new System.EventHandler(this.cboMotivosMovimimientoInventario_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(186, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProductos
            // 
            this.pnlProductos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProductos.Controls.Add(this.grdProductos);
            this.pnlProductos.Location = new System.Drawing.Point(0, 118);
            this.pnlProductos.Name = "pnlProductos";
            this.pnlProductos.Size = new System.Drawing.Size(561, 114);
            this.pnlProductos.TabIndex = 74;
            this.pnlProductos.Visible = false;
            // 
            // grdProductos
            // 
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdProductos.ColumnHeadersHeight = 22;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.grcStockDiponible});
            this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdProductos.Location = new System.Drawing.Point(0, 0);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.ReadOnly = true;
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new System.Drawing.Size(559, 112);
            this.grdProductos.TabIndex = 31;
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            this.grdProductos.Leave += new System.EventHandler(this.pnlProductos_Leave);
            this.grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.FillWeight = 120F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "nombre";
            this.dataGridViewTextBoxColumn3.FillWeight = 367F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcStockDiponible
            // 
            this.grcStockDiponible.DataPropertyName = "stockdisponible";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcStockDiponible.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcStockDiponible.FillWeight = 70F;
            this.grcStockDiponible.HeaderText = "Stock";
            this.grcStockDiponible.Name = "grcStockDiponible";
            this.grcStockDiponible.ReadOnly = true;
            this.grcStockDiponible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(643, 413);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(46, 371);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 4;
            this.txtNotas.TabStop = false;
            // 
            // lblStatusGrid
            // 
            this.lblStatusGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusGrid.BackColor = System.Drawing.SystemColors.Info;
            this.lblStatusGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGrid.ForeColor = System.Drawing.Color.Black;
            this.lblStatusGrid.Location = new System.Drawing.Point(-2, 347);
            this.lblStatusGrid.Name = "lblStatusGrid";
            this.lblStatusGrid.Size = new System.Drawing.Size(793, 20);
            this.lblStatusGrid.TabIndex = 171;
            this.lblStatusGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 373);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 173;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(201, 22);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 3;
            this.txtNumero.TabStop = false;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(398, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 205;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AcceptsTab = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(400, 22);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 0;
            this.txtIdentificacion.TabStop = false;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaTercero.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(730, 20);
            this.btnBuscaTercero.Name = "btnBuscaTercero";
            this.btnBuscaTercero.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaTercero.TabIndex = 203;
            this.btnBuscaTercero.TabStop = false;
            this.btnBuscaTercero.UseVisualStyleBackColor = true;
            this.btnBuscaTercero.Click += new System.EventHandler(this.btnBuscaTercero_Click);
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.AcceptsTab = true;
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = false;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTercero.Location = new System.Drawing.Point(502, 22);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(224, 20);
            this.txtNombreTercero.TabIndex = 1;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(502, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 204;
            this.label8.Text = "Sujeto:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBucarOrdenProduccion
            // 
            this.btnBucarOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBucarOrdenProduccion.Enabled = false;
            this.btnBucarOrdenProduccion.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBucarOrdenProduccion.Location = new System.Drawing.Point(252, 0);
            this.btnBucarOrdenProduccion.Name = "btnBucarOrdenProduccion";
            this.btnBucarOrdenProduccion.Size = new System.Drawing.Size(24, 24);
            this.btnBucarOrdenProduccion.TabIndex = 242;
            this.btnBucarOrdenProduccion.TabStop = false;
            this.btnBucarOrdenProduccion.UseVisualStyleBackColor = true;
            this.btnBucarOrdenProduccion.Click += new System.EventHandler(this.btnBucarOrdenProduccion_Click);
            // 
            // txtNumeroOrdenProduccion
            // 
            this.txtNumeroOrdenProduccion.AcceptsReturn = true;
            this.txtNumeroOrdenProduccion.AllowNegative = true;
            this.txtNumeroOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNumeroOrdenProduccion.AutoSelectText = true;
            this.txtNumeroOrdenProduccion.AutoTab = false;
            this.txtNumeroOrdenProduccion.BackColor = System.Drawing.Color.White;
            this.txtNumeroOrdenProduccion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroOrdenProduccion.Enabled = false;
            this.txtNumeroOrdenProduccion.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroOrdenProduccion.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroOrdenProduccion.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroOrdenProduccion.Location = new System.Drawing.Point(175, 2);
            this.txtNumeroOrdenProduccion.MaxLength = 9;
            this.txtNumeroOrdenProduccion.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroOrdenProduccion.Name = "txtNumeroOrdenProduccion";
            this.txtNumeroOrdenProduccion.NumericPrecision = 50;
            this.txtNumeroOrdenProduccion.NumericScaleOnFocus = 0;
            this.txtNumeroOrdenProduccion.NumericScaleOnLostFocus = 0;
            this.txtNumeroOrdenProduccion.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroOrdenProduccion.Size = new System.Drawing.Size(71, 20);
            this.txtNumeroOrdenProduccion.TabIndex = 240;
            this.txtNumeroOrdenProduccion.TabStop = false;
            this.txtNumeroOrdenProduccion.Text = "0";
            this.txtNumeroOrdenProduccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroOrdenProduccion.ZeroIsValid = true;
            this.txtNumeroOrdenProduccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroOrdenProduccion_KeyDown);
            // 
            // odlgFile
            // 
            this.odlgFile.FileName = "odlgFile";
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Checked = true;
            this.chkContabilizar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContabilizar.Location = new System.Drawing.Point(10, 412);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new System.Drawing.Size(80, 17);
            this.chkContabilizar.TabIndex = 243;
            this.chkContabilizar.TabStop = false;
            this.chkContabilizar.Text = "Contabilizar";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(266, 26);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 323;
            this.chkNumeracionManual.TabStop = false;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(145, 22);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 330;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(142, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 329;
            this.label9.Text = "Serie:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(17, 21);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(122, 21);
            this.cboPuntosEmision.TabIndex = 328;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumero.Location = new System.Drawing.Point(15, 6);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(77, 13);
            this.lblNumero.TabIndex = 327;
            this.lblNumero.Text = "Punto Emisión:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(200, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 331;
            this.label10.Text = "Número:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerieOrdenProduccion
            // 
            this.txtSerieOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSerieOrdenProduccion.AutoSelectText = true;
            this.txtSerieOrdenProduccion.AutoTab = true;
            this.txtSerieOrdenProduccion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieOrdenProduccion.Enabled = false;
            this.txtSerieOrdenProduccion.Location = new System.Drawing.Point(120, 2);
            this.txtSerieOrdenProduccion.Mask = "000000";
            this.txtSerieOrdenProduccion.Name = "txtSerieOrdenProduccion";
            this.txtSerieOrdenProduccion.Size = new System.Drawing.Size(50, 20);
            this.txtSerieOrdenProduccion.TabIndex = 332;
            this.txtSerieOrdenProduccion.TabStop = false;
            this.txtSerieOrdenProduccion.Text = "001001";
            this.txtSerieOrdenProduccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkOrdenProduccion
            // 
            this.chkOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkOrdenProduccion.AutoSize = true;
            this.chkOrdenProduccion.Location = new System.Drawing.Point(4, 4);
            this.chkOrdenProduccion.Name = "chkOrdenProduccion";
            this.chkOrdenProduccion.Size = new System.Drawing.Size(115, 17);
            this.chkOrdenProduccion.TabIndex = 333;
            this.chkOrdenProduccion.TabStop = false;
            this.chkOrdenProduccion.Text = "Orden Producción:";
            this.chkOrdenProduccion.UseVisualStyleBackColor = true;
            this.chkOrdenProduccion.CheckedChanged += new System.EventHandler(this.chkOrdenProduccion_CheckedChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptsReturn = true;
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = false;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(683, 409);
            this.txtTotal.MaxLength = 9;
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 0;
            this.txtTotal.NumericScaleOnLostFocus = 0;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 334;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // chkProcesarInventario
            // 
            this.chkProcesarInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkProcesarInventario.AutoSize = true;
            this.chkProcesarInventario.Checked = true;
            this.chkProcesarInventario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProcesarInventario.Location = new System.Drawing.Point(96, 412);
            this.chkProcesarInventario.Name = "chkProcesarInventario";
            this.chkProcesarInventario.Size = new System.Drawing.Size(118, 17);
            this.chkProcesarInventario.TabIndex = 338;
            this.chkProcesarInventario.TabStop = false;
            this.chkProcesarInventario.Text = "Procesar Inventario";
            this.chkProcesarInventario.UseVisualStyleBackColor = true;
            // 
            // pnlOrdenProduccion
            // 
            this.pnlOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlOrdenProduccion.Controls.Add(this.chkOrdenProduccion);
            this.pnlOrdenProduccion.Controls.Add(this.txtNumeroOrdenProduccion);
            this.pnlOrdenProduccion.Controls.Add(this.btnBucarOrdenProduccion);
            this.pnlOrdenProduccion.Controls.Add(this.txtSerieOrdenProduccion);
            this.pnlOrdenProduccion.Location = new System.Drawing.Point(217, 408);
            this.pnlOrdenProduccion.Name = "pnlOrdenProduccion";
            this.pnlOrdenProduccion.Size = new System.Drawing.Size(281, 26);
            this.pnlOrdenProduccion.TabIndex = 341;
            this.pnlOrdenProduccion.Visible = false;
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarTercero.Location = new System.Drawing.Point(756, 20);
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Size = new System.Drawing.Size(24, 24);
            this.btnModificarTercero.TabIndex = 342;
            this.btnModificarTercero.TabStop = false;
            this.btnModificarTercero.Text = "...";
            this.btnModificarTercero.UseVisualStyleBackColor = true;
            this.btnModificarTercero.Click += new System.EventHandler(this.btnModificarTercero_Click);
            // 
            // frmEdicionOtrosEgresos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.btnModificarTercero);
            this.Controls.Add(this.pnlOrdenProduccion);
            this.Controls.Add(this.chkProcesarInventario);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pnlProductos);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.lblStatusGrid);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboMotivosMovimientoInventario);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mnuOtrosEgresos);
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MainMenuStrip = this.mnuOtrosEgresos;
            this.Name = "frmEdicionOtrosEgresos";
            this.TabText = "Ingresar otros egresos";
            this.Text = "Ingresar otros egresos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.mnuOtrosEgresos.ResumeLayout(false);
            this.mnuOtrosEgresos.PerformLayout();
            this.pnlProductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.pnlOrdenProduccion.ResumeLayout(false);
            this.pnlOrdenProduccion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.ComboBox cboMotivosMovimientoInventario;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.Panel pnlProductos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuDocumento;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.MenuStrip mnuOtrosEgresos;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnBuscaTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcStockDiponible;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Controles.Button btnBucarOrdenProduccion;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroOrdenProduccion;
        private System.Windows.Forms.ToolStripMenuItem mnuCargarXML;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieOrdenProduccion;
        private Ixmezo.Winforms.Controles.CheckBox chkOrdenProduccion;
        public Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.CheckBox chkProcesarInventario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGestionarSeries;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private Ixmezo.Clases.ColumnaLock grcTotal;
        private System.Windows.Forms.Panel pnlOrdenProduccion;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVerificar;
    }
}
