namespace Ixmezo.Winforms.Remisiones
{
    partial class frmEdicionRemisionVenta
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionRemisionVenta));
            this.textBox1 = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidadVendidas = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidadRemitidas = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidadDisponible = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumeroBultos = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerieVenta = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNumeroVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarDocumento = new Ixmezo.Winforms.Controles.Button();
            this.cboDocumento = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkVenta = new Ixmezo.Winforms.Controles.CheckBox();
            this.documentoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtBodega = new Ixmezo.Winforms.Controles.TextBox();
            this.cboNovedades = new Ixmezo.Winforms.Controles.ComboBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtPuntoLlegada = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtPuntoPartida = new Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaFinTraslado = new Ixmezo.Winforms.Controles.DateBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaInicioTraslado = new Ixmezo.Winforms.Controles.DateBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnAgregarTranportista = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscaTransportista = new Ixmezo.Winforms.Controles.Button();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.txtPlacaTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtDireccionTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.groupBox4 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnBuscarDestinatario = new Ixmezo.Winforms.Controles.Button();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtDireccionDestinatario = new Ixmezo.Winforms.Controles.TextBox();
            this.txtIdentificacionDestinatario = new Ixmezo.Winforms.Controles.TextBox();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreDestinatario = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.toolStripMenuItem1 = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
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
            this.textBox1.Location = new System.Drawing.Point(-1, 414);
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
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidadMedida,
            this.grcCantidadVendidas,
            this.grcCantidadRemitidas,
            this.grcCantidadDisponible,
            this.grcCantidad,
            this.grcNumeroBultos});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 302);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(790, 113);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.FillWeight = 70F;
            this.grcCodigoProducto.HeaderText = "Código";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.FillWeight = 250F;
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.grcNombreUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidadVendidas
            // 
            this.grcCantidadVendidas.DataPropertyName = "CantidadVendidas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcCantidadVendidas.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidadVendidas.FillWeight = 70F;
            this.grcCantidadVendidas.HeaderText = "Cantidad Vendidas";
            this.grcCantidadVendidas.Name = "grcCantidadVendidas";
            this.grcCantidadVendidas.ReadOnly = true;
            this.grcCantidadVendidas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidadRemitidas
            // 
            this.grcCantidadRemitidas.DataPropertyName = "CantidadRemitidas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcCantidadRemitidas.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCantidadRemitidas.FillWeight = 70F;
            this.grcCantidadRemitidas.HeaderText = "Cantidad Remitidas";
            this.grcCantidadRemitidas.Name = "grcCantidadRemitidas";
            this.grcCantidadRemitidas.ReadOnly = true;
            this.grcCantidadRemitidas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidadDisponible
            // 
            this.grcCantidadDisponible.DataPropertyName = "CantidadDisponible";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcCantidadDisponible.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcCantidadDisponible.FillWeight = 70F;
            this.grcCantidadDisponible.HeaderText = "Cantidad Disponibles";
            this.grcCantidadDisponible.Name = "grcCantidadDisponible";
            this.grcCantidadDisponible.ReadOnly = true;
            this.grcCantidadDisponible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N2";
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumeroBultos
            // 
            this.grcNumeroBultos.DataPropertyName = "NumeroBultos";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            this.grcNumeroBultos.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcNumeroBultos.FillWeight = 70F;
            this.grcNumeroBultos.HeaderText = "Cartón";
            this.grcNumeroBultos.Name = "grcNumeroBultos";
            this.grcNumeroBultos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnModificarTercero);
            this.groupBox1.Controls.Add(this.btnCalendario);
            this.groupBox1.Controls.Add(this.txtFechaEmision);
            this.groupBox1.Controls.Add(this.chkNumeracionManual);
            this.groupBox1.Controls.Add(this.cboPuntosEmision);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtSerie);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtIdentificacion);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtNombreTercero);
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(12, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Guía de Remisión";
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarTercero.Location = new System.Drawing.Point(733, 23);
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Size = new System.Drawing.Size(25, 25);
            this.btnModificarTercero.TabIndex = 118;
            this.btnModificarTercero.Text = "...";
            this.btnModificarTercero.UseVisualStyleBackColor = true;
            this.btnModificarTercero.Click += new System.EventHandler(this.btnModificarTercero_Click);
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(418, 25);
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
            this.txtFechaEmision.Location = new System.Drawing.Point(336, 26);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 325;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(316, 30);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 324;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(86, 25);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(98, 21);
            this.cboPuntosEmision.TabIndex = 316;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(12, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 317;
            this.label23.Text = "Pto. Emisión:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(189, 9);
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
            this.txtSerie.Location = new System.Drawing.Point(188, 26);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 200;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(447, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 90;
            this.label3.Text = "RUC/CI:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BackColor = System.Drawing.SystemColors.Info;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(447, 27);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(126, 20);
            this.txtIdentificacion.TabIndex = 2;
            this.txtIdentificacion.TextChanged += new System.EventHandler(this.txtRegistroTributario_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(337, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(579, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "Cliente:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreTercero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTercero.ForeColor = System.Drawing.Color.Black;
            this.txtNombreTercero.Location = new System.Drawing.Point(579, 27);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.ReadOnly = true;
            this.txtNombreTercero.Size = new System.Drawing.Size(150, 20);
            this.txtNombreTercero.TabIndex = 3;
            this.txtNombreTercero.TextChanged += new System.EventHandler(this.txtNombreCliente_TextChanged);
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
            this.txtNumero.Location = new System.Drawing.Point(240, 26);
            this.txtNumero.Monto = 0;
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
            this.label7.Location = new System.Drawing.Point(240, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Número:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerieVenta
            // 
            this.txtSerieVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieVenta.AutoSelectText = true;
            this.txtSerieVenta.AutoTab = true;
            this.txtSerieVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieVenta.Location = new System.Drawing.Point(625, 9);
            this.txtSerieVenta.Mask = "000000";
            this.txtSerieVenta.Name = "txtSerieVenta";
            this.txtSerieVenta.Size = new System.Drawing.Size(50, 20);
            this.txtSerieVenta.TabIndex = 326;
            this.txtSerieVenta.Text = "001001";
            this.txtSerieVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumeroVenta
            // 
            this.txtNumeroVenta.AcceptsReturn = true;
            this.txtNumeroVenta.AllowNegative = true;
            this.txtNumeroVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroVenta.AutoSelectText = true;
            this.txtNumeroVenta.AutoTab = false;
            this.txtNumeroVenta.BackColor = System.Drawing.Color.White;
            this.txtNumeroVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroVenta.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroVenta.Location = new System.Drawing.Point(678, 9);
            this.txtNumeroVenta.MaxLength = 9;
            this.txtNumeroVenta.Monto = 0;
            this.txtNumeroVenta.Name = "txtNumeroVenta";
            this.txtNumeroVenta.NumericPrecision = 50;
            this.txtNumeroVenta.NumericScaleOnFocus = 0;
            this.txtNumeroVenta.NumericScaleOnLostFocus = 0;
            this.txtNumeroVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroVenta.Size = new System.Drawing.Size(71, 20);
            this.txtNumeroVenta.TabIndex = 327;
            this.txtNumeroVenta.Text = "0";
            this.txtNumeroVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroVenta.ZeroIsValid = true;
            this.txtNumeroVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroVenta_KeyDown);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(551, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 13);
            this.label21.TabIndex = 328;
            this.label21.Text = "Venta No.:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(275, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 13);
            this.label18.TabIndex = 93;
            this.label18.Text = "Documento de Venta:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarDocumento
            // 
            this.btnBuscarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarDocumento.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarDocumento.Location = new System.Drawing.Point(753, 7);
            this.btnBuscarDocumento.Name = "btnBuscarDocumento";
            this.btnBuscarDocumento.Size = new System.Drawing.Size(25, 23);
            this.btnBuscarDocumento.TabIndex = 92;
            this.btnBuscarDocumento.TabStop = false;
            this.btnBuscarDocumento.UseVisualStyleBackColor = true;
            this.btnBuscarDocumento.Click += new System.EventHandler(this.btnBuscarDocumento_Click);
            // 
            // cboDocumento
            // 
            this.cboDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDocumento.AutoTab = false;
            this.cboDocumento.BackColor = System.Drawing.Color.White;
            this.cboDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumento.ForeColor = System.Drawing.Color.Black;
            this.cboDocumento.FormattingEnabled = true;
            this.cboDocumento.Items.AddRange(new object[] {
            "Factura",
            "Nota de Venta"});
            this.cboDocumento.Location = new System.Drawing.Point(391, 9);
            this.cboDocumento.Name = "cboDocumento";
            this.cboDocumento.Size = new System.Drawing.Size(154, 21);
            this.cboDocumento.TabIndex = 2;
            this.cboDocumento.TabStop = false;
            // 
            // chkVenta
            // 
            this.chkVenta.Checked = true;
            this.chkVenta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVenta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkVenta.Location = new System.Drawing.Point(232, 12);
            this.chkVenta.Name = "chkVenta";
            this.chkVenta.Size = new System.Drawing.Size(143, 20);
            this.chkVenta.TabIndex = 91;
            this.chkVenta.Text = "Documento de Venta";
            this.chkVenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkVenta.UseVisualStyleBackColor = true;
            this.chkVenta.Visible = false;
            this.chkVenta.CheckedChanged += new System.EventHandler(this.chkVenta_CheckedChanged);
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
            this.groupBox2.Controls.Add(this.txtBodega);
            this.groupBox2.Controls.Add(this.cboNovedades);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtPuntoLlegada);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtPuntoPartida);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtFechaFinTraslado);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtFechaInicioTraslado);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(11, 87);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 74);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Despacho";
            // 
            // txtBodega
            // 
            this.txtBodega.AcceptsReturn = true;
            this.txtBodega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBodega.AutoTab = true;
            this.txtBodega.BackColor = System.Drawing.Color.White;
            this.txtBodega.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtBodega.ForeColor = System.Drawing.Color.Black;
            this.txtBodega.Location = new System.Drawing.Point(608, 19);
            this.txtBodega.Name = "txtBodega";
            this.txtBodega.Size = new System.Drawing.Size(152, 20);
            this.txtBodega.TabIndex = 99;
            // 
            // cboNovedades
            // 
            this.cboNovedades.AutoTab = false;
            this.cboNovedades.BackColor = System.Drawing.Color.White;
            this.cboNovedades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNovedades.ForeColor = System.Drawing.Color.Black;
            this.cboNovedades.FormattingEnabled = true;
            this.cboNovedades.Items.AddRange(new object[] {
            "Factura",
            "Nota de Venta"});
            this.cboNovedades.Location = new System.Drawing.Point(285, 19);
            this.cboNovedades.Name = "cboNovedades";
            this.cboNovedades.Size = new System.Drawing.Size(264, 21);
            this.cboNovedades.TabIndex = 92;
            this.cboNovedades.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(555, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 98;
            this.label11.Text = "Bodega:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(468, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 97;
            this.label9.Text = "Punto de llegada:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPuntoLlegada
            // 
            this.txtPuntoLlegada.AcceptsReturn = true;
            this.txtPuntoLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPuntoLlegada.AutoTab = true;
            this.txtPuntoLlegada.BackColor = System.Drawing.Color.White;
            this.txtPuntoLlegada.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPuntoLlegada.ForeColor = System.Drawing.Color.Black;
            this.txtPuntoLlegada.Location = new System.Drawing.Point(559, 45);
            this.txtPuntoLlegada.Name = "txtPuntoLlegada";
            this.txtPuntoLlegada.Size = new System.Drawing.Size(201, 20);
            this.txtPuntoLlegada.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(194, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 95;
            this.label8.Text = "Punto de partida:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPuntoPartida
            // 
            this.txtPuntoPartida.AcceptsReturn = true;
            this.txtPuntoPartida.AutoTab = true;
            this.txtPuntoPartida.BackColor = System.Drawing.Color.White;
            this.txtPuntoPartida.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPuntoPartida.ForeColor = System.Drawing.Color.Black;
            this.txtPuntoPartida.Location = new System.Drawing.Point(285, 45);
            this.txtPuntoPartida.Name = "txtPuntoPartida";
            this.txtPuntoPartida.Size = new System.Drawing.Size(182, 20);
            this.txtPuntoPartida.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(200, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 93;
            this.label5.Text = "Motivo traslado:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaFinTraslado
            // 
            this.txtFechaFinTraslado.AutoSelectText = true;
            this.txtFechaFinTraslado.AutoTab = true;
            this.txtFechaFinTraslado.BackColor = System.Drawing.Color.White;
            this.txtFechaFinTraslado.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaFinTraslado.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaFinTraslado.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaFinTraslado.ForeColor = System.Drawing.Color.Black;
            this.txtFechaFinTraslado.Location = new System.Drawing.Point(117, 45);
            this.txtFechaFinTraslado.Mask = "00/00/0000";
            this.txtFechaFinTraslado.Name = "txtFechaFinTraslado";
            this.txtFechaFinTraslado.PromptChar = ' ';
            this.txtFechaFinTraslado.Size = new System.Drawing.Size(76, 21);
            this.txtFechaFinTraslado.TabIndex = 1;
            this.txtFechaFinTraslado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "Fecha fin traslado:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaInicioTraslado
            // 
            this.txtFechaInicioTraslado.AutoSelectText = true;
            this.txtFechaInicioTraslado.AutoTab = true;
            this.txtFechaInicioTraslado.BackColor = System.Drawing.Color.White;
            this.txtFechaInicioTraslado.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaInicioTraslado.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaInicioTraslado.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaInicioTraslado.ForeColor = System.Drawing.Color.Black;
            this.txtFechaInicioTraslado.Location = new System.Drawing.Point(117, 19);
            this.txtFechaInicioTraslado.Mask = "00/00/0000";
            this.txtFechaInicioTraslado.Name = "txtFechaInicioTraslado";
            this.txtFechaInicioTraslado.PromptChar = ' ';
            this.txtFechaInicioTraslado.Size = new System.Drawing.Size(76, 21);
            this.txtFechaInicioTraslado.TabIndex = 0;
            this.txtFechaInicioTraslado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Fecha inicio traslado:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnAgregarTranportista);
            this.groupBox3.Controls.Add(this.btnBuscaTransportista);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtPlacaTransportista);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtDireccionTransportista);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtIdentificacionTransportista);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtNombreTransportista);
            this.groupBox3.Location = new System.Drawing.Point(11, 229);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(767, 67);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Identificación del transportista";
            // 
            // btnAgregarTranportista
            // 
            this.btnAgregarTranportista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarTranportista.Location = new System.Drawing.Point(734, 32);
            this.btnAgregarTranportista.Name = "btnAgregarTranportista";
            this.btnAgregarTranportista.Size = new System.Drawing.Size(25, 25);
            this.btnAgregarTranportista.TabIndex = 117;
            this.btnAgregarTranportista.Text = "+";
            this.btnAgregarTranportista.UseVisualStyleBackColor = true;
            this.btnAgregarTranportista.Click += new System.EventHandler(this.btnAgregarTranportista_Click);
            // 
            // btnBuscaTransportista
            // 
            this.btnBuscaTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaTransportista.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTransportista.Location = new System.Drawing.Point(705, 32);
            this.btnBuscaTransportista.Name = "btnBuscaTransportista";
            this.btnBuscaTransportista.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaTransportista.TabIndex = 101;
            this.btnBuscaTransportista.TabStop = false;
            this.btnBuscaTransportista.UseVisualStyleBackColor = true;
            this.btnBuscaTransportista.Click += new System.EventHandler(this.btnBuscaTransportista_Click);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(619, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 98;
            this.label17.Text = "Placa:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlacaTransportista
            // 
            this.txtPlacaTransportista.AcceptsReturn = true;
            this.txtPlacaTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlacaTransportista.AutoTab = true;
            this.txtPlacaTransportista.BackColor = System.Drawing.Color.White;
            this.txtPlacaTransportista.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPlacaTransportista.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlacaTransportista.ForeColor = System.Drawing.Color.Black;
            this.txtPlacaTransportista.Location = new System.Drawing.Point(619, 36);
            this.txtPlacaTransportista.Name = "txtPlacaTransportista";
            this.txtPlacaTransportista.Size = new System.Drawing.Size(81, 20);
            this.txtPlacaTransportista.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(353, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 96;
            this.label13.Text = "Dirección:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDireccionTransportista
            // 
            this.txtDireccionTransportista.AcceptsReturn = true;
            this.txtDireccionTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccionTransportista.AutoTab = true;
            this.txtDireccionTransportista.BackColor = System.Drawing.Color.White;
            this.txtDireccionTransportista.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDireccionTransportista.ForeColor = System.Drawing.Color.Black;
            this.txtDireccionTransportista.Location = new System.Drawing.Point(353, 36);
            this.txtDireccionTransportista.Name = "txtDireccionTransportista";
            this.txtDireccionTransportista.Size = new System.Drawing.Size(260, 20);
            this.txtDireccionTransportista.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(11, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 94;
            this.label10.Text = "RUC/CI:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacionTransportista
            // 
            this.txtIdentificacionTransportista.AcceptsReturn = true;
            this.txtIdentificacionTransportista.AutoTab = true;
            this.txtIdentificacionTransportista.BackColor = System.Drawing.Color.White;
            this.txtIdentificacionTransportista.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacionTransportista.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacionTransportista.Location = new System.Drawing.Point(11, 36);
            this.txtIdentificacionTransportista.Name = "txtIdentificacionTransportista";
            this.txtIdentificacionTransportista.ReadOnly = true;
            this.txtIdentificacionTransportista.Size = new System.Drawing.Size(126, 20);
            this.txtIdentificacionTransportista.TabIndex = 0;
            this.txtIdentificacionTransportista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegistroTributarioTransportista_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(141, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 92;
            this.label12.Text = "Nombre:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreTransportista
            // 
            this.txtNombreTransportista.AcceptsReturn = true;
            this.txtNombreTransportista.AutoTab = true;
            this.txtNombreTransportista.BackColor = System.Drawing.Color.White;
            this.txtNombreTransportista.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTransportista.ForeColor = System.Drawing.Color.Black;
            this.txtNombreTransportista.Location = new System.Drawing.Point(142, 36);
            this.txtNombreTransportista.Name = "txtNombreTransportista";
            this.txtNombreTransportista.ReadOnly = true;
            this.txtNombreTransportista.Size = new System.Drawing.Size(205, 20);
            this.txtNombreTransportista.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnBuscarDestinatario);
            this.groupBox4.Controls.Add(this.chkVenta);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtDireccionDestinatario);
            this.groupBox4.Controls.Add(this.txtIdentificacionDestinatario);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtNombreDestinatario);
            this.groupBox4.Location = new System.Drawing.Point(12, 162);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(767, 67);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Identificación del destinatario";
            // 
            // btnBuscarDestinatario
            // 
            this.btnBuscarDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarDestinatario.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarDestinatario.Location = new System.Drawing.Point(733, 32);
            this.btnBuscarDestinatario.Name = "btnBuscarDestinatario";
            this.btnBuscarDestinatario.Size = new System.Drawing.Size(25, 25);
            this.btnBuscarDestinatario.TabIndex = 99;
            this.btnBuscarDestinatario.TabStop = false;
            this.btnBuscarDestinatario.UseVisualStyleBackColor = true;
            this.btnBuscarDestinatario.Click += new System.EventHandler(this.btnBuscarDestinatario_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(412, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 98;
            this.label14.Text = "Dirección:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(11, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 94;
            this.label15.Text = "RUC/CI:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDireccionDestinatario
            // 
            this.txtDireccionDestinatario.AcceptsReturn = true;
            this.txtDireccionDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccionDestinatario.AutoTab = true;
            this.txtDireccionDestinatario.BackColor = System.Drawing.SystemColors.Info;
            this.txtDireccionDestinatario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDireccionDestinatario.ForeColor = System.Drawing.Color.Black;
            this.txtDireccionDestinatario.Location = new System.Drawing.Point(412, 35);
            this.txtDireccionDestinatario.Name = "txtDireccionDestinatario";
            this.txtDireccionDestinatario.Size = new System.Drawing.Size(317, 20);
            this.txtDireccionDestinatario.TabIndex = 2;
            // 
            // txtIdentificacionDestinatario
            // 
            this.txtIdentificacionDestinatario.AcceptsReturn = true;
            this.txtIdentificacionDestinatario.AutoTab = true;
            this.txtIdentificacionDestinatario.BackColor = System.Drawing.SystemColors.Info;
            this.txtIdentificacionDestinatario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacionDestinatario.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacionDestinatario.Location = new System.Drawing.Point(11, 35);
            this.txtIdentificacionDestinatario.Name = "txtIdentificacionDestinatario";
            this.txtIdentificacionDestinatario.ReadOnly = true;
            this.txtIdentificacionDestinatario.Size = new System.Drawing.Size(126, 20);
            this.txtIdentificacionDestinatario.TabIndex = 0;
            this.txtIdentificacionDestinatario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegistroTributarioDestinatario_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(141, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 92;
            this.label16.Text = "Nombre:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreDestinatario
            // 
            this.txtNombreDestinatario.AcceptsReturn = true;
            this.txtNombreDestinatario.AutoTab = true;
            this.txtNombreDestinatario.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreDestinatario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreDestinatario.ForeColor = System.Drawing.Color.Black;
            this.txtNombreDestinatario.Location = new System.Drawing.Point(142, 35);
            this.txtNombreDestinatario.Name = "txtNombreDestinatario";
            this.txtNombreDestinatario.ReadOnly = true;
            this.txtNombreDestinatario.Size = new System.Drawing.Size(264, 20);
            this.txtNombreDestinatario.TabIndex = 1;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.Location = new System.Drawing.Point(45, 440);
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
            this.label19.Location = new System.Drawing.Point(1, 440);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 13);
            this.label19.TabIndex = 116;
            this.label19.Text = "Notas:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.MenuStrip.Location = new System.Drawing.Point(5, 5);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(778, 24);
            this.MenuStrip.TabIndex = 117;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripMenuItem1.MergeIndex = 0;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem1.Text = "&Guardar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // frmEdicionRemisionVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 486);
            this.Controls.Add(this.MenuStrip);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.txtSerieVenta);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtNumeroVenta);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnBuscarDocumento);
            this.Controls.Add(this.cboDocumento);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionRemisionVenta";
            this.TabText = "Guía de Remisión";
            this.Text = "Guía de Remisión";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiGuardar;
        private Ixmezo.Winforms.Controles.Button btnAgregarTranportista;
        private Ixmezo.Winforms.Controles.Label label19;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.Button btnBuscaTransportista;
        private Ixmezo.Winforms.Controles.Button btnBuscarDestinatario;
        private Ixmezo.Winforms.Controles.DataGridViewNoReadOnly grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnBuscarDocumento;
        private Ixmezo.Winforms.Controles.ComboBox cboNovedades;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.CheckBox chkVenta;
        public Ixmezo.Winforms.Controles.TextBox txtPlacaTransportista;
        private Ixmezo.Winforms.Controles.Label label17;
        public Ixmezo.Winforms.Controles.TextBox txtDireccionDestinatario;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumento;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        public Ixmezo.Winforms.Controles.TextBox txtDireccionTransportista;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacionTransportista;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTransportista;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacionDestinatario;
        public Ixmezo.Winforms.Controles.TextBox txtNombreDestinatario;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.GroupBox groupBox4;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        public Ixmezo.Winforms.Controles.TextBox txtPuntoPartida;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.TextBox txtPuntoLlegada;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.DateBox txtFechaInicioTraslado;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.DateBox txtFechaFinTraslado;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem documentoToolStripMenuItem;
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.TextBox textBox1;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.TextBox txtBodega;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem toolStripMenuItem1;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieVenta;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroVenta;
        private Ixmezo.Winforms.Controles.Label label21;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidadVendidas;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidadRemitidas;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidadDisponible;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumeroBultos;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
    }
}
