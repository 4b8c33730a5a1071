namespace Ixmezo.Winforms.Remisiones
{
    partial class frmEdicionDespacho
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionDespacho));
            this.textBox1 = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.grcDocumentoNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcVentaFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcVentaSerieNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTerceroIdentificacion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTerceroNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReciboCobro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaSujeto = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.documentoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnBuscarVehiculo = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtVehículo = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtPlaca = new Ixmezo.Winforms.Controles.TextBox();
            this.btnFechaSalida = new Ixmezo.Winforms.Controles.Button();
            this.btnFechaEntrega = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaSalida = new Ixmezo.Winforms.Controles.DateBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEntrega = new Ixmezo.Winforms.Controles.DateBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.btnAgregarFactura = new Ixmezo.Winforms.Controles.Button();
            this.chkGenerarGuias = new Ixmezo.Winforms.Controles.CheckBox();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoTab = true;
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.textBox1.Location = new System.Drawing.Point(-1, 374);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(790, 20);
            this.textBox1.TabIndex = 66;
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
            this.grdDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcDocumentoNombre,
            this.grcVentaFechaEmision,
            this.grcVentaSerieNumero,
            this.grcTerceroIdentificacion,
            this.grcTerceroNombre,
            this.grcReciboCobro});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 137);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(790, 236);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellContentClick);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellContentDoubleClick);
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // grcDocumentoNombre
            // 
            this.grcDocumentoNombre.DataPropertyName = "DocumentoNombre";
            this.grcDocumentoNombre.FillWeight = 70F;
            this.grcDocumentoNombre.HeaderText = "Documento";
            this.grcDocumentoNombre.Name = "grcDocumentoNombre";
            this.grcDocumentoNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcDocumentoNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDocumentoNombre.Width = 68;
            // 
            // grcVentaFechaEmision
            // 
            this.grcVentaFechaEmision.DataPropertyName = "VentaFechaEmision";
            dataGridViewCellStyle2.Format = "d";
            this.grcVentaFechaEmision.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcVentaFechaEmision.FillWeight = 70F;
            this.grcVentaFechaEmision.HeaderText = "Fecha Emisión";
            this.grcVentaFechaEmision.Name = "grcVentaFechaEmision";
            this.grcVentaFechaEmision.ReadOnly = true;
            this.grcVentaFechaEmision.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcVentaFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcVentaFechaEmision.Width = 74;
            // 
            // grcVentaSerieNumero
            // 
            this.grcVentaSerieNumero.DataPropertyName = "VentaSerieNumero";
            this.grcVentaSerieNumero.FillWeight = 250F;
            this.grcVentaSerieNumero.HeaderText = "Número";
            this.grcVentaSerieNumero.Name = "grcVentaSerieNumero";
            this.grcVentaSerieNumero.ReadOnly = true;
            this.grcVentaSerieNumero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcVentaSerieNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcVentaSerieNumero.Width = 50;
            // 
            // grcTerceroIdentificacion
            // 
            this.grcTerceroIdentificacion.DataPropertyName = "TerceroIdentificacion";
            this.grcTerceroIdentificacion.FillWeight = 70F;
            this.grcTerceroIdentificacion.HeaderText = "Identificación";
            this.grcTerceroIdentificacion.Name = "grcTerceroIdentificacion";
            this.grcTerceroIdentificacion.ReadOnly = true;
            this.grcTerceroIdentificacion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTerceroIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTerceroIdentificacion.Width = 76;
            // 
            // grcTerceroNombre
            // 
            this.grcTerceroNombre.DataPropertyName = "TerceroNombre";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.grcTerceroNombre.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcTerceroNombre.FillWeight = 70F;
            this.grcTerceroNombre.HeaderText = "Cliente";
            this.grcTerceroNombre.Name = "grcTerceroNombre";
            this.grcTerceroNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTerceroNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTerceroNombre.Width = 45;
            // 
            // grcReciboCobro
            // 
            this.grcReciboCobro.DataPropertyName = "ReciboCobro";
            this.grcReciboCobro.HeaderText = "Recibo Cobro";
            this.grcReciboCobro.Name = "grcReciboCobro";
            this.grcReciboCobro.Visible = false;
            this.grcReciboCobro.Width = 89;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cboPuntosEmision);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtIdentificacion);
            this.groupBox1.Controls.Add(this.btnBuscaSujeto);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnCalendario);
            this.groupBox1.Controls.Add(this.txtFechaEmision);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtSerie);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(12, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 65);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(8, 34);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(98, 21);
            this.cboPuntosEmision.TabIndex = 331;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(10, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 332;
            this.label23.Text = "Pto. Emisión:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(352, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 330;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(354, 35);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 326;
            // 
            // btnBuscaSujeto
            // 
            this.btnBuscaSujeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaSujeto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaSujeto.ImagePadding = 2;
            this.btnBuscaSujeto.Location = new System.Drawing.Point(735, 32);
            this.btnBuscaSujeto.Name = "btnBuscaSujeto";
            this.btnBuscaSujeto.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaSujeto.TabIndex = 328;
            this.btnBuscaSujeto.TabStop = false;
            this.btnBuscaSujeto.UseVisualStyleBackColor = true;
            this.btnBuscaSujeto.Click += new System.EventHandler(this.btnBuscaSujeto_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = true;
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre.AutoTab = true;
            this.txtNombre.BackColor = System.Drawing.Color.White;
            this.txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre.Location = new System.Drawing.Point(458, 35);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(271, 20);
            this.txtNombre.TabIndex = 327;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(456, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 329;
            this.label3.Text = "Transportista";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new System.Drawing.Point(321, 33);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 118;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(239, 34);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 325;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(112, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 201;
            this.label20.Text = "Serie:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(111, 34);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 200;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(240, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = true;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(163, 34);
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
            this.txtNumero.Size = new System.Drawing.Size(70, 21);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(163, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Número:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // documentoToolStripMenuItem
            // 
            this.documentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiGuardar});
            this.documentoToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.documentoToolStripMenuItem.Name = "documentoToolStripMenuItem";
            this.documentoToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.documentoToolStripMenuItem.Text = "&Documento";
            // 
            // tsiGuardar
            // 
            this.tsiGuardar.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.tsiGuardar.Name = "tsiGuardar";
            this.tsiGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.tsiGuardar.Size = new System.Drawing.Size(158, 22);
            this.tsiGuardar.Text = "&Guardar";
            this.tsiGuardar.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnBuscarVehiculo);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtVehículo);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtPlaca);
            this.groupBox2.Controls.Add(this.btnFechaSalida);
            this.groupBox2.Controls.Add(this.btnFechaEntrega);
            this.groupBox2.Controls.Add(this.txtFechaSalida);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtFechaEntrega);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(11, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 60);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Despacho";
            // 
            // btnBuscarVehiculo
            // 
            this.btnBuscarVehiculo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarVehiculo.ImagePadding = 2;
            this.btnBuscarVehiculo.Location = new System.Drawing.Point(453, 17);
            this.btnBuscarVehiculo.Name = "btnBuscarVehiculo";
            this.btnBuscarVehiculo.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarVehiculo.TabIndex = 331;
            this.btnBuscarVehiculo.TabStop = false;
            this.btnBuscarVehiculo.UseVisualStyleBackColor = true;
            this.btnBuscarVehiculo.Click += new System.EventHandler(this.btnBuscarVehiculo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(306, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 338;
            this.label5.Text = "Cód. Vehículo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVehículo
            // 
            this.txtVehículo.AcceptsReturn = true;
            this.txtVehículo.AutoTab = true;
            this.txtVehículo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtVehículo.Location = new System.Drawing.Point(390, 19);
            this.txtVehículo.Name = "txtVehículo";
            this.txtVehículo.Size = new System.Drawing.Size(60, 20);
            this.txtVehículo.TabIndex = 337;
            this.txtVehículo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVehículo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(480, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 336;
            this.label8.Text = "Placa:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlaca
            // 
            this.txtPlaca.AcceptsReturn = true;
            this.txtPlaca.AutoTab = true;
            this.txtPlaca.BackColor = System.Drawing.Color.White;
            this.txtPlaca.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPlaca.ForeColor = System.Drawing.Color.Black;
            this.txtPlaca.Location = new System.Drawing.Point(520, 20);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(117, 20);
            this.txtPlaca.TabIndex = 335;
            // 
            // btnFechaSalida
            // 
            this.btnFechaSalida.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaSalida.ImagePadding = 2;
            this.btnFechaSalida.Location = new System.Drawing.Point(279, 17);
            this.btnFechaSalida.Name = "btnFechaSalida";
            this.btnFechaSalida.Size = new System.Drawing.Size(24, 24);
            this.btnFechaSalida.TabIndex = 332;
            this.btnFechaSalida.TabStop = false;
            this.btnFechaSalida.UseVisualStyleBackColor = true;
            this.btnFechaSalida.Click += new System.EventHandler(this.btnFechaSalida_Click);
            // 
            // btnFechaEntrega
            // 
            this.btnFechaEntrega.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaEntrega.ImagePadding = 2;
            this.btnFechaEntrega.Location = new System.Drawing.Point(132, 18);
            this.btnFechaEntrega.Name = "btnFechaEntrega";
            this.btnFechaEntrega.Size = new System.Drawing.Size(24, 24);
            this.btnFechaEntrega.TabIndex = 331;
            this.btnFechaEntrega.TabStop = false;
            this.btnFechaEntrega.UseVisualStyleBackColor = true;
            this.btnFechaEntrega.Click += new System.EventHandler(this.btnFechaEntrega_Click);
            // 
            // txtFechaSalida
            // 
            this.txtFechaSalida.AutoSelectText = true;
            this.txtFechaSalida.AutoTab = true;
            this.txtFechaSalida.BackColor = System.Drawing.Color.White;
            this.txtFechaSalida.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaSalida.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaSalida.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaSalida.ForeColor = System.Drawing.Color.Black;
            this.txtFechaSalida.Location = new System.Drawing.Point(201, 19);
            this.txtFechaSalida.Mask = "00/00/0000";
            this.txtFechaSalida.Name = "txtFechaSalida";
            this.txtFechaSalida.PromptChar = ' ';
            this.txtFechaSalida.Size = new System.Drawing.Size(76, 21);
            this.txtFechaSalida.TabIndex = 1;
            this.txtFechaSalida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(159, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "Salida:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaEntrega
            // 
            this.txtFechaEntrega.AutoSelectText = true;
            this.txtFechaEntrega.AutoTab = true;
            this.txtFechaEntrega.BackColor = System.Drawing.Color.White;
            this.txtFechaEntrega.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEntrega.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEntrega.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEntrega.ForeColor = System.Drawing.Color.Black;
            this.txtFechaEntrega.Location = new System.Drawing.Point(54, 19);
            this.txtFechaEntrega.Mask = "00/00/0000";
            this.txtFechaEntrega.Name = "txtFechaEntrega";
            this.txtFechaEntrega.PromptChar = ' ';
            this.txtFechaEntrega.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEntrega.TabIndex = 0;
            this.txtFechaEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Entrega:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.Location = new System.Drawing.Point(53, 402);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(736, 39);
            this.txtNotas.TabIndex = 1;
            this.txtNotas.TabStop = false;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(9, 405);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 13);
            this.label19.TabIndex = 116;
            this.label19.Text = "Notas:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAgregarFactura
            // 
            this.btnAgregarFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarFactura.ImagePadding = 2;
            this.btnAgregarFactura.Location = new System.Drawing.Point(659, 453);
            this.btnAgregarFactura.Name = "btnAgregarFactura";
            this.btnAgregarFactura.Size = new System.Drawing.Size(121, 25);
            this.btnAgregarFactura.TabIndex = 118;
            this.btnAgregarFactura.Text = "Agregar Factura(s)";
            this.btnAgregarFactura.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarFactura.UseVisualStyleBackColor = true;
            this.btnAgregarFactura.Click += new System.EventHandler(this.btnAgregarFactura_Click);
            // 
            // chkGenerarGuias
            // 
            this.chkGenerarGuias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGenerarGuias.AutoSize = true;
            this.chkGenerarGuias.Checked = true;
            this.chkGenerarGuias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGenerarGuias.Location = new System.Drawing.Point(8, 458);
            this.chkGenerarGuias.Name = "chkGenerarGuias";
            this.chkGenerarGuias.Size = new System.Drawing.Size(157, 17);
            this.chkGenerarGuias.TabIndex = 120;
            this.chkGenerarGuias.Text = "Generar Guías de Remisión";
            this.chkGenerarGuias.UseVisualStyleBackColor = true;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.MenuStrip.Location = new System.Drawing.Point(5, 5);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(778, 24);
            this.MenuStrip.TabIndex = 121;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGuardar});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 0;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(158, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // frmEdicionDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 486);
            this.Controls.Add(this.MenuStrip);
            this.Controls.Add(this.chkGenerarGuias);
            this.Controls.Add(this.btnAgregarFactura);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionDespacho";
            this.TabText = "Despacho";
            this.Text = "Despacho";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiGuardar;
        private Ixmezo.Winforms.Controles.Label label19;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.DataGridViewNoReadOnly grdDetalle;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEntrega;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.DateBox txtFechaSalida;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem documentoToolStripMenuItem;
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.TextBox textBox1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        public Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Button btnAgregarFactura;
        private Ixmezo.Winforms.Controles.Button btnFechaSalida;
        private Ixmezo.Winforms.Controles.Button btnFechaEntrega;
        private Ixmezo.Winforms.Controles.Button btnBuscaSujeto;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.TextBox txtVehículo;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.TextBox txtPlaca;
        private Ixmezo.Winforms.Controles.CheckBox chkGenerarGuias;
        private Ixmezo.Winforms.Controles.Button btnBuscarVehiculo;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDocumentoNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcVentaFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcVentaSerieNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTerceroIdentificacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTerceroNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReciboCobro;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
    }
}
