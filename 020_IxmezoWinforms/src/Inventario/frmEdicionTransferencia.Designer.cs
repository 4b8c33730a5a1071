namespace Ixmezo.Winforms.Inventario
{
    partial class frmEdicionTransferencia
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
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnfecha = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostounitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.documentoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.guardarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.pnlgridunidades = new Ixmezo.Winforms.Controles.Panel();
            this.grdUnidades = new Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cmbBodegasOrigen = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cmbNovedades = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.pnlProductos = new Ixmezo.Winforms.Controles.Panel();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.stock_prd = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cmbBodegasDestino = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.lblstatusgrid = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.MenuStrip.SuspendLayout();
            this.pnlgridunidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnidades)).BeginInit();
            this.pnlProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(549, 50);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(236, 20);
            this.txtConcepto.TabIndex = 1;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(424, 23);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 4;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(421, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnfecha
            // 
            this.btnfecha.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfecha.Location = new System.Drawing.Point(504, 21);
            this.btnfecha.Name = "btnfecha";
            this.btnfecha.Size = new System.Drawing.Size(24, 24);
            this.btnfecha.TabIndex = 5;
            this.btnfecha.TabStop = false;
            this.btnfecha.UseVisualStyleBackColor = true;
            this.btnfecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(487, 53);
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
            this.grdDetalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.grcNombreUnidadMedida,
            this.grcCantidad,
            this.grcCostounitario,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 76);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(788, 267);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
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
            this.grcNombre.FillWeight = 250F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreUnidadMedida
            // 
            this.grcNombreUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidadMedida.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreUnidadMedida.FillWeight = 70F;
            this.grcNombreUnidadMedida.HeaderText = "Unidad";
            this.grcNombreUnidadMedida.Name = "grcNombreUnidadMedida";
            this.grcNombreUnidadMedida.ReadOnly = true;
            this.grcNombreUnidadMedida.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcNombreUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostounitario
            // 
            this.grcCostounitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N4";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCostounitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCostounitario.FillWeight = 70F;
            this.grcCostounitario.HeaderText = "Costo Unitario";
            this.grcCostounitario.Name = "grcCostounitario";
            this.grcCostounitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcTotal.FillWeight = 70F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentoToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(788, 24);
            this.MenuStrip.TabIndex = 70;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // documentoToolStripMenuItem
            // 
            this.documentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarToolStripMenuItem});
            this.documentoToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.documentoToolStripMenuItem.Name = "documentoToolStripMenuItem";
            this.documentoToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.documentoToolStripMenuItem.Text = "&Documento";
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.guardarToolStripMenuItem.Text = "&Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // pnlgridunidades
            // 
            this.pnlgridunidades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlgridunidades.Controls.Add(this.grdUnidades);
            this.pnlgridunidades.Location = new System.Drawing.Point(495, 116);
            this.pnlgridunidades.Name = "pnlgridunidades";
            this.pnlgridunidades.Size = new System.Drawing.Size(104, 92);
            this.pnlgridunidades.TabIndex = 70;
            this.pnlgridunidades.Visible = false;
            // 
            // grdUnidades
            // 
            this.grdUnidades.AllowUserToAddRows = false;
            this.grdUnidades.AllowUserToDeleteRows = false;
            this.grdUnidades.AllowUserToResizeColumns = false;
            this.grdUnidades.AllowUserToResizeRows = false;
            this.grdUnidades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdUnidades.BackgroundColor = System.Drawing.Color.White;
            this.grdUnidades.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdUnidades.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 85, 234);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdUnidades.ColumnHeadersHeight = 17;
            this.grdUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdUnidades.ColumnHeadersVisible = false;
            this.grdUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.grdUnidades.EnableHeadersVisualStyles = false;
            this.grdUnidades.GridColor = System.Drawing.Color.Black;
            this.grdUnidades.Location = new System.Drawing.Point(1, 1);
            this.grdUnidades.MultiSelect = false;
            this.grdUnidades.Name = "grdUnidades";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdUnidades.RowHeadersVisible = false;
            this.grdUnidades.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdUnidades.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(190, 247, 247);
            this.grdUnidades.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdUnidades.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUnidades.ShowCellToolTips = false;
            this.grdUnidades.Size = new System.Drawing.Size(99, 87);
            this.grdUnidades.TabIndex = 31;
            this.grdUnidades.SelectionChanged += new System.EventHandler(this.grdUnidades_SelectionChanged);
            this.grdUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdUnidades_KeyDown);
            this.grdUnidades.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdUnidades_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nombre_mdu";
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn2.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // cmbBodegasOrigen
            // 
            this.cmbBodegasOrigen.AutoTab = false;
            this.cmbBodegasOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBodegasOrigen.FormattingEnabled = true;
            this.cmbBodegasOrigen.Location = new System.Drawing.Point(108, 22);
            this.cmbBodegasOrigen.Name = "cmbBodegasOrigen";
            this.cmbBodegasOrigen.Size = new System.Drawing.Size(119, 21);
            this.cmbBodegasOrigen.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(25, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 72;
            this.label5.Text = "Bodega Origen:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNovedades
            // 
            this.cmbNovedades.AutoTab = false;
            this.cmbNovedades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNovedades.FormattingEnabled = true;
            this.cmbNovedades.Location = new System.Drawing.Point(285, 49);
            this.cmbNovedades.Name = "cmbNovedades";
            this.cmbNovedades.Size = new System.Drawing.Size(192, 21);
            this.cmbNovedades.TabIndex = 0;
            this.cmbNovedades.SelectedIndexChanged += new System.EventHandler(this.cmbNovedades_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(239, 53);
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
            this.pnlProductos.Location = new System.Drawing.Point(0, 167);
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdProductos.ColumnHeadersHeight = 22;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.stock_prd});
            this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdProductos.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.grdProductos.SelectionChanged += new System.EventHandler(this.grdProductos_SelectionChanged);
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            this.grdProductos.Leave += new System.EventHandler(this.pnlProductos_Leave);
            this.grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.FillWeight = 120F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn3.FillWeight = 367F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // stock_prd
            // 
            this.stock_prd.DataPropertyName = "stockdisponible";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stock_prd.DefaultCellStyle = dataGridViewCellStyle11;
            this.stock_prd.FillWeight = 70F;
            this.stock_prd.HeaderText = "Stock";
            this.stock_prd.Name = "stock_prd";
            this.stock_prd.ReadOnly = true;
            this.stock_prd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbBodegasDestino
            // 
            this.cmbBodegasDestino.AutoTab = false;
            this.cmbBodegasDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBodegasDestino.FormattingEnabled = true;
            this.cmbBodegasDestino.Location = new System.Drawing.Point(108, 48);
            this.cmbBodegasDestino.Name = "cmbBodegasDestino";
            this.cmbBodegasDestino.Size = new System.Drawing.Size(119, 21);
            this.cmbBodegasDestino.TabIndex = 76;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 77;
            this.label4.Text = "Bodega Destino:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Siguiente_Verde;
            this.pictureBox1.Location = new System.Drawing.Point(5, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 87;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Anterior_Roja;
            this.pictureBox2.Location = new System.Drawing.Point(5, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 17);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 90;
            this.pictureBox2.TabStop = false;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(669, 409);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 95;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(629, 413);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(43, 370);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 175;
            this.txtNotas.TabStop = false;
            // 
            // lblstatusgrid
            // 
            this.lblstatusgrid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblstatusgrid.BackColor = System.Drawing.SystemColors.Info;
            this.lblstatusgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblstatusgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatusgrid.ForeColor = System.Drawing.Color.Black;
            this.lblstatusgrid.Location = new System.Drawing.Point(-3, 344);
            this.lblstatusgrid.Name = "lblstatusgrid";
            this.lblstatusgrid.Size = new System.Drawing.Size(788, 20);
            this.lblstatusgrid.TabIndex = 174;
            this.lblstatusgrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 373);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 176;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(530, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 205;
            this.label8.Text = "RUC/CI:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.Location = new System.Drawing.Point(532, 24);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 201;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBuscaTercero.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(760, 22);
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
            this.txtNombreTercero.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.Location = new System.Drawing.Point(636, 24);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(119, 20);
            this.txtNombreTercero.TabIndex = 202;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(634, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 204;
            this.label9.Text = "Tercero:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(356, 7);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 208;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumero.Click += new System.EventHandler(this.lblNumero_Click);
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(359, 23);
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
            this.txtNumero.TabIndex = 207;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(231, 22);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(122, 21);
            this.cboPuntosEmision.TabIndex = 325;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(232, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 326;
            this.label10.Text = "Punto  Emisión:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Checked = true;
            this.chkContabilizar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContabilizar.Location = new System.Drawing.Point(5, 413);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new System.Drawing.Size(80, 17);
            this.chkContabilizar.TabIndex = 327;
            this.chkContabilizar.Text = "Contabilizar";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // frmEdicionTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.lblstatusgrid);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlProductos);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmbBodegasDestino);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbNovedades);
            this.Controls.Add(this.cmbBodegasOrigen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pnlgridunidades);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnfecha);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.MenuStrip);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "frmEdicionTransferencia";
            this.TabText = "Ingresar Transferencia";
            this.Text = "Ingresar Transferencia de productos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.pnlgridunidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUnidades)).EndInit();
            this.pnlProductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.ComboBox cmbBodegasDestino;
        private Ixmezo.Winforms.Controles.ComboBox cmbBodegasOrigen;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.ComboBox cmbNovedades;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label lblstatusgrid;
        private Ixmezo.Winforms.Controles.Panel pnlProductos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem documentoToolStripMenuItem;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.DataGridView grdUnidades;
        private Ixmezo.Winforms.Controles.Panel pnlgridunidades;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem guardarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnfecha;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostounitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stock_prd;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnBuscaTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;
    }
}
