namespace Ixmezo.Winforms.Produccion
{
    partial class frmModificarPrecioUnitarioCompraCacao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscarCompras = new Ixmezo.Winforms.Controles.Button();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalleCompras = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCompraNumeroReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn61 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPorcentajeDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn63 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn64 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this._grcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.lblPrecioUnitario = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidadSeco = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtRecargo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotalDescuento = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotalNeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPorcentajeHumedad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCostoUnitario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.rbtIdentificacion = new System.Windows.Forms.RadioButton();
            this.rbtCodigo = new System.Windows.Forms.RadioButton();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.rbtOrdenProduccion = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkCantidadSeco = new System.Windows.Forms.CheckBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompras)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(905, 492);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(84, 23);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.TabStop = false;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(995, 492);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnBuscarCompras
            // 
            this.btnBuscarCompras.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarCompras.Location = new System.Drawing.Point(761, 16);
            this.btnBuscarCompras.Name = "btnBuscarCompras";
            this.btnBuscarCompras.Size = new System.Drawing.Size(123, 25);
            this.btnBuscarCompras.TabIndex = 1;
            this.btnBuscarCompras.Text = "Buscar Compras";
            this.btnBuscarCompras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscarCompras.UseVisualStyleBackColor = true;
            this.btnBuscarCompras.Click += new System.EventHandler(this.btnBuscarCompra_Click);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(205, 18);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(100, 20);
            this.txtIdentificacion.TabIndex = 0;
            this.txtIdentificacion.Enter += new System.EventHandler(this.txtIdentificacion_Enter);
            this.txtIdentificacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdentificacion_KeyPress);
            // 
            // grdDetalleCompras
            // 
            this.grdDetalleCompras.AllowUserToAddRows = false;
            this.grdDetalleCompras.AllowUserToDeleteRows = false;
            this.grdDetalleCompras.AllowUserToResizeColumns = false;
            this.grdDetalleCompras.AllowUserToResizeRows = false;
            this.grdDetalleCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleCompras.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleCompras.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleCompras.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleCompras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalleCompras.ColumnHeadersHeight = 35;
            this.grdDetalleCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleCompras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn56,
            this.grcCodigoTercero,
            this.grcIdentificacion,
            this.dataGridViewTextBoxColumn57,
            this.grcCompraNumeroReferencia,
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn62,
            this.grcPrecioUnitario,
            this.grcPorcentajeDescuento,
            this.grcDescuentoUnitario,
            this.dataGridViewTextBoxColumn63,
            this.grcSubtotal,
            this.grcSubtotalDescuento,
            this.dataGridViewTextBoxColumn64,
            this._grcPrecioUnitario,
            this._grcCostoUnitario,
            this._grcTotal,
            this.grcSeleccionado});
            this.grdDetalleCompras.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleCompras.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleCompras.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleCompras.Location = new System.Drawing.Point(0, 63);
            this.grdDetalleCompras.MultiSelect = false;
            this.grdDetalleCompras.Name = "grdDetalleCompras";
            this.grdDetalleCompras.RowHeadersVisible = false;
            this.grdDetalleCompras.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleCompras.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleCompras.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleCompras.ShowCellToolTips = false;
            this.grdDetalleCompras.Size = new System.Drawing.Size(1079, 408);
            this.grdDetalleCompras.TabIndex = 2;
            this.grdDetalleCompras.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleCompras_CellContentClick);
            this.grdDetalleCompras.SelectionChanged += new System.EventHandler(this.grdDetalleCompras_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle2.Format = "d";
            this.dataGridViewTextBoxColumn56.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn56.HeaderText = "Fecha Emisión";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            this.dataGridViewTextBoxColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn56.Width = 74;
            // 
            // grcCodigoTercero
            // 
            this.grcCodigoTercero.DataPropertyName = "CodigoTercero";
            this.grcCodigoTercero.HeaderText = "Código";
            this.grcCodigoTercero.Name = "grcCodigoTercero";
            this.grcCodigoTercero.Width = 65;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacion.HeaderText = "RUC/CI";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.Width = 70;
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.DataPropertyName = "SerieNumero";
            this.dataGridViewTextBoxColumn57.HeaderText = "Compra Número";
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn57.Width = 80;
            // 
            // grcCompraNumeroReferencia
            // 
            this.grcCompraNumeroReferencia.DataPropertyName = "SerieNumeroReferencia";
            this.grcCompraNumeroReferencia.HeaderText = "Compra Referencia";
            this.grcCompraNumeroReferencia.Name = "grcCompraNumeroReferencia";
            this.grcCompraNumeroReferencia.Width = 113;
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.DataPropertyName = "Cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn61.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn61.FillWeight = 70F;
            this.dataGridViewTextBoxColumn61.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn61.Width = 55;
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.DataPropertyName = "CantidadOptima";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N8";
            this.dataGridViewTextBoxColumn62.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn62.HeaderText = "Cantidad Optima";
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            this.dataGridViewTextBoxColumn62.Width = 101;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N8";
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.Width = 93;
            // 
            // grcPorcentajeDescuento
            // 
            this.grcPorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N8";
            this.grcPorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcPorcentajeDescuento.HeaderText = "% Descuento";
            this.grcPorcentajeDescuento.Name = "grcPorcentajeDescuento";
            this.grcPorcentajeDescuento.Width = 87;
            // 
            // grcDescuentoUnitario
            // 
            this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N8";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcDescuentoUnitario.HeaderText = "Descuento Unitario";
            this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
            this.grcDescuentoUnitario.Width = 113;
            // 
            // dataGridViewTextBoxColumn63
            // 
            this.dataGridViewTextBoxColumn63.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N8";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn63.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn63.FillWeight = 70F;
            this.dataGridViewTextBoxColumn63.HeaderText = "Costo Unitario";
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            this.dataGridViewTextBoxColumn63.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn63.Width = 71;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.Width = 71;
            // 
            // grcSubtotalDescuento
            // 
            this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
            this.grcSubtotalDescuento.Width = 115;
            // 
            // dataGridViewTextBoxColumn64
            // 
            this.dataGridViewTextBoxColumn64.DataPropertyName = "Total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn64.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn64.FillWeight = 70F;
            this.dataGridViewTextBoxColumn64.HeaderText = "Total";
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            this.dataGridViewTextBoxColumn64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn64.Width = 37;
            // 
            // _grcPrecioUnitario
            // 
            this._grcPrecioUnitario.DataPropertyName = "_PrecioUnitario";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.Format = "N8";
            this._grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle12;
            this._grcPrecioUnitario.HeaderText = "Precio Unitario";
            this._grcPrecioUnitario.Name = "_grcPrecioUnitario";
            this._grcPrecioUnitario.Visible = false;
            this._grcPrecioUnitario.Width = 93;
            // 
            // _grcCostoUnitario
            // 
            this._grcCostoUnitario.DataPropertyName = "_CostoUnitario";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this._grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle13;
            this._grcCostoUnitario.HeaderText = "Costo Unitario";
            this._grcCostoUnitario.Name = "_grcCostoUnitario";
            this._grcCostoUnitario.Visible = false;
            this._grcCostoUnitario.Width = 90;
            // 
            // _grcTotal
            // 
            this._grcTotal.DataPropertyName = "_Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.Format = "N2";
            this._grcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this._grcTotal.HeaderText = "Total";
            this._grcTotal.Name = "_grcTotal";
            this._grcTotal.Visible = false;
            this._grcTotal.Width = 56;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPrecioUnitario.AutoSize = true;
            this.lblPrecioUnitario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioUnitario.Location = new System.Drawing.Point(11, 475);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(91, 13);
            this.lblPrecioUnitario.TabIndex = 343;
            this.lblPrecioUnitario.Text = "Costo Unitario:";
            this.lblPrecioUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCantidadSeco
            // 
            this.txtCantidadSeco.AcceptsReturn = true;
            this.txtCantidadSeco.AllowNegative = true;
            this.txtCantidadSeco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCantidadSeco.AutoSelectText = true;
            this.txtCantidadSeco.AutoTab = false;
            this.txtCantidadSeco.BackColor = System.Drawing.Color.White;
            this.txtCantidadSeco.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidadSeco.Enabled = false;
            this.txtCantidadSeco.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidadSeco.ForeColor = System.Drawing.Color.Black;
            this.txtCantidadSeco.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidadSeco.Location = new System.Drawing.Point(198, 492);
            this.txtCantidadSeco.MaxLength = 18;
            this.txtCantidadSeco.Monto = new decimal(new int[] {
            0,
            0,
            0,
            524288});
            this.txtCantidadSeco.Name = "txtCantidadSeco";
            this.txtCantidadSeco.NumericPrecision = 50;
            this.txtCantidadSeco.NumericScaleOnFocus = 8;
            this.txtCantidadSeco.NumericScaleOnLostFocus = 8;
            this.txtCantidadSeco.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidadSeco.Size = new System.Drawing.Size(93, 20);
            this.txtCantidadSeco.TabIndex = 342;
            this.txtCantidadSeco.Text = "0.00000000";
            this.txtCantidadSeco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadSeco.ZeroIsValid = true;
            this.txtCantidadSeco.NumericValueChanged += new System.EventHandler(this.txtCantidadSeco_NumericValueChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptsReturn = true;
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = false;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.Enabled = false;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(531, 492);
            this.txtTotal.MaxLength = 9;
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
            this.txtTotal.Size = new System.Drawing.Size(72, 20);
            this.txtTotal.TabIndex = 349;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(296, 476);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 350;
            this.label3.Text = "Subtotal:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(608, 476);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 352;
            this.label5.Text = "Premio:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRecargo
            // 
            this.txtRecargo.AcceptsReturn = true;
            this.txtRecargo.AllowNegative = true;
            this.txtRecargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRecargo.AutoSelectText = true;
            this.txtRecargo.AutoTab = false;
            this.txtRecargo.BackColor = System.Drawing.Color.White;
            this.txtRecargo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtRecargo.EnterFocusColor = System.Drawing.Color.White;
            this.txtRecargo.ForeColor = System.Drawing.Color.Black;
            this.txtRecargo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtRecargo.Location = new System.Drawing.Point(609, 492);
            this.txtRecargo.MaxLength = 9;
            this.txtRecargo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtRecargo.Name = "txtRecargo";
            this.txtRecargo.NumericPrecision = 50;
            this.txtRecargo.NumericScaleOnFocus = 2;
            this.txtRecargo.NumericScaleOnLostFocus = 2;
            this.txtRecargo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRecargo.Size = new System.Drawing.Size(72, 20);
            this.txtRecargo.TabIndex = 351;
            this.txtRecargo.Text = "0.00";
            this.txtRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecargo.ZeroIsValid = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(372, 476);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 354;
            this.label6.Text = "Sub/Dscto:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotalDescuento
            // 
            this.txtSubtotalDescuento.AcceptsReturn = true;
            this.txtSubtotalDescuento.AllowNegative = true;
            this.txtSubtotalDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSubtotalDescuento.AutoSelectText = true;
            this.txtSubtotalDescuento.AutoTab = false;
            this.txtSubtotalDescuento.BackColor = System.Drawing.Color.White;
            this.txtSubtotalDescuento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSubtotalDescuento.Enabled = false;
            this.txtSubtotalDescuento.EnterFocusColor = System.Drawing.Color.White;
            this.txtSubtotalDescuento.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotalDescuento.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSubtotalDescuento.Location = new System.Drawing.Point(375, 492);
            this.txtSubtotalDescuento.MaxLength = 9;
            this.txtSubtotalDescuento.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSubtotalDescuento.Name = "txtSubtotalDescuento";
            this.txtSubtotalDescuento.NumericPrecision = 50;
            this.txtSubtotalDescuento.NumericScaleOnFocus = 2;
            this.txtSubtotalDescuento.NumericScaleOnLostFocus = 2;
            this.txtSubtotalDescuento.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSubtotalDescuento.Size = new System.Drawing.Size(72, 20);
            this.txtSubtotalDescuento.TabIndex = 353;
            this.txtSubtotalDescuento.Text = "0.00";
            this.txtSubtotalDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotalDescuento.ZeroIsValid = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(528, 476);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 356;
            this.label7.Text = "Total:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AcceptsReturn = true;
            this.txtSubtotal.AllowNegative = true;
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSubtotal.AutoSelectText = true;
            this.txtSubtotal.AutoTab = false;
            this.txtSubtotal.BackColor = System.Drawing.Color.White;
            this.txtSubtotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSubtotal.Enabled = false;
            this.txtSubtotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSubtotal.Location = new System.Drawing.Point(297, 492);
            this.txtSubtotal.MaxLength = 9;
            this.txtSubtotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.NumericPrecision = 50;
            this.txtSubtotal.NumericScaleOnFocus = 2;
            this.txtSubtotal.NumericScaleOnLostFocus = 2;
            this.txtSubtotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSubtotal.Size = new System.Drawing.Size(72, 20);
            this.txtSubtotal.TabIndex = 355;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.ZeroIsValid = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(450, 476);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 358;
            this.label8.Text = "Sub/Neto:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotalNeto
            // 
            this.txtSubtotalNeto.AcceptsReturn = true;
            this.txtSubtotalNeto.AllowNegative = true;
            this.txtSubtotalNeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSubtotalNeto.AutoSelectText = true;
            this.txtSubtotalNeto.AutoTab = false;
            this.txtSubtotalNeto.BackColor = System.Drawing.Color.White;
            this.txtSubtotalNeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSubtotalNeto.Enabled = false;
            this.txtSubtotalNeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtSubtotalNeto.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotalNeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSubtotalNeto.Location = new System.Drawing.Point(453, 492);
            this.txtSubtotalNeto.MaxLength = 9;
            this.txtSubtotalNeto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSubtotalNeto.Name = "txtSubtotalNeto";
            this.txtSubtotalNeto.NumericPrecision = 50;
            this.txtSubtotalNeto.NumericScaleOnFocus = 2;
            this.txtSubtotalNeto.NumericScaleOnLostFocus = 2;
            this.txtSubtotalNeto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSubtotalNeto.Size = new System.Drawing.Size(72, 20);
            this.txtSubtotalNeto.TabIndex = 357;
            this.txtSubtotalNeto.Text = "0.00";
            this.txtSubtotalNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotalNeto.ZeroIsValid = true;
            // 
            // txtPorcentajeHumedad
            // 
            this.txtPorcentajeHumedad.AcceptsReturn = true;
            this.txtPorcentajeHumedad.AllowNegative = true;
            this.txtPorcentajeHumedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPorcentajeHumedad.AutoSelectText = true;
            this.txtPorcentajeHumedad.AutoTab = false;
            this.txtPorcentajeHumedad.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeHumedad.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPorcentajeHumedad.Enabled = false;
            this.txtPorcentajeHumedad.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeHumedad.ForeColor = System.Drawing.Color.Black;
            this.txtPorcentajeHumedad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeHumedad.Location = new System.Drawing.Point(123, 492);
            this.txtPorcentajeHumedad.MaxLength = 9;
            this.txtPorcentajeHumedad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentajeHumedad.Name = "txtPorcentajeHumedad";
            this.txtPorcentajeHumedad.NumericPrecision = 50;
            this.txtPorcentajeHumedad.NumericScaleOnFocus = 2;
            this.txtPorcentajeHumedad.NumericScaleOnLostFocus = 2;
            this.txtPorcentajeHumedad.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPorcentajeHumedad.Size = new System.Drawing.Size(69, 20);
            this.txtPorcentajeHumedad.TabIndex = 359;
            this.txtPorcentajeHumedad.Text = "0.00";
            this.txtPorcentajeHumedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeHumedad.ZeroIsValid = true;
            this.txtPorcentajeHumedad.NumericValueChanged += new System.EventHandler(this.txtPorcentajeHumedad_NumericValueChanged);
            // 
            // txtCostoUnitario
            // 
            this.txtCostoUnitario.AcceptsReturn = true;
            this.txtCostoUnitario.AllowNegative = true;
            this.txtCostoUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCostoUnitario.AutoSelectText = true;
            this.txtCostoUnitario.AutoTab = false;
            this.txtCostoUnitario.BackColor = System.Drawing.Color.White;
            this.txtCostoUnitario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoUnitario.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtCostoUnitario.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoUnitario.Location = new System.Drawing.Point(14, 491);
            this.txtCostoUnitario.MaxLength = 18;
            this.txtCostoUnitario.Monto = new decimal(new int[] {
            0,
            0,
            0,
            524288});
            this.txtCostoUnitario.Name = "txtCostoUnitario";
            this.txtCostoUnitario.NumericPrecision = 50;
            this.txtCostoUnitario.NumericScaleOnFocus = 8;
            this.txtCostoUnitario.NumericScaleOnLostFocus = 8;
            this.txtCostoUnitario.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCostoUnitario.Size = new System.Drawing.Size(103, 20);
            this.txtCostoUnitario.TabIndex = 363;
            this.txtCostoUnitario.Text = "0.00000000";
            this.txtCostoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUnitario.ZeroIsValid = true;
            this.txtCostoUnitario.NumericValueChanged += new System.EventHandler(this.txtPrecioUnitario_NumericValueChanged);
            this.txtCostoUnitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecioUnitario_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(502, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 13);
            this.label10.TabIndex = 365;
            this.label10.Text = "Numero Referencia Compra:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroReferencia
            // 
            this.txtNumeroReferencia.AcceptsReturn = true;
            this.txtNumeroReferencia.AutoTab = true;
            this.txtNumeroReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroReferencia.Location = new System.Drawing.Point(647, 19);
            this.txtNumeroReferencia.Name = "txtNumeroReferencia";
            this.txtNumeroReferencia.Size = new System.Drawing.Size(100, 20);
            this.txtNumeroReferencia.TabIndex = 3;
            this.txtNumeroReferencia.Enter += new System.EventHandler(this.txtNumeroReferencia_Enter);
            // 
            // rbtIdentificacion
            // 
            this.rbtIdentificacion.AutoSize = true;
            this.rbtIdentificacion.Location = new System.Drawing.Point(136, 19);
            this.rbtIdentificacion.Name = "rbtIdentificacion";
            this.rbtIdentificacion.Size = new System.Drawing.Size(66, 17);
            this.rbtIdentificacion.TabIndex = 1;
            this.rbtIdentificacion.TabStop = true;
            this.rbtIdentificacion.Text = "RUC/CI:";
            this.rbtIdentificacion.UseVisualStyleBackColor = true;
            // 
            // rbtCodigo
            // 
            this.rbtCodigo.AutoSize = true;
            this.rbtCodigo.Location = new System.Drawing.Point(321, 20);
            this.rbtCodigo.Name = "rbtCodigo";
            this.rbtCodigo.Size = new System.Drawing.Size(61, 17);
            this.rbtCodigo.TabIndex = 2;
            this.rbtCodigo.TabStop = true;
            this.rbtCodigo.Text = "Código:";
            this.rbtCodigo.UseVisualStyleBackColor = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AcceptsReturn = true;
            this.txtCodigo.AutoTab = true;
            this.txtCodigo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo.Location = new System.Drawing.Point(385, 18);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 368;
            this.txtCodigo.Enter += new System.EventHandler(this.txtCodigo_Enter);
            this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
            // 
            // rbtOrdenProduccion
            // 
            this.rbtOrdenProduccion.AutoSize = true;
            this.rbtOrdenProduccion.Checked = true;
            this.rbtOrdenProduccion.Location = new System.Drawing.Point(10, 19);
            this.rbtOrdenProduccion.Name = "rbtOrdenProduccion";
            this.rbtOrdenProduccion.Size = new System.Drawing.Size(111, 17);
            this.rbtOrdenProduccion.TabIndex = 0;
            this.rbtOrdenProduccion.TabStop = true;
            this.rbtOrdenProduccion.Text = "Orden Producción";
            this.rbtOrdenProduccion.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtOrdenProduccion);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.txtIdentificacion);
            this.groupBox1.Controls.Add(this.rbtCodigo);
            this.groupBox1.Controls.Add(this.txtNumeroReferencia);
            this.groupBox1.Controls.Add(this.rbtIdentificacion);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnBuscarCompras);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1062, 49);
            this.groupBox1.TabIndex = 370;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Consultar por";
            // 
            // chkCantidadSeco
            // 
            this.chkCantidadSeco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCantidadSeco.AutoSize = true;
            this.chkCantidadSeco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCantidadSeco.Location = new System.Drawing.Point(198, 474);
            this.chkCantidadSeco.Name = "chkCantidadSeco";
            this.chkCantidadSeco.Size = new System.Drawing.Size(80, 17);
            this.chkCantidadSeco.TabIndex = 371;
            this.chkCantidadSeco.Text = "Cantidad:";
            this.chkCantidadSeco.UseVisualStyleBackColor = true;
            this.chkCantidadSeco.CheckedChanged += new System.EventHandler(this.chkCantidad_CheckedChanged);
            this.chkCantidadSeco.Click += new System.EventHandler(this.chkCantidad_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(120, 475);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 372;
            this.label1.Text = "% Humedad";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModificarPrecioUnitarioCompraCacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(1078, 523);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkCantidadSeco);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtCostoUnitario);
            this.Controls.Add(this.txtPorcentajeHumedad);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSubtotalNeto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSubtotalDescuento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtRecargo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblPrecioUnitario);
            this.Controls.Add(this.txtCantidadSeco);
            this.Controls.Add(this.grdDetalleCompras);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.MaximizeBox = true;
            this.Name = "frmModificarPrecioUnitarioCompraCacao";
            this.Text = "Número de Lote de Compra";
            this.Load += new System.EventHandler(this.frmModificarPrecioUnitarioCompraCacao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompras)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnBuscarCompras;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleCompras;
        private Ixmezo.Winforms.Controles.Label lblPrecioUnitario;
        public Ixmezo.Winforms.Controles.NumericBox txtCantidadSeco;
        public Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.NumericBox txtRecargo;
        private Ixmezo.Winforms.Controles.Label label6;
        public Ixmezo.Winforms.Controles.NumericBox txtSubtotalDescuento;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.NumericBox txtSubtotal;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.NumericBox txtSubtotalNeto;
        public Ixmezo.Winforms.Controles.NumericBox txtPorcentajeHumedad;
        public Ixmezo.Winforms.Controles.NumericBox txtCostoUnitario;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroReferencia;
        private System.Windows.Forms.RadioButton rbtIdentificacion;
        private System.Windows.Forms.RadioButton rbtCodigo;
        public Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private System.Windows.Forms.RadioButton rbtOrdenProduccion;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCompraNumeroReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private System.Windows.Forms.DataGridViewTextBoxColumn _grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn _grcCostoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn _grcTotal;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private System.Windows.Forms.CheckBox chkCantidadSeco;
        private Ixmezo.Winforms.Controles.Label label1;
    }
}
