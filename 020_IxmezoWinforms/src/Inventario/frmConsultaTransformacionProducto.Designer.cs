namespace Ixmezo.Winforms.Inventario
{
    partial class frmConsultaTransformacionProducto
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.mnuOtrosEgresos = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuDocumento = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuCargarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboMotivosMovimientoInventario = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.cboBodegaIngreso = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtTotalIngreso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoProductoIngreso = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCostoUnitarioIngreso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProductoIngreso = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidadIngreso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Clases.ColumnaLock();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.mnuOtrosEgresos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.Location = new System.Drawing.Point(527, 44);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(256, 20);
            this.txtConcepto.TabIndex = 2;
            this.txtConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConcepto_KeyDown);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(280, 19);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 4;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFechaEmision.Validated += new System.EventHandler(this.txtCalendario_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(279, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(465, 48);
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
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(7, 70);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(776, 217);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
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
            this.mnuCargarXML.Click += new System.EventHandler(this.mnuCargarXML_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 1;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.mnuGuardar.Size = new System.Drawing.Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 2;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(199, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // cboBodegas
            // 
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(65, 44);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(114, 21);
            this.cboBodegas.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 48);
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
            this.cboMotivosMovimientoInventario.Location = new System.Drawing.Point(233, 44);
            this.cboMotivosMovimientoInventario.Name = "cboMotivosMovimientoInventario";
            this.cboMotivosMovimientoInventario.Size = new System.Drawing.Size(225, 21);
            this.cboMotivosMovimientoInventario.TabIndex = 1;
            this.cboMotivosMovimientoInventario.SelectedIndexChanged += new System.EventHandler(this.cmbNovedades_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(186, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(703, 291);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 95;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(627, 294);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Total Egreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(46, 379);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 172;
            this.txtNotas.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 380);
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
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(184, 19);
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
            this.txtNumero.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero.Size = new System.Drawing.Size(90, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.Visible = false;
            this.txtNumero.ZeroIsValid = true;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(181, 4);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 196;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumero.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(358, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 205;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.Location = new System.Drawing.Point(360, 19);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 201;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.Location = new System.Drawing.Point(462, 19);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(320, 20);
            this.txtNombreTercero.TabIndex = 202;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(462, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 204;
            this.label8.Text = "Tercero:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // odlgFile
            // 
            this.odlgFile.FileName = "odlgFile";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(453, 295);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 237;
            this.label16.Text = "Total Cantidad:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalCantidad
            // 
            this.txtTotalCantidad.AcceptsReturn = true;
            this.txtTotalCantidad.AllowNegative = true;
            this.txtTotalCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalCantidad.AutoSelectText = true;
            this.txtTotalCantidad.AutoTab = true;
            this.txtTotalCantidad.BackColor = System.Drawing.Color.White;
            this.txtTotalCantidad.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalCantidad.ForeColor = System.Drawing.Color.Black;
            this.txtTotalCantidad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalCantidad.Location = new System.Drawing.Point(538, 291);
            this.txtTotalCantidad.MaxLength = 9;
            this.txtTotalCantidad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalCantidad.Name = "txtTotalCantidad";
            this.txtTotalCantidad.NumericPrecision = 50;
            this.txtTotalCantidad.NumericScaleOnFocus = 2;
            this.txtTotalCantidad.NumericScaleOnLostFocus = 2;
            this.txtTotalCantidad.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtTotalCantidad.Size = new System.Drawing.Size(80, 20);
            this.txtTotalCantidad.TabIndex = 236;
            this.txtTotalCantidad.Text = "0.00";
            this.txtTotalCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCantidad.ZeroIsValid = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.HeaderText = "!";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 35;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cboBodegaIngreso);
            this.groupBox1.Controls.Add(this.txtTotalIngreso);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtCodigoProductoIngreso);
            this.groupBox1.Controls.Add(this.txtCostoUnitarioIngreso);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtNombreProductoIngreso);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtCantidadIngreso);
            this.groupBox1.Location = new System.Drawing.Point(8, 311);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 63);
            this.groupBox1.TabIndex = 235;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(399, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 236;
            this.label14.Text = "Bodega:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBodegaIngreso
            // 
            this.cboBodegaIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBodegaIngreso.AutoTab = false;
            this.cboBodegaIngreso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegaIngreso.FormattingEnabled = true;
            this.cboBodegaIngreso.Location = new System.Drawing.Point(402, 34);
            this.cboBodegaIngreso.Name = "cboBodegaIngreso";
            this.cboBodegaIngreso.Size = new System.Drawing.Size(114, 21);
            this.cboBodegaIngreso.TabIndex = 236;
            // 
            // txtTotalIngreso
            // 
            this.txtTotalIngreso.AcceptsReturn = true;
            this.txtTotalIngreso.AllowNegative = true;
            this.txtTotalIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalIngreso.AutoSelectText = true;
            this.txtTotalIngreso.AutoTab = true;
            this.txtTotalIngreso.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalIngreso.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotalIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIngreso.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotalIngreso.Location = new System.Drawing.Point(691, 34);
            this.txtTotalIngreso.MaxLength = 9;
            this.txtTotalIngreso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotalIngreso.Name = "txtTotalIngreso";
            this.txtTotalIngreso.NumericPrecision = 50;
            this.txtTotalIngreso.NumericScaleOnFocus = 2;
            this.txtTotalIngreso.NumericScaleOnLostFocus = 2;
            this.txtTotalIngreso.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtTotalIngreso.ReadOnly = true;
            this.txtTotalIngreso.Size = new System.Drawing.Size(80, 20);
            this.txtTotalIngreso.TabIndex = 229;
            this.txtTotalIngreso.Text = "0.00";
            this.txtTotalIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIngreso.ZeroIsValid = true;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(689, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 13);
            this.label13.TabIndex = 234;
            this.label13.Text = "Total Ingreso";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoProductoIngreso
            // 
            this.txtCodigoProductoIngreso.AcceptsReturn = true;
            this.txtCodigoProductoIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigoProductoIngreso.AutoTab = false;
            this.txtCodigoProductoIngreso.BackColor = System.Drawing.Color.White;
            this.txtCodigoProductoIngreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProductoIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProductoIngreso.Location = new System.Drawing.Point(8, 35);
            this.txtCodigoProductoIngreso.Name = "txtCodigoProductoIngreso";
            this.txtCodigoProductoIngreso.Size = new System.Drawing.Size(87, 20);
            this.txtCodigoProductoIngreso.TabIndex = 207;
            this.txtCodigoProductoIngreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProductoIngreso_KeyDown);
            // 
            // txtCostoUnitarioIngreso
            // 
            this.txtCostoUnitarioIngreso.AcceptsReturn = true;
            this.txtCostoUnitarioIngreso.AllowNegative = true;
            this.txtCostoUnitarioIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostoUnitarioIngreso.AutoSelectText = true;
            this.txtCostoUnitarioIngreso.AutoTab = true;
            this.txtCostoUnitarioIngreso.BackColor = System.Drawing.Color.White;
            this.txtCostoUnitarioIngreso.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoUnitarioIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtCostoUnitarioIngreso.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoUnitarioIngreso.Location = new System.Drawing.Point(605, 34);
            this.txtCostoUnitarioIngreso.MaxLength = 20;
            this.txtCostoUnitarioIngreso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            524288});
            this.txtCostoUnitarioIngreso.Name = "txtCostoUnitarioIngreso";
            this.txtCostoUnitarioIngreso.NumericPrecision = 50;
            this.txtCostoUnitarioIngreso.NumericScaleOnFocus = 8;
            this.txtCostoUnitarioIngreso.NumericScaleOnLostFocus = 8;
            this.txtCostoUnitarioIngreso.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCostoUnitarioIngreso.Size = new System.Drawing.Size(80, 20);
            this.txtCostoUnitarioIngreso.TabIndex = 283;
            this.txtCostoUnitarioIngreso.Text = "0.00000000";
            this.txtCostoUnitarioIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUnitarioIngreso.ZeroIsValid = true;
            this.txtCostoUnitarioIngreso.TextChanged += new System.EventHandler(this.txtCostoUnitarioIngreso_TextChanged);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 210;
            this.label9.Text = "Código:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(528, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 233;
            this.label12.Text = "Cantidad";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProductoIngreso
            // 
            this.txtNombreProductoIngreso.AcceptsReturn = true;
            this.txtNombreProductoIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProductoIngreso.AutoTab = false;
            this.txtNombreProductoIngreso.BackColor = System.Drawing.Color.White;
            this.txtNombreProductoIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProductoIngreso.Location = new System.Drawing.Point(100, 35);
            this.txtNombreProductoIngreso.Name = "txtNombreProductoIngreso";
            this.txtNombreProductoIngreso.Size = new System.Drawing.Size(296, 20);
            this.txtNombreProductoIngreso.TabIndex = 208;
            this.txtNombreProductoIngreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProductoIngreso_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(100, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 209;
            this.label10.Text = "Descipción:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(612, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 231;
            this.label11.Text = "Costo Unitario";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCantidadIngreso
            // 
            this.txtCantidadIngreso.AcceptsReturn = true;
            this.txtCantidadIngreso.AllowNegative = true;
            this.txtCantidadIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCantidadIngreso.AutoSelectText = true;
            this.txtCantidadIngreso.AutoTab = true;
            this.txtCantidadIngreso.BackColor = System.Drawing.Color.White;
            this.txtCantidadIngreso.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidadIngreso.ForeColor = System.Drawing.Color.Black;
            this.txtCantidadIngreso.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidadIngreso.Location = new System.Drawing.Point(521, 34);
            this.txtCantidadIngreso.MaxLength = 9;
            this.txtCantidadIngreso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidadIngreso.Name = "txtCantidadIngreso";
            this.txtCantidadIngreso.NumericPrecision = 50;
            this.txtCantidadIngreso.NumericScaleOnFocus = 2;
            this.txtCantidadIngreso.NumericScaleOnLostFocus = 2;
            this.txtCantidadIngreso.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCantidadIngreso.Size = new System.Drawing.Size(80, 20);
            this.txtCantidadIngreso.TabIndex = 232;
            this.txtCantidadIngreso.Text = "0.00";
            this.txtCantidadIngreso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadIngreso.ZeroIsValid = true;
            this.txtCantidadIngreso.TextChanged += new System.EventHandler(this.txtCantidadIngreso_TextChanged);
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
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C4";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCostoUnitario.FillWeight = 70F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // frmConsultaTransformacionProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTotalCantidad);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboMotivosMovimientoInventario);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mnuOtrosEgresos);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MainMenuStrip = this.mnuOtrosEgresos;
            this.MaximizeBox = true;
            this.Name = "frmConsultaTransformacionProducto";
            this.TabText = "Transformación de Productos";
            this.Text = "Transformación de Productos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.mnuOtrosEgresos.ResumeLayout(false);
            this.mnuOtrosEgresos.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.ComboBox cboMotivosMovimientoInventario;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuDocumento;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.MenuStrip mnuOtrosEgresos;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.Label label8;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoProductoIngreso;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProductoIngreso;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.NumericBox txtTotalIngreso;
        public Ixmezo.Winforms.Controles.NumericBox txtCostoUnitarioIngreso;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.NumericBox txtCantidadIngreso;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegaIngreso;
        private System.Windows.Forms.ToolStripMenuItem mnuCargarXML;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.Label label16;
        public Ixmezo.Winforms.Controles.NumericBox txtTotalCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private Ixmezo.Clases.ColumnaLock grcTotal;
    }
}
