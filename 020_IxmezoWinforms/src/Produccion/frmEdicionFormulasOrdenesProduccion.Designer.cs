namespace Ixmezo.Winforms.Produccion
{
    partial class frmEdicionFormulasOrdenesProduccion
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionFormulasOrdenesProduccion));
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcClaseProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPorcentaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlProductos = new Ixmezo.Winforms.Controles.Panel();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcStockDiponible = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtFactor = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaRevision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaCreacion = new Ixmezo.Winforms.Controles.DateBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.cboUnidadesBasicas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboUnidadesReportes = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cboTiposFormulaOrdenProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.grdNutrientes = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombreNutriente = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.cboNutrientes = new Ixmezo.Winforms.Controles.ComboBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtAnalisisIndustrial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtAnalisisComercial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboTipoAnalisisComercial = new Ixmezo.Winforms.Controles.ComboBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.btnAgregarNutriente = new Ixmezo.Winforms.Controles.Button();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkImprimirPorGrupoProducto = new System.Windows.Forms.CheckBox();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.btnBorrarProducto = new Ixmezo.Winforms.Controles.Button();
            this.cboActivo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label59 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.pnlProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNutrientes)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.grcOrden,
            this.grcCodigo,
            this.grcNombre,
            this.grcClaseProducto,
            this.grcUnidad,
            this.grcCantidad,
            this.grcPorcentaje});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 73);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.Height = 18;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(845, 207);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEnter);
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
            this.grdDetalle.Validating += new System.ComponentModel.CancelEventHandler(this.grdDetalle_Validating);
            // 
            // grcOrden
            // 
            this.grcOrden.DataPropertyName = "Indice";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcOrden.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcOrden.FillWeight = 30F;
            this.grcOrden.HeaderText = "!";
            this.grcOrden.Name = "grcOrden";
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.FillWeight = 87.26662F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 261.7999F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcClaseProducto
            // 
            this.grcClaseProducto.DataPropertyName = "NombreClaseProducto";
            this.grcClaseProducto.HeaderText = "Clase Producto";
            this.grcClaseProducto.Name = "grcClaseProducto";
            // 
            // grcUnidad
            // 
            this.grcUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcUnidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcUnidad.FillWeight = 61.08664F;
            this.grcUnidad.HeaderText = "Unidad";
            this.grcUnidad.Name = "grcUnidad";
            this.grcUnidad.ReadOnly = true;
            this.grcUnidad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCantidad.FillWeight = 61.08664F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentaje
            // 
            this.grcPorcentaje.DataPropertyName = "Porcentaje";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcPorcentaje.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcPorcentaje.FillWeight = 43.63331F;
            this.grcPorcentaje.HeaderText = "%";
            this.grcPorcentaje.Name = "grcPorcentaje";
            this.grcPorcentaje.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlProductos
            // 
            this.pnlProductos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProductos.Controls.Add(this.grdProductos);
            this.pnlProductos.Location = new System.Drawing.Point(-1, 103);
            this.pnlProductos.Name = "pnlProductos";
            this.pnlProductos.Size = new System.Drawing.Size(561, 114);
            this.pnlProductos.TabIndex = 77;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdProductos.ColumnHeadersHeight = 22;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.grcStockDiponible});
            this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdProductos.Location = new System.Drawing.Point(0, 0);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.ReadOnly = true;
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductos.RowTemplate.Height = 18;
            this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new System.Drawing.Size(559, 112);
            this.grdProductos.TabIndex = 31;
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            this.grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcStockDiponible.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcStockDiponible.FillWeight = 70F;
            this.grcStockDiponible.HeaderText = "Stock";
            this.grcStockDiponible.Name = "grcStockDiponible";
            this.grcStockDiponible.ReadOnly = true;
            this.grcStockDiponible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(767, 356);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(73, 20);
            this.txtTotal.TabIndex = 236;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(731, 360);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 235;
            this.label8.Text = "Total:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFactor
            // 
            this.txtFactor.AllowNegative = true;
            this.txtFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactor.AutoSelectText = true;
            this.txtFactor.AutoTab = true;
            this.txtFactor.BackColor = System.Drawing.Color.White;
            this.txtFactor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFactor.EnterFocusColor = System.Drawing.Color.White;
            this.txtFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFactor.ForeColor = System.Drawing.Color.Black;
            this.txtFactor.LeaveFocusColor = System.Drawing.Color.White;
            this.txtFactor.Location = new System.Drawing.Point(767, 333);
            this.txtFactor.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.NumericPrecision = 50;
            this.txtFactor.NumericScaleOnFocus = 2;
            this.txtFactor.NumericScaleOnLostFocus = 2;
            this.txtFactor.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtFactor.Size = new System.Drawing.Size(73, 20);
            this.txtFactor.TabIndex = 234;
            this.txtFactor.TabStop = false;
            this.txtFactor.Text = "1.00";
            this.txtFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor.ZeroIsValid = true;
            this.txtFactor.TextChanged += new System.EventHandler(this.txtDividirPor_TextChanged);
            // 
            // txtCantidad
            // 
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.BackColor = System.Drawing.SystemColors.Info;
            this.txtCantidad.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidad.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.ForeColor = System.Drawing.Color.Black;
            this.txtCantidad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidad.Location = new System.Drawing.Point(767, 310);
            this.txtCantidad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 50;
            this.txtCantidad.NumericScaleOnFocus = 2;
            this.txtCantidad.NumericScaleOnLostFocus = 2;
            this.txtCantidad.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(73, 20);
            this.txtCantidad.TabIndex = 238;
            this.txtCantidad.TabStop = false;
            this.txtCantidad.Text = "0.00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(715, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 237;
            this.label2.Text = "Cantidad:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(115, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 241;
            this.label3.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoTab = true;
            this.txtCodigo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo.Location = new System.Drawing.Point(303, 22);
            this.txtCodigo.MaxLength = 50;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(141, 20);
            this.txtCodigo.TabIndex = 240;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(453, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Nombre Fórmula:";
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre.AutoTab = true;
            this.txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre.Location = new System.Drawing.Point(450, 22);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(303, 20);
            this.txtNombre.TabIndex = 75;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.ImagePadding = 2;
            this.btnCancelar.Location = new System.Drawing.Point(763, 467);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 25);
            this.btnCancelar.TabIndex = 73;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(682, 467);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 25);
            this.btnGuardar.TabIndex = 72;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtFechaRevision
            // 
            this.txtFechaRevision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaRevision.AutoSelectText = true;
            this.txtFechaRevision.AutoTab = true;
            this.txtFechaRevision.BackColor = System.Drawing.Color.White;
            this.txtFechaRevision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaRevision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaRevision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaRevision.Location = new System.Drawing.Point(758, 21);
            this.txtFechaRevision.Mask = "00/00/0000";
            this.txtFechaRevision.Name = "txtFechaRevision";
            this.txtFechaRevision.PromptChar = ' ';
            this.txtFechaRevision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaRevision.TabIndex = 242;
            this.txtFechaRevision.TabStop = false;
            this.txtFechaRevision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(751, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 243;
            this.label6.Text = "Fecha Revisión:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaCreacion
            // 
            this.txtFechaCreacion.AutoSelectText = true;
            this.txtFechaCreacion.AutoTab = true;
            this.txtFechaCreacion.BackColor = System.Drawing.Color.White;
            this.txtFechaCreacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaCreacion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaCreacion.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaCreacion.Location = new System.Drawing.Point(9, 22);
            this.txtFechaCreacion.Mask = "00/00/0000";
            this.txtFechaCreacion.Name = "txtFechaCreacion";
            this.txtFechaCreacion.PromptChar = ' ';
            this.txtFechaCreacion.Size = new System.Drawing.Size(76, 21);
            this.txtFechaCreacion.TabIndex = 244;
            this.txtFechaCreacion.TabStop = false;
            this.txtFechaCreacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 245;
            this.label4.Text = "Fecha Creación:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUnidadesBasicas
            // 
            this.cboUnidadesBasicas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnidadesBasicas.AutoTab = false;
            this.cboUnidadesBasicas.BackColor = System.Drawing.Color.White;
            this.cboUnidadesBasicas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadesBasicas.ForeColor = System.Drawing.Color.Black;
            this.cboUnidadesBasicas.FormattingEnabled = true;
            this.cboUnidadesBasicas.Location = new System.Drawing.Point(627, 309);
            this.cboUnidadesBasicas.Name = "cboUnidadesBasicas";
            this.cboUnidadesBasicas.Size = new System.Drawing.Size(85, 21);
            this.cboUnidadesBasicas.TabIndex = 247;
            this.cboUnidadesBasicas.SelectedIndexChanged += new System.EventHandler(this.cboUnidadesBasicas_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(548, 337);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 249;
            this.label26.Text = "U. de Medida:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(543, 314);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 246;
            this.label5.Text = "Unidad Básica:";
            // 
            // cboUnidadesReportes
            // 
            this.cboUnidadesReportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnidadesReportes.AutoTab = false;
            this.cboUnidadesReportes.BackColor = System.Drawing.Color.White;
            this.cboUnidadesReportes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadesReportes.ForeColor = System.Drawing.Color.Black;
            this.cboUnidadesReportes.FormattingEnabled = true;
            this.cboUnidadesReportes.Location = new System.Drawing.Point(627, 333);
            this.cboUnidadesReportes.Name = "cboUnidadesReportes";
            this.cboUnidadesReportes.Size = new System.Drawing.Size(134, 21);
            this.cboUnidadesReportes.TabIndex = 248;
            this.cboUnidadesReportes.SelectedIndexChanged += new System.EventHandler(this.cboUnidadesReportes_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(93, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 274;
            this.label7.Text = "Tipo de Fórmula:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTiposFormulaOrdenProduccion
            // 
            this.cboTiposFormulaOrdenProduccion.AutoTab = false;
            this.cboTiposFormulaOrdenProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposFormulaOrdenProduccion.FormattingEnabled = true;
            this.cboTiposFormulaOrdenProduccion.Location = new System.Drawing.Point(94, 22);
            this.cboTiposFormulaOrdenProduccion.Name = "cboTiposFormulaOrdenProduccion";
            this.cboTiposFormulaOrdenProduccion.Size = new System.Drawing.Size(203, 21);
            this.cboTiposFormulaOrdenProduccion.TabIndex = 273;
            this.cboTiposFormulaOrdenProduccion.SelectedIndexChanged += new System.EventHandler(this.cboTiposFormulaOrdenProduccion_SelectedIndexChanged);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.ImagePadding = 2;
            this.btnImprimir.Location = new System.Drawing.Point(9, 470);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(74, 25);
            this.btnImprimir.TabIndex = 275;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // grdNutrientes
            // 
            this.grdNutrientes.AllowUserToAddRows = false;
            this.grdNutrientes.AllowUserToDeleteRows = false;
            this.grdNutrientes.AllowUserToResizeColumns = false;
            this.grdNutrientes.AllowUserToResizeRows = false;
            this.grdNutrientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grdNutrientes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdNutrientes.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdNutrientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNutrientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdNutrientes.ColumnHeadersHeight = 22;
            this.grdNutrientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNutrientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombreNutriente,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdNutrientes.ContextMenuStrip = this.contextMenuStrip1;
            this.grdNutrientes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdNutrientes.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdNutrientes.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdNutrientes.Location = new System.Drawing.Point(6, 64);
            this.grdNutrientes.MultiSelect = false;
            this.grdNutrientes.Name = "grdNutrientes";
            this.grdNutrientes.RowHeadersVisible = false;
            this.grdNutrientes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdNutrientes.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdNutrientes.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdNutrientes.RowTemplate.Height = 18;
            this.grdNutrientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdNutrientes.ShowCellToolTips = false;
            this.grdNutrientes.Size = new System.Drawing.Size(455, 94);
            this.grdNutrientes.TabIndex = 276;
            // 
            // grcNombreNutriente
            // 
            this.grcNombreNutriente.DataPropertyName = "Nombre";
            this.grcNombreNutriente.HeaderText = "Nombre";
            this.grcNombreNutriente.Name = "grcNombreNutriente";
            this.grcNombreNutriente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreNutriente.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "AnalisisIndustrial";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn4.FillWeight = 300F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Analisis Industrial";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 93;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "AnalisisComercial";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn5.FillWeight = 70F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Analisis Comercial";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 97;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "TipoAnalisisComercial";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn6.FillWeight = 70F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 34;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEliminar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(117, 22);
            this.mnuEliminar.Text = "&Eliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            // 
            // cboNutrientes
            // 
            this.cboNutrientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboNutrientes.AutoTab = false;
            this.cboNutrientes.BackColor = System.Drawing.Color.White;
            this.cboNutrientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNutrientes.ForeColor = System.Drawing.Color.Black;
            this.cboNutrientes.FormattingEnabled = true;
            this.cboNutrientes.Location = new System.Drawing.Point(228, 12);
            this.cboNutrientes.Name = "cboNutrientes";
            this.cboNutrientes.Size = new System.Drawing.Size(232, 21);
            this.cboNutrientes.TabIndex = 278;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(166, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 277;
            this.label9.Text = "Nutrientes:";
            // 
            // txtAnalisisIndustrial
            // 
            this.txtAnalisisIndustrial.AllowNegative = true;
            this.txtAnalisisIndustrial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAnalisisIndustrial.AutoSelectText = true;
            this.txtAnalisisIndustrial.AutoTab = true;
            this.txtAnalisisIndustrial.BackColor = System.Drawing.Color.White;
            this.txtAnalisisIndustrial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAnalisisIndustrial.EnterFocusColor = System.Drawing.Color.White;
            this.txtAnalisisIndustrial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnalisisIndustrial.ForeColor = System.Drawing.Color.Black;
            this.txtAnalisisIndustrial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAnalisisIndustrial.Location = new System.Drawing.Point(80, 38);
            this.txtAnalisisIndustrial.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtAnalisisIndustrial.Name = "txtAnalisisIndustrial";
            this.txtAnalisisIndustrial.NumericPrecision = 50;
            this.txtAnalisisIndustrial.NumericScaleOnFocus = 2;
            this.txtAnalisisIndustrial.NumericScaleOnLostFocus = 2;
            this.txtAnalisisIndustrial.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtAnalisisIndustrial.Size = new System.Drawing.Size(66, 20);
            this.txtAnalisisIndustrial.TabIndex = 279;
            this.txtAnalisisIndustrial.TabStop = false;
            this.txtAnalisisIndustrial.Text = "1.00";
            this.txtAnalisisIndustrial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAnalisisIndustrial.ZeroIsValid = true;
            // 
            // txtAnalisisComercial
            // 
            this.txtAnalisisComercial.AllowNegative = true;
            this.txtAnalisisComercial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAnalisisComercial.AutoSelectText = true;
            this.txtAnalisisComercial.AutoTab = true;
            this.txtAnalisisComercial.BackColor = System.Drawing.Color.White;
            this.txtAnalisisComercial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAnalisisComercial.EnterFocusColor = System.Drawing.Color.White;
            this.txtAnalisisComercial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnalisisComercial.ForeColor = System.Drawing.Color.Black;
            this.txtAnalisisComercial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAnalisisComercial.Location = new System.Drawing.Point(228, 38);
            this.txtAnalisisComercial.Monto = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtAnalisisComercial.Name = "txtAnalisisComercial";
            this.txtAnalisisComercial.NumericPrecision = 50;
            this.txtAnalisisComercial.NumericScaleOnFocus = 2;
            this.txtAnalisisComercial.NumericScaleOnLostFocus = 2;
            this.txtAnalisisComercial.NumericValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtAnalisisComercial.Size = new System.Drawing.Size(60, 20);
            this.txtAnalisisComercial.TabIndex = 280;
            this.txtAnalisisComercial.TabStop = false;
            this.txtAnalisisComercial.Text = "1.00";
            this.txtAnalisisComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAnalisisComercial.ZeroIsValid = true;
            // 
            // cboTipoAnalisisComercial
            // 
            this.cboTipoAnalisisComercial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTipoAnalisisComercial.AutoTab = false;
            this.cboTipoAnalisisComercial.BackColor = System.Drawing.Color.White;
            this.cboTipoAnalisisComercial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAnalisisComercial.ForeColor = System.Drawing.Color.Black;
            this.cboTipoAnalisisComercial.FormattingEnabled = true;
            this.cboTipoAnalisisComercial.Items.AddRange(new object[] {
            "Min",
            "Max",
            "Min-Max"});
            this.cboTipoAnalisisComercial.Location = new System.Drawing.Point(324, 38);
            this.cboTipoAnalisisComercial.Name = "cboTipoAnalisisComercial";
            this.cboTipoAnalisisComercial.Size = new System.Drawing.Size(66, 21);
            this.cboTipoAnalisisComercial.TabIndex = 281;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 282;
            this.label10.Text = "Anl/Industrial:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(149, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 283;
            this.label11.Text = "Anl/Comercial:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(291, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 284;
            this.label12.Text = "Tipo:";
            // 
            // btnAgregarNutriente
            // 
            this.btnAgregarNutriente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregarNutriente.ImagePadding = 2;
            this.btnAgregarNutriente.Location = new System.Drawing.Point(394, 37);
            this.btnAgregarNutriente.Name = "btnAgregarNutriente";
            this.btnAgregarNutriente.Size = new System.Drawing.Size(66, 23);
            this.btnAgregarNutriente.TabIndex = 285;
            this.btnAgregarNutriente.Text = "&Agregar";
            this.btnAgregarNutriente.UseVisualStyleBackColor = true;
            this.btnAgregarNutriente.Click += new System.EventHandler(this.btnAgregarNutriente_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 286;
            this.label13.Text = "Código Fórmula:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cboNutrientes);
            this.groupBox1.Controls.Add(this.grdNutrientes);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnAgregarNutriente);
            this.groupBox1.Controls.Add(this.txtAnalisisIndustrial);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtAnalisisComercial);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cboTipoAnalisisComercial);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(9, 304);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 164);
            this.groupBox1.TabIndex = 287;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Análisis Nutricional";
            // 
            // chkImprimirPorGrupoProducto
            // 
            this.chkImprimirPorGrupoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkImprimirPorGrupoProducto.AutoSize = true;
            this.chkImprimirPorGrupoProducto.Location = new System.Drawing.Point(90, 475);
            this.chkImprimirPorGrupoProducto.Name = "chkImprimirPorGrupoProducto";
            this.chkImprimirPorGrupoProducto.Size = new System.Drawing.Size(339, 17);
            this.chkImprimirPorGrupoProducto.TabIndex = 288;
            this.chkImprimirPorGrupoProducto.Text = "Imprimir agrupados por grupos [Micro Nutrientes/Macro Nutrientes]";
            this.chkImprimirPorGrupoProducto.UseVisualStyleBackColor = true;
            this.chkImprimirPorGrupoProducto.Visible = false;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(0, 281);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(845, 20);
            this.txtInfo.TabIndex = 289;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProducto.ImagePadding = 2;
            this.btnBuscarProducto.Location = new System.Drawing.Point(784, 45);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProducto.TabIndex = 294;
            this.btnBuscarProducto.TabStop = false;
            this.btnBuscarProducto.UseVisualStyleBackColor = true;
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.AcceptsReturn = true;
            this.txtCodigoProducto.AutoTab = false;
            this.txtCodigoProducto.BackColor = System.Drawing.Color.White;
            this.txtCodigoProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoProducto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProducto.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProducto.Location = new System.Drawing.Point(188, 47);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(88, 20);
            this.txtCodigoProducto.TabIndex = 290;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(96, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 13);
            this.label14.TabIndex = 293;
            this.label14.Text = "Código Producto:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.AcceptsReturn = true;
            this.txtNombreProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProducto.AutoTab = false;
            this.txtNombreProducto.BackColor = System.Drawing.Color.White;
            this.txtNombreProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProducto.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProducto.Location = new System.Drawing.Point(376, 47);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(398, 20);
            this.txtNombreProducto.TabIndex = 291;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(279, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 292;
            this.label15.Text = "Nombre Producto:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBorrarProducto
            // 
            this.btnBorrarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBorrarProducto.ImagePadding = 2;
            this.btnBorrarProducto.Location = new System.Drawing.Point(810, 45);
            this.btnBorrarProducto.Name = "btnBorrarProducto";
            this.btnBorrarProducto.Size = new System.Drawing.Size(24, 24);
            this.btnBorrarProducto.TabIndex = 295;
            this.btnBorrarProducto.TabStop = false;
            this.btnBorrarProducto.Text = "-";
            this.btnBorrarProducto.UseVisualStyleBackColor = true;
            this.btnBorrarProducto.Click += new System.EventHandler(this.btnBorrarProducto_Click);
            // 
            // cboActivo
            // 
            this.cboActivo.AutoTab = false;
            this.cboActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivo.ForeColor = System.Drawing.Color.Black;
            this.cboActivo.FormattingEnabled = true;
            this.cboActivo.Location = new System.Drawing.Point(50, 48);
            this.cboActivo.Name = "cboActivo";
            this.cboActivo.Size = new System.Drawing.Size(40, 21);
            this.cboActivo.TabIndex = 297;
            this.cboActivo.TabStop = false;
            this.cboActivo.SelectedIndexChanged += new System.EventHandler(this.cboActiva_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(5, 52);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(40, 13);
            this.label59.TabIndex = 296;
            this.label59.Text = "Activa:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionFormulasOrdenesProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 497);
            this.Controls.Add(this.cboActivo);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.btnBorrarProducto);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtNombreProducto);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.chkImprimirPorGrupoProducto);
            this.Controls.Add(this.pnlProductos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboTiposFormulaOrdenProduccion);
            this.Controls.Add(this.cboUnidadesBasicas);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboUnidadesReportes);
            this.Controls.Add(this.txtFechaCreacion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFechaRevision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFactor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmEdicionFormulasOrdenesProduccion";
            this.TabText = "Fórmula de producción";
            this.Text = "Fórmula de producción";
            this.Load += new System.EventHandler(this.frmEdicionFormulasOrdenesProduccion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.pnlProductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNutrientes)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Panel pnlProductos;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcStockDiponible;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.NumericBox txtFactor;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.TextBox txtCodigo;
        public Ixmezo.Winforms.Controles.DateBox txtFechaRevision;
        private Ixmezo.Winforms.Controles.Label label6;
        public Ixmezo.Winforms.Controles.DateBox txtFechaCreacion;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.ComboBox cboUnidadesBasicas;
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ComboBox cboUnidadesReportes;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposFormulaOrdenProduccion;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdNutrientes;
        private Ixmezo.Winforms.Controles.ComboBox cboNutrientes;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.NumericBox txtAnalisisIndustrial;
        private Ixmezo.Winforms.Controles.NumericBox txtAnalisisComercial;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoAnalisisComercial;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Button btnAgregarNutriente;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreNutriente;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkImprimirPorGrupoProducto;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        private Ixmezo.Winforms.Controles.Button btnBuscarProducto;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoProducto;
        private Ixmezo.Winforms.Controles.Label label14;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProducto;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Button btnBorrarProducto;
        private Ixmezo.Winforms.Controles.ComboBox cboActivo;
        private Ixmezo.Winforms.Controles.Label label59;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrden;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcClaseProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentaje;
    }
}
