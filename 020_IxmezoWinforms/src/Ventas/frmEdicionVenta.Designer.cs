namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            odlgXMLFile = new System.Windows.Forms.OpenFileDialog();
            label3 = new Ixmezo.Winforms.Controles.Label();
            txtNumero = new Ixmezo.Winforms.Controles.NumericBox(components);
            lblNumero = new Ixmezo.Winforms.Controles.Label();
            lblFlagCliente = new Ixmezo.Winforms.Controles.Label();
            pnlproductos = new Ixmezo.Winforms.Controles.Panel();
            grdProductos = new Ixmezo.Winforms.Controles.DataGridViewDetalle();
            dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            stockactual = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcPrecio = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            txtPorcentajeDescuento = new Ixmezo.Winforms.Controles.NumericBox(components);
            txtNoGravados = new Ixmezo.Winforms.Controles.Label();
            lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            txtGravados = new Ixmezo.Winforms.Controles.Label();
            lblGravados = new Ixmezo.Winforms.Controles.Label();
            txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            txtImpuesto = new Ixmezo.Winforms.Controles.Label();
            txtMiscelaneos = new Ixmezo.Winforms.Controles.NumericBox(components);
            txtTotal = new Ixmezo.Winforms.Controles.Label();
            lblDescuento = new Ixmezo.Winforms.Controles.Label();
            label2 = new Ixmezo.Winforms.Controles.Label();
            label23 = new Ixmezo.Winforms.Controles.Label();
            label12 = new Ixmezo.Winforms.Controles.Label();
            txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            label1 = new Ixmezo.Winforms.Controles.Label();
            lblStatusGrid = new Ixmezo.Winforms.Controles.Label();
            cboListasVenta = new Ixmezo.Winforms.Controles.ComboBox();
            txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            txtNumeroGuiaRemision = new Ixmezo.Winforms.Controles.TextBox();
            cboFormasPago = new Ixmezo.Winforms.Controles.ComboBox();
            label9 = new Ixmezo.Winforms.Controles.Label();
            CboDocumento = new Ixmezo.Winforms.Controles.ComboBox();
            txtCodigoVendedor = new Ixmezo.Winforms.Controles.TextBox();
            btnBuscarVendedor = new Ixmezo.Winforms.Controles.Button();
            txtNombreVendedor = new Ixmezo.Winforms.Controles.TextBox();
            btnCalendario = new Ixmezo.Winforms.Controles.Button();
            btnBuscarCliente = new Ixmezo.Winforms.Controles.Button();
            cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            label5 = new Ixmezo.Winforms.Controles.Label();
            txtNombreCliente = new Ixmezo.Winforms.Controles.TextBox();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcNombreBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcPorcentajeDescuento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcValorDescuentoPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcIVA = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcSubtotalDescuentoPrecioVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcSubtotalPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcCantidadCajas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcUnidadesAdicionalesCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label6 = new Ixmezo.Winforms.Controles.Label();
            label4 = new Ixmezo.Winforms.Controles.Label();
            mnuVenta = new Ixmezo.Winforms.Controles.MenuStrip();
            menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            mnuAgregarTercero = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            mnuVerificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            mnuAgregarPesoBascula = new System.Windows.Forms.ToolStripMenuItem();
            label13 = new Ixmezo.Winforms.Controles.Label();
            label15 = new Ixmezo.Winforms.Controles.Label();
            txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            label7 = new Ixmezo.Winforms.Controles.Label();
            txtReferencia = new Ixmezo.Winforms.Controles.TextBox();
            lblReferencia = new Ixmezo.Winforms.Controles.Label();
            txtExcentos = new Ixmezo.Winforms.Controles.Label();
            lblExcentos = new Ixmezo.Winforms.Controles.Label();
            txtCodigoTercero = new Ixmezo.Winforms.Controles.TextBox();
            label8 = new Ixmezo.Winforms.Controles.Label();
            txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            txtICE = new Ixmezo.Winforms.Controles.NumericBox(components);
            label10 = new Ixmezo.Winforms.Controles.Label();
            btnDatosAdicionales = new Ixmezo.Winforms.Controles.Button();
            chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            label11 = new Ixmezo.Winforms.Controles.Label();
            txtDescuentos = new Ixmezo.Winforms.Controles.Label();
            cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            label14 = new Ixmezo.Winforms.Controles.Label();
            btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            chkProcesarInventario = new Ixmezo.Winforms.Controles.CheckBox();
            pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            label36 = new Ixmezo.Winforms.Controles.Label();
            chkCentroCosto = new Ixmezo.Winforms.Controles.CheckBox();
            cboCentrosCostos = new Ixmezo.Winforms.Controles.ComboBox();
            pnlproductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdProductos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
            mnuVenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(493, 29);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 13);
            label3.TabIndex = 198;
            label3.Text = "Nombre:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            txtNumero.AcceptsReturn = true;
            txtNumero.AllowNegative = true;
            txtNumero.AutoSelectText = true;
            txtNumero.AutoTab = false;
            txtNumero.BackColor = System.Drawing.Color.White;
            txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNumero.Enabled = false;
            txtNumero.EnterFocusColor = System.Drawing.Color.White;
            txtNumero.ForeColor = System.Drawing.Color.Black;
            txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            txtNumero.Location = new System.Drawing.Point(201, 45);
            txtNumero.MaxLength = 9;
            txtNumero.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            txtNumero.Name = "txtNumero";
            txtNumero.NumericPrecision = 50;
            txtNumero.NumericScaleOnFocus = 0;
            txtNumero.NumericScaleOnLostFocus = 0;
            txtNumero.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            txtNumero.Size = new System.Drawing.Size(71, 20);
            txtNumero.TabIndex = 0;
            txtNumero.Text = "0";
            txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtNumero.ZeroIsValid = true;
            txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            lblNumero.AutoSize = true;
            lblNumero.Enabled = false;
            lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNumero.Location = new System.Drawing.Point(145, 29);
            lblNumero.Name = "lblNumero";
            lblNumero.Size = new System.Drawing.Size(40, 13);
            lblNumero.TabIndex = 193;
            lblNumero.Text = "Serie:";
            lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFlagCliente
            // 
            lblFlagCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblFlagCliente.AutoSize = true;
            lblFlagCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFlagCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            lblFlagCliente.Location = new System.Drawing.Point(485, 50);
            lblFlagCliente.Name = "lblFlagCliente";
            lblFlagCliente.Size = new System.Drawing.Size(12, 13);
            lblFlagCliente.TabIndex = 184;
            lblFlagCliente.Text = "*";
            lblFlagCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFlagCliente.Visible = false;
            // 
            // pnlproductos
            // 
            pnlproductos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlproductos.Controls.Add(grdProductos);
            pnlproductos.Location = new System.Drawing.Point(0, 129);
            pnlproductos.Name = "pnlproductos";
            pnlproductos.Size = new System.Drawing.Size(555, 114);
            pnlproductos.TabIndex = 123;
            pnlproductos.Visible = false;
            // 
            // grdProductos
            // 
            grdProductos.AllowUserToAddRows = false;
            grdProductos.AllowUserToDeleteRows = false;
            grdProductos.AllowUserToResizeColumns = false;
            grdProductos.AllowUserToResizeRows = false;
            grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grdProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            grdProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn3, stockactual, grcPrecio });
            grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            grdProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            grdProductos.Location = new System.Drawing.Point(0, 0);
            grdProductos.MultiSelect = false;
            grdProductos.Name = "grdProductos";
            grdProductos.ReadOnly = true;
            grdProductos.RowHeadersVisible = false;
            grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdProductos.Size = new System.Drawing.Size(553, 112);
            grdProductos.TabIndex = 32;
            grdProductos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdProductos_CellDoubleClick);
            grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(grdProductos_KeyDown);
            grdProductos.Leave += new System.EventHandler(grdProductos_Leave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumn1.HeaderText = "Código";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "nombre";
            dataGridViewTextBoxColumn3.FillWeight = 260F;
            dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stockactual
            // 
            stockactual.DataPropertyName = "stockdisponible";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            stockactual.DefaultCellStyle = dataGridViewCellStyle2;
            stockactual.FillWeight = 70F;
            stockactual.HeaderText = "Stock";
            stockactual.Name = "stockactual";
            stockactual.ReadOnly = true;
            stockactual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecio
            // 
            grcPrecio.DataPropertyName = "precio";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grcPrecio.DefaultCellStyle = dataGridViewCellStyle3;
            grcPrecio.FillWeight = 70F;
            grcPrecio.HeaderText = "PVP";
            grcPrecio.Name = "grcPrecio";
            grcPrecio.ReadOnly = true;
            grcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtPorcentajeDescuento
            // 
            txtPorcentajeDescuento.AllowNegative = true;
            txtPorcentajeDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtPorcentajeDescuento.AutoSelectText = true;
            txtPorcentajeDescuento.AutoTab = true;
            txtPorcentajeDescuento.BackColor = System.Drawing.Color.White;
            txtPorcentajeDescuento.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtPorcentajeDescuento.EnterFocusColor = System.Drawing.Color.White;
            txtPorcentajeDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPorcentajeDescuento.ForeColor = System.Drawing.Color.Black;
            txtPorcentajeDescuento.LeaveFocusColor = System.Drawing.Color.White;
            txtPorcentajeDescuento.Location = new System.Drawing.Point(266, 406);
            txtPorcentajeDescuento.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            txtPorcentajeDescuento.Name = "txtPorcentajeDescuento";
            txtPorcentajeDescuento.NumericPrecision = 50;
            txtPorcentajeDescuento.NumericScaleOnFocus = 2;
            txtPorcentajeDescuento.NumericScaleOnLostFocus = 2;
            txtPorcentajeDescuento.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            txtPorcentajeDescuento.Size = new System.Drawing.Size(50, 20);
            txtPorcentajeDescuento.TabIndex = 182;
            txtPorcentajeDescuento.TabStop = false;
            txtPorcentajeDescuento.Text = "0.00";
            txtPorcentajeDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPorcentajeDescuento.ZeroIsValid = true;
            txtPorcentajeDescuento.TextChanged += new System.EventHandler(txtPorcentajeDescuento_TextChanged);
            // 
            // txtNoGravados
            // 
            txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtNoGravados.BackColor = System.Drawing.SystemColors.Info;
            txtNoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNoGravados.ForeColor = System.Drawing.Color.Black;
            txtNoGravados.Location = new System.Drawing.Point(115, 406);
            txtNoGravados.Name = "txtNoGravados";
            txtNoGravados.Size = new System.Drawing.Size(70, 20);
            txtNoGravados.TabIndex = 181;
            txtNoGravados.Text = "0.00";
            txtNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblNoGravados.AutoSize = true;
            lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNoGravados.Location = new System.Drawing.Point(115, 390);
            lblNoGravados.Name = "lblNoGravados";
            lblNoGravados.Size = new System.Drawing.Size(66, 13);
            lblNoGravados.TabIndex = 180;
            lblNoGravados.Text = "Subtotal 0%:";
            lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtGravados.BackColor = System.Drawing.SystemColors.Info;
            txtGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtGravados.ForeColor = System.Drawing.Color.Black;
            txtGravados.Location = new System.Drawing.Point(39, 406);
            txtGravados.Name = "txtGravados";
            txtGravados.Size = new System.Drawing.Size(70, 20);
            txtGravados.TabIndex = 179;
            txtGravados.Text = "0.00";
            txtGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGravados
            // 
            lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblGravados.AutoSize = true;
            lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGravados.Location = new System.Drawing.Point(38, 390);
            lblGravados.Name = "lblGravados";
            lblGravados.Size = new System.Drawing.Size(60, 13);
            lblGravados.TabIndex = 178;
            lblGravados.Text = "Subtotal %:";
            lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSubtotal.ForeColor = System.Drawing.Color.Black;
            txtSubtotal.Location = new System.Drawing.Point(397, 406);
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.Size = new System.Drawing.Size(70, 20);
            txtSubtotal.TabIndex = 177;
            txtSubtotal.Text = "0.00";
            txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblSubtotal.AutoSize = true;
            lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSubtotal.Location = new System.Drawing.Point(397, 391);
            lblSubtotal.Name = "lblSubtotal";
            lblSubtotal.Size = new System.Drawing.Size(49, 13);
            lblSubtotal.TabIndex = 176;
            lblSubtotal.Text = "Subtotal:";
            lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpuesto
            // 
            txtImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtImpuesto.BackColor = System.Drawing.SystemColors.Info;
            txtImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtImpuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtImpuesto.ForeColor = System.Drawing.Color.Black;
            txtImpuesto.Location = new System.Drawing.Point(472, 406);
            txtImpuesto.Name = "txtImpuesto";
            txtImpuesto.Size = new System.Drawing.Size(70, 20);
            txtImpuesto.TabIndex = 174;
            txtImpuesto.Text = "0.00";
            txtImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMiscelaneos
            // 
            txtMiscelaneos.AllowNegative = true;
            txtMiscelaneos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtMiscelaneos.AutoSelectText = true;
            txtMiscelaneos.AutoTab = true;
            txtMiscelaneos.BackColor = System.Drawing.Color.White;
            txtMiscelaneos.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtMiscelaneos.EnterFocusColor = System.Drawing.Color.White;
            txtMiscelaneos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMiscelaneos.ForeColor = System.Drawing.Color.Black;
            txtMiscelaneos.LeaveFocusColor = System.Drawing.Color.White;
            txtMiscelaneos.Location = new System.Drawing.Point(624, 406);
            txtMiscelaneos.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            txtMiscelaneos.Name = "txtMiscelaneos";
            txtMiscelaneos.NumericPrecision = 50;
            txtMiscelaneos.NumericScaleOnFocus = 2;
            txtMiscelaneos.NumericScaleOnLostFocus = 2;
            txtMiscelaneos.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            txtMiscelaneos.Size = new System.Drawing.Size(70, 20);
            txtMiscelaneos.TabIndex = 172;
            txtMiscelaneos.TabStop = false;
            txtMiscelaneos.Text = "0.00";
            txtMiscelaneos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtMiscelaneos.ZeroIsValid = true;
            txtMiscelaneos.TextChanged += new System.EventHandler(txtMiscelaneos_TextChanged);
            // 
            // txtTotal
            // 
            txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtTotal.BackColor = System.Drawing.SystemColors.Info;
            txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTotal.ForeColor = System.Drawing.Color.Black;
            txtTotal.Location = new System.Drawing.Point(700, 406);
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new System.Drawing.Size(70, 20);
            txtTotal.TabIndex = 170;
            txtTotal.Text = "0.00";
            txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescuento
            // 
            lblDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblDescuento.AutoSize = true;
            lblDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDescuento.Location = new System.Drawing.Point(320, 390);
            lblDescuento.Name = "lblDescuento";
            lblDescuento.Size = new System.Drawing.Size(67, 13);
            lblDescuento.TabIndex = 169;
            lblDescuento.Text = "Descuentos:";
            lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(700, 391);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 13);
            label2.TabIndex = 168;
            label2.Text = "Total:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new System.Drawing.Point(472, 391);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(27, 13);
            label23.TabIndex = 175;
            label23.Text = "IVA:";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(623, 392);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(69, 13);
            label12.TabIndex = 171;
            label12.Text = "Miscelaneos:";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtNotas.AutoTab = false;
            txtNotas.BackColor = System.Drawing.Color.White;
            txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNotas.ForeColor = System.Drawing.Color.Black;
            txtNotas.Location = new System.Drawing.Point(45, 355);
            txtNotas.Multiline = true;
            txtNotas.Name = "txtNotas";
            txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtNotas.Size = new System.Drawing.Size(737, 34);
            txtNotas.TabIndex = 166;
            txtNotas.TabStop = false;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(7, 357);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 13);
            label1.TabIndex = 167;
            label1.Text = "Notas:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusGrid
            // 
            lblStatusGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lblStatusGrid.BackColor = System.Drawing.SystemColors.Info;
            lblStatusGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStatusGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStatusGrid.ForeColor = System.Drawing.Color.Black;
            lblStatusGrid.Location = new System.Drawing.Point(-1, 332);
            lblStatusGrid.Name = "lblStatusGrid";
            lblStatusGrid.Size = new System.Drawing.Size(790, 20);
            lblStatusGrid.TabIndex = 150;
            lblStatusGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboListasVenta
            // 
            cboListasVenta.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            cboListasVenta.AutoTab = false;
            cboListasVenta.BackColor = System.Drawing.Color.White;
            cboListasVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboListasVenta.ForeColor = System.Drawing.Color.Black;
            cboListasVenta.FormattingEnabled = true;
            cboListasVenta.Location = new System.Drawing.Point(732, 44);
            cboListasVenta.Name = "cboListasVenta";
            cboListasVenta.Size = new System.Drawing.Size(48, 21);
            cboListasVenta.TabIndex = 3;
            cboListasVenta.TabStop = false;
            cboListasVenta.SelectionChangeCommitted += new System.EventHandler(cmbListasVenta_SelectionChangeCommitted);
            cboListasVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbListasVenta_KeyDown);
            // 
            // txtIdentificacion
            // 
            txtIdentificacion.AcceptsReturn = true;
            txtIdentificacion.AutoTab = false;
            txtIdentificacion.BackColor = System.Drawing.Color.White;
            txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            txtIdentificacion.Location = new System.Drawing.Point(375, 45);
            txtIdentificacion.Name = "txtIdentificacion";
            txtIdentificacion.Size = new System.Drawing.Size(111, 20);
            txtIdentificacion.TabIndex = 1;
            txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(txtRegistroTributario_KeyDown);
            // 
            // txtNumeroGuiaRemision
            // 
            txtNumeroGuiaRemision.AcceptsReturn = true;
            txtNumeroGuiaRemision.AutoTab = true;
            txtNumeroGuiaRemision.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNumeroGuiaRemision.Location = new System.Drawing.Point(543, 360);
            txtNumeroGuiaRemision.Name = "txtNumeroGuiaRemision";
            txtNumeroGuiaRemision.Size = new System.Drawing.Size(76, 20);
            txtNumeroGuiaRemision.TabIndex = 2;
            txtNumeroGuiaRemision.TabStop = false;
            txtNumeroGuiaRemision.Visible = false;
            txtNumeroGuiaRemision.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNumeroGuiaRemision_KeyDown);
            // 
            // cboFormasPago
            // 
            cboFormasPago.AutoTab = false;
            cboFormasPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFormasPago.FormattingEnabled = true;
            cboFormasPago.Location = new System.Drawing.Point(395, 71);
            cboFormasPago.Name = "cboFormasPago";
            cboFormasPago.Size = new System.Drawing.Size(85, 21);
            cboFormasPago.TabIndex = 7;
            cboFormasPago.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(348, 74);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(47, 13);
            label9.TabIndex = 88;
            label9.Text = "F. Pago:";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CboDocumento
            // 
            CboDocumento.AutoTab = false;
            CboDocumento.BackColor = System.Drawing.Color.White;
            CboDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CboDocumento.Enabled = false;
            CboDocumento.ForeColor = System.Drawing.Color.Black;
            CboDocumento.FormattingEnabled = true;
            CboDocumento.Items.AddRange(new object[] { "Nota de Venta", "Factura" });
            CboDocumento.Location = new System.Drawing.Point(57, 117);
            CboDocumento.Name = "CboDocumento";
            CboDocumento.Size = new System.Drawing.Size(115, 21);
            CboDocumento.TabIndex = 4;
            CboDocumento.TabStop = false;
            CboDocumento.Visible = false;
            CboDocumento.SelectedIndexChanged += new System.EventHandler(cmbDocumento_SelectedIndexChanged);
            // 
            // txtCodigoVendedor
            // 
            txtCodigoVendedor.AcceptsReturn = true;
            txtCodigoVendedor.AutoTab = false;
            txtCodigoVendedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtCodigoVendedor.Location = new System.Drawing.Point(546, 72);
            txtCodigoVendedor.Name = "txtCodigoVendedor";
            txtCodigoVendedor.Size = new System.Drawing.Size(30, 20);
            txtCodigoVendedor.TabIndex = 4;
            txtCodigoVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodigoVendedor_KeyDown);
            // 
            // btnBuscarVendedor
            // 
            btnBuscarVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
            btnBuscarVendedor.Image = (global::Ixmezo.Winforms.Properties.Resources.Lupa);
            btnBuscarVendedor.ImagePadding = 2;
            btnBuscarVendedor.Location = new System.Drawing.Point(756, 69);
            btnBuscarVendedor.Name = "btnBuscarVendedor";
            btnBuscarVendedor.Size = new System.Drawing.Size(24, 24);
            btnBuscarVendedor.TabIndex = 100;
            btnBuscarVendedor.TabStop = false;
            btnBuscarVendedor.UseVisualStyleBackColor = true;
            btnBuscarVendedor.Click += new System.EventHandler(btnBuscarVendedor_Click);
            // 
            // txtNombreVendedor
            // 
            txtNombreVendedor.AcceptsReturn = true;
            txtNombreVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtNombreVendedor.AutoTab = false;
            txtNombreVendedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNombreVendedor.Location = new System.Drawing.Point(581, 72);
            txtNombreVendedor.Name = "txtNombreVendedor";
            txtNombreVendedor.Size = new System.Drawing.Size(170, 20);
            txtNombreVendedor.TabIndex = 5;
            txtNombreVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNombreVendedor_KeyDown);
            // 
            // btnCalendario
            // 
            btnCalendario.Image = (global::Ixmezo.Winforms.Properties.Resources.Calendario);
            btnCalendario.ImagePadding = 2;
            btnCalendario.Location = new System.Drawing.Point(148, 68);
            btnCalendario.Name = "btnCalendario";
            btnCalendario.Size = new System.Drawing.Size(24, 24);
            btnCalendario.TabIndex = 6;
            btnCalendario.TabStop = false;
            btnCalendario.UseVisualStyleBackColor = true;
            btnCalendario.Click += new System.EventHandler(btnCalendario_Click);
            // 
            // btnBuscarCliente
            // 
            btnBuscarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
            btnBuscarCliente.Image = (global::Ixmezo.Winforms.Properties.Resources.Lupa);
            btnBuscarCliente.ImagePadding = 2;
            btnBuscarCliente.Location = new System.Drawing.Point(677, 43);
            btnBuscarCliente.Name = "btnBuscarCliente";
            btnBuscarCliente.Size = new System.Drawing.Size(24, 24);
            btnBuscarCliente.TabIndex = 7;
            btnBuscarCliente.TabStop = false;
            btnBuscarCliente.UseVisualStyleBackColor = true;
            btnBuscarCliente.Click += new System.EventHandler(btnBuscarCliente_Click);
            // 
            // cboPuntosEmision
            // 
            cboPuntosEmision.AutoTab = false;
            cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPuntosEmision.FormattingEnabled = true;
            cboPuntosEmision.Location = new System.Drawing.Point(11, 45);
            cboPuntosEmision.Name = "cboPuntosEmision";
            cboPuntosEmision.Size = new System.Drawing.Size(133, 21);
            cboPuntosEmision.TabIndex = 5;
            cboPuntosEmision.TabStop = false;
            cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(cboPuntosEmision_SelectionChange);
            // 
            // txtFechaEmision
            // 
            txtFechaEmision.AutoSelectText = true;
            txtFechaEmision.AutoTab = true;
            txtFechaEmision.BackColor = System.Drawing.Color.White;
            txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            txtFechaEmision.Location = new System.Drawing.Point(69, 69);
            txtFechaEmision.Mask = "00/00/0000";
            txtFechaEmision.Name = "txtFechaEmision";
            txtFechaEmision.PromptChar = ' ';
            txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            txtFechaEmision.TabIndex = 6;
            txtFechaEmision.TabStop = false;
            txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFechaEmision.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(txtFechaEmision_MaskInputRejected);
            txtFechaEmision.Validated += new System.EventHandler(txtFechaEmision_Validated);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Enabled = false;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(8, 27);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(93, 13);
            label5.TabIndex = 43;
            label5.Text = "Punto/Emisión:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreCliente
            // 
            txtNombreCliente.AcceptsReturn = true;
            txtNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtNombreCliente.AutoTab = false;
            txtNombreCliente.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNombreCliente.Location = new System.Drawing.Point(496, 45);
            txtNombreCliente.Name = "txtNombreCliente";
            txtNombreCliente.Size = new System.Drawing.Size(175, 20);
            txtNombreCliente.TabIndex = 1;
            txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNombreCliente_KeyDown);
            // 
            // grdDetalle
            // 
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeColumns = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grdDetalle.ColumnHeadersHeight = 35;
            grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { grcCodigo, grcNombre, grcNombreBodega, grcLote, grcUnidadMedida, grcCantidad, grcPrecioUnitario, grcPorcentajeDescuento, grcPrecioVenta, grcValorDescuentoPrecioVenta, grcIVA, grcSubtotal, grcSubtotalDescuentoPrecioVenta, grcSubtotalPrecioVenta, grcSubtotalIVA, grcTotal, grcCantidadCajas, grcUnidadesAdicionalesCaja });
            grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            grdDetalle.Location = new System.Drawing.Point(0, 123);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidth = 50;
            grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            grdDetalle.ShowCellToolTips = false;
            grdDetalle.Size = new System.Drawing.Size(789, 207);
            grdDetalle.TabIndex = 2;
            grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(grdDetalle_CellBeginEdit);
            grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
            grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetalle_CellEndEdit);
            grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grdDetalle_CellValidating);
            grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(grdDetalle_DataError);
            grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(grdDetalle_EditingControlShowing);
            grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(grdDetalle_Scroll);
            grdDetalle.SelectionChanged += new System.EventHandler(grdDetalle_SelectionChanged);
            grdDetalle.Enter += new System.EventHandler(grdDetalle_Enter);
            grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(grdDetalle_KeyDown);
            grdDetalle.Leave += new System.EventHandler(grdDetalle_Leave);
            grdDetalle.MouseClick += new System.Windows.Forms.MouseEventHandler(grdDetalle_MouseClick);
            grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(grdDetalle_MouseUp);
            // 
            // grcCodigo
            // 
            grcCodigo.DataPropertyName = "codigoProducto";
            grcCodigo.FillWeight = 88.04435F;
            grcCodigo.HeaderText = "Código";
            grcCodigo.Name = "grcCodigo";
            grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            grcNombre.DataPropertyName = "NombreProducto";
            grcNombre.FillWeight = 202.502F;
            grcNombre.HeaderText = "Descripción";
            grcNombre.Name = "grcNombre";
            grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreBodega
            // 
            grcNombreBodega.DataPropertyName = "NombreBodega";
            grcNombreBodega.HeaderText = "Bodega";
            grcNombreBodega.Name = "grcNombreBodega";
            grcNombreBodega.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            grcNombreBodega.Visible = false;
            // 
            // grcLote
            // 
            grcLote.DataPropertyName = "Lote";
            grcLote.HeaderText = "Lote";
            grcLote.Name = "grcLote";
            // 
            // grcUnidadMedida
            // 
            grcUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grcUnidadMedida.DefaultCellStyle = dataGridViewCellStyle5;
            grcUnidadMedida.FillWeight = 61.63105F;
            grcUnidadMedida.HeaderText = "Unidad";
            grcUnidadMedida.Name = "grcUnidadMedida";
            grcUnidadMedida.ReadOnly = true;
            grcUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            grcCantidad.FillWeight = 61.63105F;
            grcCantidad.HeaderText = "Cantidad";
            grcCantidad.Name = "grcCantidad";
            grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecioUnitario
            // 
            grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            grcPrecioUnitario.FillWeight = 61.63105F;
            grcPrecioUnitario.HeaderText = "Precio Unitario";
            grcPrecioUnitario.Name = "grcPrecioUnitario";
            grcPrecioUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentajeDescuento
            // 
            grcPorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            grcPorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle8;
            grcPorcentajeDescuento.FillWeight = 45F;
            grcPorcentajeDescuento.HeaderText = "-%";
            grcPorcentajeDescuento.Name = "grcPorcentajeDescuento";
            grcPorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecioVenta
            // 
            grcPrecioVenta.DataPropertyName = "PrecioVenta";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grcPrecioVenta.DefaultCellStyle = dataGridViewCellStyle9;
            grcPrecioVenta.FillWeight = 60F;
            grcPrecioVenta.HeaderText = "Precio Venta";
            grcPrecioVenta.Name = "grcPrecioVenta";
            grcPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcValorDescuentoPrecioVenta
            // 
            grcValorDescuentoPrecioVenta.DataPropertyName = "DescuentoUnitarioPrecioVenta";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grcValorDescuentoPrecioVenta.DefaultCellStyle = dataGridViewCellStyle10;
            grcValorDescuentoPrecioVenta.FillWeight = 60F;
            grcValorDescuentoPrecioVenta.HeaderText = "Descuento Unitario";
            grcValorDescuentoPrecioVenta.Name = "grcValorDescuentoPrecioVenta";
            grcValorDescuentoPrecioVenta.ReadOnly = true;
            grcValorDescuentoPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcIVA
            // 
            grcIVA.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grcIVA.DefaultCellStyle = dataGridViewCellStyle11;
            grcIVA.FillWeight = 60F;
            grcIVA.HeaderText = "IVA";
            grcIVA.Name = "grcIVA";
            grcIVA.ReadOnly = true;
            grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotal
            // 
            grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            grcSubtotal.DefaultCellStyle = dataGridViewCellStyle12;
            grcSubtotal.FillWeight = 60F;
            grcSubtotal.HeaderText = "Subtotal";
            grcSubtotal.Name = "grcSubtotal";
            grcSubtotal.ReadOnly = true;
            grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotalDescuentoPrecioVenta
            // 
            grcSubtotalDescuentoPrecioVenta.DataPropertyName = "SubtotalDescuentoPrecioVenta";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            grcSubtotalDescuentoPrecioVenta.DefaultCellStyle = dataGridViewCellStyle13;
            grcSubtotalDescuentoPrecioVenta.FillWeight = 60F;
            grcSubtotalDescuentoPrecioVenta.HeaderText = "Subtotal Descuento";
            grcSubtotalDescuentoPrecioVenta.Name = "grcSubtotalDescuentoPrecioVenta";
            grcSubtotalDescuentoPrecioVenta.ReadOnly = true;
            grcSubtotalDescuentoPrecioVenta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            grcSubtotalDescuentoPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotalPrecioVenta
            // 
            grcSubtotalPrecioVenta.DataPropertyName = "SubtotalPrecioVenta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            grcSubtotalPrecioVenta.DefaultCellStyle = dataGridViewCellStyle14;
            grcSubtotalPrecioVenta.FillWeight = 60F;
            grcSubtotalPrecioVenta.HeaderText = "Sub. P. Venta";
            grcSubtotalPrecioVenta.Name = "grcSubtotalPrecioVenta";
            grcSubtotalPrecioVenta.ReadOnly = true;
            grcSubtotalPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotalIVA
            // 
            grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle15;
            grcSubtotalIVA.FillWeight = 60F;
            grcSubtotalIVA.HeaderText = "Subtotal IVA";
            grcSubtotalIVA.Name = "grcSubtotalIVA";
            grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidadCajas
            // 
            grcCantidadCajas.DataPropertyName = "CantidadBultos";
            grcCantidadCajas.HeaderText = "Cajas";
            grcCantidadCajas.Name = "grcCantidadCajas";
            // 
            // grcUnidadesAdicionalesCaja
            // 
            grcUnidadesAdicionalesCaja.DataPropertyName = "UnidadesAdicionalesBulto";
            grcUnidadesAdicionalesCaja.HeaderText = "Unidades";
            grcUnidadesAdicionalesCaja.Name = "grcUnidadesAdicionalesCaja";
            // 
            // grcTotal
            // 
            grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            grcTotal.DefaultCellStyle = dataGridViewCellStyle16;
            grcTotal.FillWeight = 60F;
            grcTotal.HeaderText = "Total";
            grcTotal.Name = "grcTotal";
            grcTotal.ReadOnly = true;
            grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(24, 73);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(40, 13);
            label6.TabIndex = 48;
            label6.Text = "Fecha:";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label6.Click += new System.EventHandler(label6_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(485, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 13);
            label4.TabIndex = 75;
            label4.Text = "Vendedor:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuVenta
            // 
            mnuVenta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemFile });
            mnuVenta.Location = new System.Drawing.Point(5, 5);
            mnuVenta.Name = "mnuVenta";
            mnuVenta.Size = new System.Drawing.Size(778, 24);
            mnuVenta.TabIndex = 151;
            mnuVenta.Text = "MenuStrip";
            mnuVenta.Visible = false;
            // 
            // menuItemFile
            // 
            menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuAgregarTercero, mnuVerificar, mnuGuardar, mnuAgregarPesoBascula });
            menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            menuItemFile.MergeIndex = 0;
            menuItemFile.Name = "menuItemFile";
            menuItemFile.Size = new System.Drawing.Size(60, 20);
            menuItemFile.Text = "&Archivo";
            // 
            // mnuAgregarTercero
            // 
            mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            mnuAgregarTercero.MergeIndex = 0;
            mnuAgregarTercero.Name = "mnuAgregarTercero";
            mnuAgregarTercero.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
            mnuAgregarTercero.Size = new System.Drawing.Size(249, 22);
            mnuAgregarTercero.Text = "Agregar Tercero";
            mnuAgregarTercero.Click += new System.EventHandler(mnuAgregarTercero_Click);
            // 
            // mnuVerificar
            // 
            mnuVerificar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            mnuVerificar.MergeIndex = 1;
            mnuVerificar.Name = "mnuVerificar";
            mnuVerificar.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Alt;
            mnuVerificar.Size = new System.Drawing.Size(249, 22);
            mnuVerificar.Text = "&Verificar";
            mnuVerificar.Click += new System.EventHandler(mnuVerificar_Click);
            // 
            // mnuGuardar
            // 
            mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            mnuGuardar.MergeIndex = 2;
            mnuGuardar.Name = "mnuGuardar";
            mnuGuardar.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            mnuGuardar.Size = new System.Drawing.Size(249, 22);
            mnuGuardar.Text = "&Guardar";
            mnuGuardar.Click += new System.EventHandler(mnuGuardar_Click);
            // 
            // mnuAgregarPesoBascula
            // 
            mnuAgregarPesoBascula.MergeAction = System.Windows.Forms.MergeAction.Insert;
            mnuAgregarPesoBascula.MergeIndex = 3;
            mnuAgregarPesoBascula.Name = "mnuAgregarPesoBascula";
            mnuAgregarPesoBascula.ShortcutKeys = System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control;
            mnuAgregarPesoBascula.Size = new System.Drawing.Size(249, 22);
            mnuAgregarPesoBascula.Text = "Agregar Peso de Báscula";
            mnuAgregarPesoBascula.Click += new System.EventHandler(mnuAgregarPesoBascula_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(372, 30);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(48, 13);
            label13.TabIndex = 105;
            label13.Text = "RUC/CI:";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(496, 363);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(48, 13);
            label15.TabIndex = 139;
            label15.Text = "Guía R.:";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label15.Visible = false;
            // 
            // txtConcepto
            // 
            txtConcepto.AcceptsReturn = true;
            txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtConcepto.AutoTab = true;
            txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtConcepto.Location = new System.Drawing.Point(71, 97);
            txtConcepto.Name = "txtConcepto";
            txtConcepto.Size = new System.Drawing.Size(330, 20);
            txtConcepto.TabIndex = 199;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(9, 101);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 13);
            label7.TabIndex = 201;
            label7.Text = "Concepto:";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReferencia
            // 
            txtReferencia.AcceptsReturn = true;
            txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtReferencia.AutoTab = true;
            txtReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtReferencia.Location = new System.Drawing.Point(515, 97);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Size = new System.Drawing.Size(140, 20);
            txtReferencia.TabIndex = 200;
            // 
            // lblReferencia
            // 
            lblReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblReferencia.AutoSize = true;
            lblReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReferencia.Location = new System.Drawing.Point(407, 100);
            lblReferencia.Name = "lblReferencia";
            lblReferencia.Size = new System.Drawing.Size(102, 13);
            lblReferencia.TabIndex = 202;
            lblReferencia.Text = "Número Referencia:";
            lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExcentos
            // 
            txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtExcentos.BackColor = System.Drawing.SystemColors.Info;
            txtExcentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtExcentos.ForeColor = System.Drawing.Color.Black;
            txtExcentos.Location = new System.Drawing.Point(192, 406);
            txtExcentos.Name = "txtExcentos";
            txtExcentos.Size = new System.Drawing.Size(70, 20);
            txtExcentos.TabIndex = 204;
            txtExcentos.Text = "0.00";
            txtExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExcentos
            // 
            lblExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblExcentos.AutoSize = true;
            lblExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblExcentos.Location = new System.Drawing.Point(186, 389);
            lblExcentos.Name = "lblExcentos";
            lblExcentos.Size = new System.Drawing.Size(45, 13);
            lblExcentos.TabIndex = 203;
            lblExcentos.Text = "Exentos";
            lblExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoTercero
            // 
            txtCodigoTercero.AcceptsReturn = true;
            txtCodigoTercero.AutoTab = false;
            txtCodigoTercero.BackColor = System.Drawing.Color.White;
            txtCodigoTercero.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtCodigoTercero.ForeColor = System.Drawing.Color.Black;
            txtCodigoTercero.Location = new System.Drawing.Point(294, 45);
            txtCodigoTercero.Name = "txtCodigoTercero";
            txtCodigoTercero.Size = new System.Drawing.Size(76, 20);
            txtCodigoTercero.TabIndex = 1;
            txtCodigoTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodigoTercero_KeyDown);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(291, 29);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(43, 13);
            label8.TabIndex = 206;
            label8.Text = "Código:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            txtSerie.AutoSelectText = true;
            txtSerie.AutoTab = true;
            txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtSerie.Enabled = false;
            txtSerie.Location = new System.Drawing.Point(148, 45);
            txtSerie.Mask = "000000";
            txtSerie.Name = "txtSerie";
            txtSerie.Size = new System.Drawing.Size(50, 20);
            txtSerie.TabIndex = 207;
            txtSerie.Text = "001001";
            txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtICE
            // 
            txtICE.AllowNegative = true;
            txtICE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtICE.AutoSelectText = true;
            txtICE.AutoTab = true;
            txtICE.BackColor = System.Drawing.Color.White;
            txtICE.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtICE.EnterFocusColor = System.Drawing.Color.White;
            txtICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtICE.ForeColor = System.Drawing.Color.Black;
            txtICE.LeaveFocusColor = System.Drawing.Color.White;
            txtICE.Location = new System.Drawing.Point(548, 406);
            txtICE.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            txtICE.Name = "txtICE";
            txtICE.NumericPrecision = 50;
            txtICE.NumericScaleOnFocus = 2;
            txtICE.NumericScaleOnLostFocus = 2;
            txtICE.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            txtICE.Size = new System.Drawing.Size(70, 20);
            txtICE.TabIndex = 209;
            txtICE.TabStop = false;
            txtICE.Text = "0.00";
            txtICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtICE.ZeroIsValid = true;
            txtICE.TextChanged += new System.EventHandler(txtICE_TextChanged);
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(547, 392);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(27, 13);
            label10.TabIndex = 208;
            label10.Text = "ICE:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDatosAdicionales
            // 
            btnDatosAdicionales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
            btnDatosAdicionales.ImagePadding = 2;
            btnDatosAdicionales.Location = new System.Drawing.Point(-1, 403);
            btnDatosAdicionales.Name = "btnDatosAdicionales";
            btnDatosAdicionales.Size = new System.Drawing.Size(24, 24);
            btnDatosAdicionales.TabIndex = 210;
            btnDatosAdicionales.TabStop = false;
            btnDatosAdicionales.Text = "+";
            btnDatosAdicionales.UseVisualStyleBackColor = true;
            btnDatosAdicionales.Visible = false;
            btnDatosAdicionales.Click += new System.EventHandler(btnDatosAdicionales_Click);
            // 
            // chkNumeracionManual
            // 
            chkNumeracionManual.AutoSize = true;
            chkNumeracionManual.Location = new System.Drawing.Point(276, 49);
            chkNumeracionManual.Name = "chkNumeracionManual";
            chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            chkNumeracionManual.TabIndex = 322;
            chkNumeracionManual.UseVisualStyleBackColor = true;
            chkNumeracionManual.CheckedChanged += new System.EventHandler(chkNumeracionManual_CheckedChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Enabled = false;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(198, 29);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(54, 13);
            label11.TabIndex = 323;
            label11.Text = "Número:";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentos
            // 
            txtDescuentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtDescuentos.BackColor = System.Drawing.SystemColors.Info;
            txtDescuentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtDescuentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDescuentos.ForeColor = System.Drawing.Color.Black;
            txtDescuentos.Location = new System.Drawing.Point(320, 406);
            txtDescuentos.Name = "txtDescuentos";
            txtDescuentos.Size = new System.Drawing.Size(70, 20);
            txtDescuentos.TabIndex = 173;
            txtDescuentos.Text = "0.00";
            txtDescuentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBodegas
            // 
            cboBodegas.AutoTab = false;
            cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBodegas.FormattingEnabled = true;
            cboBodegas.Location = new System.Drawing.Point(226, 71);
            cboBodegas.Name = "cboBodegas";
            cboBodegas.Size = new System.Drawing.Size(116, 21);
            cboBodegas.TabIndex = 324;
            cboBodegas.TabStop = false;
            cboBodegas.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(176, 75);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(47, 13);
            label14.TabIndex = 325;
            label14.Text = "Bodega:";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnModificarTercero
            // 
            btnModificarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
            btnModificarTercero.Enabled = false;
            btnModificarTercero.ImagePadding = 2;
            btnModificarTercero.Location = new System.Drawing.Point(704, 43);
            btnModificarTercero.Name = "btnModificarTercero";
            btnModificarTercero.Size = new System.Drawing.Size(24, 24);
            btnModificarTercero.TabIndex = 339;
            btnModificarTercero.TabStop = false;
            btnModificarTercero.Text = "...";
            btnModificarTercero.UseVisualStyleBackColor = true;
            btnModificarTercero.Click += new System.EventHandler(btnModificarTercero_Click);
            // 
            // chkProcesarInventario
            // 
            chkProcesarInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            chkProcesarInventario.AutoSize = true;
            chkProcesarInventario.Checked = true;
            chkProcesarInventario.CheckState = System.Windows.Forms.CheckState.Checked;
            chkProcesarInventario.Location = new System.Drawing.Point(664, 99);
            chkProcesarInventario.Name = "chkProcesarInventario";
            chkProcesarInventario.Size = new System.Drawing.Size(118, 17);
            chkProcesarInventario.TabIndex = 340;
            chkProcesarInventario.TabStop = false;
            chkProcesarInventario.Text = "Procesar Inventario";
            chkProcesarInventario.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (global::Ixmezo.Winforms.Properties.Resources.Industria);
            pictureBox1.Location = new System.Drawing.Point(11, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 352;
            pictureBox1.TabStop = false;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new System.Drawing.Point(33, 6);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(136, 13);
            label36.TabIndex = 351;
            label36.Text = "Comprobante de Venta";
            // 
            // chkCentroCosto
            // 
            chkCentroCosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            chkCentroCosto.AutoSize = true;
            chkCentroCosto.Checked = true;
            chkCentroCosto.CheckState = System.Windows.Forms.CheckState.Checked;
            chkCentroCosto.Location = new System.Drawing.Point(461, 8);
            chkCentroCosto.Name = "chkCentroCosto";
            chkCentroCosto.Size = new System.Drawing.Size(105, 17);
            chkCentroCosto.TabIndex = 350;
            chkCentroCosto.Text = "Centro de Costo:";
            chkCentroCosto.UseVisualStyleBackColor = true;
            chkCentroCosto.CheckedChanged += new System.EventHandler(chkCentroCosto_CheckedChanged);
            // 
            // cboCentrosCostos
            // 
            cboCentrosCostos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cboCentrosCostos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboCentrosCostos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboCentrosCostos.AutoTab = true;
            cboCentrosCostos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCentrosCostos.Enabled = false;
            cboCentrosCostos.FormattingEnabled = true;
            cboCentrosCostos.Location = new System.Drawing.Point(570, 6);
            cboCentrosCostos.Name = "cboCentrosCostos";
            cboCentrosCostos.Size = new System.Drawing.Size(210, 21);
            cboCentrosCostos.TabIndex = 349;
            cboCentrosCostos.TabStop = false;
            cboCentrosCostos.Visible = false;
            // 
            // frmEdicionVenta
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(788, 432);
            Controls.Add(pictureBox1);
            Controls.Add(label36);
            Controls.Add(chkCentroCosto);
            Controls.Add(cboCentrosCostos);
            Controls.Add(chkProcesarInventario);
            Controls.Add(btnModificarTercero);
            Controls.Add(cboBodegas);
            Controls.Add(label14);
            Controls.Add(label11);
            Controls.Add(chkNumeracionManual);
            Controls.Add(btnDatosAdicionales);
            Controls.Add(txtICE);
            Controls.Add(label10);
            Controls.Add(txtSerie);
            Controls.Add(txtCodigoTercero);
            Controls.Add(label8);
            Controls.Add(txtExcentos);
            Controls.Add(lblExcentos);
            Controls.Add(txtReferencia);
            Controls.Add(lblReferencia);
            Controls.Add(txtConcepto);
            Controls.Add(label7);
            Controls.Add(txtNumero);
            Controls.Add(lblNumero);
            Controls.Add(pnlproductos);
            Controls.Add(txtPorcentajeDescuento);
            Controls.Add(txtNoGravados);
            Controls.Add(lblNoGravados);
            Controls.Add(txtGravados);
            Controls.Add(lblGravados);
            Controls.Add(txtSubtotal);
            Controls.Add(lblSubtotal);
            Controls.Add(txtDescuentos);
            Controls.Add(txtImpuesto);
            Controls.Add(txtMiscelaneos);
            Controls.Add(txtTotal);
            Controls.Add(lblDescuento);
            Controls.Add(label2);
            Controls.Add(label23);
            Controls.Add(label12);
            Controls.Add(txtNotas);
            Controls.Add(label1);
            Controls.Add(lblStatusGrid);
            Controls.Add(cboListasVenta);
            Controls.Add(txtIdentificacion);
            Controls.Add(txtNumeroGuiaRemision);
            Controls.Add(cboFormasPago);
            Controls.Add(label9);
            Controls.Add(CboDocumento);
            Controls.Add(txtCodigoVendedor);
            Controls.Add(btnBuscarVendedor);
            Controls.Add(txtNombreVendedor);
            Controls.Add(btnCalendario);
            Controls.Add(btnBuscarCliente);
            Controls.Add(cboPuntosEmision);
            Controls.Add(txtFechaEmision);
            Controls.Add(label5);
            Controls.Add(txtNombreCliente);
            Controls.Add(grdDetalle);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(label13);
            Controls.Add(label15);
            Controls.Add(label3);
            Controls.Add(lblFlagCliente);
            Controls.Add(mnuVenta);
            Icon = (global::Ixmezo.Winforms.Properties.Resources.iconoVt);
            MaximizeBox = true;
            Name = "frmEdicionVenta";
            TabText = "Factura";
            Text = "Factura";
            Activated += new System.EventHandler(frmEdicionVenta_Activated);
            Load += new System.EventHandler(frmEdicionVenta_Load);
            pnlproductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdProductos).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
            mnuVenta.ResumeLayout(false);
            mnuVenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
