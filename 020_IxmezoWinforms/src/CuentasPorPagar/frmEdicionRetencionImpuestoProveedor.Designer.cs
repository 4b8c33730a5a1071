namespace Ixmezo.Winforms.CuentasPorPagar
{
    partial class frmEdicionRetencionImpuestoProveedor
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
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerarRetencion = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnfecha = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscarProveedor = new Ixmezo.Winforms.Controles.Button();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.grdDetalleDebitos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombreDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMonto = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtValorRetenidoImpuesto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtValorRetenidoRenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblValorRetenidoRenta = new Ixmezo.Winforms.Controles.Label();
            this.lblValorRetenidoImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Registra una retención de impuestos.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Identificación:";
            // 
            // txtFecha
            // 
            this.txtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFecha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFecha.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFecha.Location = new System.Drawing.Point(648, 57);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 2;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(648, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(671, 401);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnGenerarRetencion
            // 
            this.btnGenerarRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerarRetencion.Location = new System.Drawing.Point(585, 401);
            this.btnGenerarRetencion.Name = "btnGenerarRetencion";
            this.btnGenerarRetencion.Size = new System.Drawing.Size(80, 25);
            this.btnGenerarRetencion.TabIndex = 5;
            this.btnGenerarRetencion.Text = "G&enerar";
            this.btnGenerarRetencion.UseVisualStyleBackColor = true;
            this.btnGenerarRetencion.Click += new System.EventHandler(this.btnGenerarRetencion_Click);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.Location = new System.Drawing.Point(113, 58);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(499, 20);
            this.txtNombreProveedor.TabIndex = 1;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProveedor_KeyDown);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.Location = new System.Drawing.Point(8, 58);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(95, 20);
            this.txtIdentificacion.TabIndex = 0;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnfecha
            // 
            this.btnfecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfecha.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfecha.Location = new System.Drawing.Point(725, 55);
            this.btnfecha.Name = "btnfecha";
            this.btnfecha.Size = new System.Drawing.Size(24, 24);
            this.btnfecha.TabIndex = 10;
            this.btnfecha.TabStop = false;
            this.btnfecha.UseVisualStyleBackColor = true;
            this.btnfecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProveedor.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(618, 55);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProveedor.TabIndex = 9;
            this.btnBuscarProveedor.TabStop = false;
            this.btnBuscarProveedor.UseVisualStyleBackColor = true;
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(134, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "Nombre del Proveedor";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grdDetalleDebitos);
            this.groupBox2.Location = new System.Drawing.Point(8, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(743, 208);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Facturas";
            // 
            // grdDetalleDebitos
            // 
            this.grdDetalleDebitos.AllowUserToAddRows = false;
            this.grdDetalleDebitos.AllowUserToDeleteRows = false;
            this.grdDetalleDebitos.AllowUserToResizeColumns = false;
            this.grdDetalleDebitos.AllowUserToResizeRows = false;
            this.grdDetalleDebitos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleDebitos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalleDebitos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleDebitos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleDebitos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalleDebitos.ColumnHeadersHeight = 21;
            this.grdDetalleDebitos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombreDocumento,
            this.grcNumero,
            this.grcFechaEmision,
            this.grcReferencia,
            this.grcFechaVencimiento,
            this.grcMonto,
            this.grcSaldo});
            this.grdDetalleDebitos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalleDebitos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleDebitos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleDebitos.Location = new System.Drawing.Point(8, 17);
            this.grdDetalleDebitos.MultiSelect = false;
            this.grdDetalleDebitos.Name = "grdDetalleDebitos";
            this.grdDetalleDebitos.RowHeadersVisible = false;
            this.grdDetalleDebitos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleDebitos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleDebitos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleDebitos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleDebitos.ShowCellToolTips = false;
            this.grdDetalleDebitos.Size = new System.Drawing.Size(729, 183);
            this.grdDetalleDebitos.TabIndex = 281;
            this.grdDetalleDebitos.TabStop = false;
            this.grdDetalleDebitos.SelectionChanged += new System.EventHandler(this.grdDetalleDebitos_SelectionChanged);
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNombreDocumento.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreDocumento.FillWeight = 58.03722F;
            this.grcNombreDocumento.HeaderText = "Tipo";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.ReadOnly = true;
            this.grcNombreDocumento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcNombreDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcNumero.FillWeight = 58.03722F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaEmision.FillWeight = 58.03722F;
            this.grcFechaEmision.HeaderText = "Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcReferencia.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcReferencia.FillWeight = 165.8206F;
            this.grcReferencia.HeaderText = "Descripción";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaVencimiento
            // 
            this.grcFechaVencimiento.DataPropertyName = "fechavencimiento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcFechaVencimiento.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcFechaVencimiento.FillWeight = 58.03722F;
            this.grcFechaVencimiento.HeaderText = "Vence";
            this.grcFechaVencimiento.Name = "grcFechaVencimiento";
            this.grcFechaVencimiento.ReadOnly = true;
            this.grcFechaVencimiento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcFechaVencimiento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "monto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcMonto.FillWeight = 58.03722F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "saldo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSaldo.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcSaldo.FillWeight = 58.03722F;
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.ReadOnly = true;
            this.grcSaldo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 127;
            this.pictureBox1.TabStop = false;
            // 
            // lblMonto
            // 
            this.lblMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonto.AutoSize = true;
            this.lblMonto.ForeColor = System.Drawing.Color.Black;
            this.lblMonto.Location = new System.Drawing.Point(606, 69);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(34, 13);
            this.lblMonto.TabIndex = 47;
            this.lblMonto.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(649, 66);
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
            this.txtTotal.Size = new System.Drawing.Size(86, 20);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // txtValorRetenidoImpuesto
            // 
            this.txtValorRetenidoImpuesto.AllowNegative = true;
            this.txtValorRetenidoImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorRetenidoImpuesto.AutoSelectText = true;
            this.txtValorRetenidoImpuesto.AutoTab = true;
            this.txtValorRetenidoImpuesto.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoImpuesto.EnterFocusColor = System.Drawing.Color.White;
            this.txtValorRetenidoImpuesto.ForeColor = System.Drawing.Color.Black;
            this.txtValorRetenidoImpuesto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtValorRetenidoImpuesto.Location = new System.Drawing.Point(649, 18);
            this.txtValorRetenidoImpuesto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorRetenidoImpuesto.Name = "txtValorRetenidoImpuesto";
            this.txtValorRetenidoImpuesto.NumericPrecision = 50;
            this.txtValorRetenidoImpuesto.NumericScaleOnFocus = 2;
            this.txtValorRetenidoImpuesto.NumericScaleOnLostFocus = 2;
            this.txtValorRetenidoImpuesto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorRetenidoImpuesto.ReadOnly = true;
            this.txtValorRetenidoImpuesto.Size = new System.Drawing.Size(86, 20);
            this.txtValorRetenidoImpuesto.TabIndex = 0;
            this.txtValorRetenidoImpuesto.Text = "0.00";
            this.txtValorRetenidoImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorRetenidoImpuesto.ZeroIsValid = true;
            // 
            // txtValorRetenidoRenta
            // 
            this.txtValorRetenidoRenta.AllowNegative = true;
            this.txtValorRetenidoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorRetenidoRenta.AutoSelectText = true;
            this.txtValorRetenidoRenta.AutoTab = true;
            this.txtValorRetenidoRenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoRenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtValorRetenidoRenta.ForeColor = System.Drawing.Color.Black;
            this.txtValorRetenidoRenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtValorRetenidoRenta.Location = new System.Drawing.Point(649, 42);
            this.txtValorRetenidoRenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorRetenidoRenta.Name = "txtValorRetenidoRenta";
            this.txtValorRetenidoRenta.NumericPrecision = 50;
            this.txtValorRetenidoRenta.NumericScaleOnFocus = 2;
            this.txtValorRetenidoRenta.NumericScaleOnLostFocus = 2;
            this.txtValorRetenidoRenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorRetenidoRenta.ReadOnly = true;
            this.txtValorRetenidoRenta.Size = new System.Drawing.Size(86, 20);
            this.txtValorRetenidoRenta.TabIndex = 1;
            this.txtValorRetenidoRenta.Text = "0.00";
            this.txtValorRetenidoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorRetenidoRenta.ZeroIsValid = true;
            // 
            // lblValorRetenidoRenta
            // 
            this.lblValorRetenidoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorRetenidoRenta.AutoSize = true;
            this.lblValorRetenidoRenta.ForeColor = System.Drawing.Color.Black;
            this.lblValorRetenidoRenta.Location = new System.Drawing.Point(468, 45);
            this.lblValorRetenidoRenta.Name = "lblValorRetenidoRenta";
            this.lblValorRetenidoRenta.Size = new System.Drawing.Size(178, 13);
            this.lblValorRetenidoRenta.TabIndex = 133;
            this.lblValorRetenidoRenta.Text = "Valor Retenido Impuesto a la Renta:";
            // 
            // lblValorRetenidoImpuesto
            // 
            this.lblValorRetenidoImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorRetenidoImpuesto.AutoSize = true;
            this.lblValorRetenidoImpuesto.ForeColor = System.Drawing.Color.Black;
            this.lblValorRetenidoImpuesto.Location = new System.Drawing.Point(546, 21);
            this.lblValorRetenidoImpuesto.Name = "lblValorRetenidoImpuesto";
            this.lblValorRetenidoImpuesto.Size = new System.Drawing.Size(100, 13);
            this.lblValorRetenidoImpuesto.TabIndex = 132;
            this.lblValorRetenidoImpuesto.Text = "Valor Retenido IVA:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnVerDocumento);
            this.groupBox3.Controls.Add(this.txtSerie);
            this.groupBox3.Controls.Add(this.txtNumero);
            this.groupBox3.Controls.Add(this.lblNumero);
            this.groupBox3.Controls.Add(this.lblValorRetenidoImpuesto);
            this.groupBox3.Controls.Add(this.lblValorRetenidoRenta);
            this.groupBox3.Controls.Add(this.txtValorRetenidoRenta);
            this.groupBox3.Controls.Add(this.txtValorRetenidoImpuesto);
            this.groupBox3.Controls.Add(this.txtTotal);
            this.groupBox3.Controls.Add(this.lblMonto);
            this.groupBox3.Location = new System.Drawing.Point(8, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(743, 98);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pago";
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Image = Ixmezo.Winforms.Properties.Resources.Pagina_Banca_Lupa;
            this.btnVerDocumento.Location = new System.Drawing.Point(235, 19);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(24, 24);
            this.btnVerDocumento.TabIndex = 285;
            this.btnVerDocumento.TabStop = false;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.Location = new System.Drawing.Point(121, 21);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 288;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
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
            this.txtNumero.Location = new System.Drawing.Point(172, 21);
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
            this.txtNumero.Size = new System.Drawing.Size(57, 20);
            this.txtNumero.TabIndex = 286;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(17, 24);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(99, 13);
            this.lblNumero.TabIndex = 287;
            this.lblNumero.Text = "Número Retención:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionRetencionImpuestoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 432);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnGenerarRetencion);
            this.Controls.Add(this.btnfecha);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Name = "frmEdicionRetencionImpuestoProveedor";
            this.TabText = "Retención";
            this.Text = "Retención de Impuestos";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnGenerarRetencion;
        private Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.Label label6;
        public Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.Button btnfecha;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnBuscarProveedor;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleDebitos;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaVencimiento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSaldo;
        private Ixmezo.Winforms.Controles.Label lblMonto;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.NumericBox txtValorRetenidoImpuesto;
        private Ixmezo.Winforms.Controles.NumericBox txtValorRetenidoRenta;
        private Ixmezo.Winforms.Controles.Label lblValorRetenidoRenta;
        private Ixmezo.Winforms.Controles.Label lblValorRetenidoImpuesto;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
        private Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
    }
}
