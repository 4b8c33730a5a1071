namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionPreciosProductos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.cboLineasProductos = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboClasesProductos = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewCellNoFill();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostoPredeterminado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.chkTodos = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkMostrarPorcentajeUtilidad = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.cboAccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboOrigen = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboListasVenta = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnEjecutar = new Ixmezo.Winforms.Controles.Button();
            this.groupBox4 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtValor = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboTipo = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkCorregir = new Ixmezo.Winforms.Controles.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mantenimiento de Precios";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(314, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mantenimiento de precios de productos ingresados en el sistema.";
            // 
            // cboLineasProductos
            // 
            this.cboLineasProductos.AutoTab = false;
            this.cboLineasProductos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineasProductos.Enabled = false;
            this.cboLineasProductos.FormattingEnabled = true;
            this.cboLineasProductos.Location = new System.Drawing.Point(11, 22);
            this.cboLineasProductos.Name = "cboLineasProductos";
            this.cboLineasProductos.Size = new System.Drawing.Size(194, 21);
            this.cboLineasProductos.TabIndex = 8;
            this.cboLineasProductos.SelectionChangeCommitted += new System.EventHandler(this.cboLineasProductos_SelectedIndexChanged);
            // 
            // cboClasesProductos
            // 
            this.cboClasesProductos.AutoTab = false;
            this.cboClasesProductos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClasesProductos.Enabled = false;
            this.cboClasesProductos.FormattingEnabled = true;
            this.cboClasesProductos.Location = new System.Drawing.Point(11, 23);
            this.cboClasesProductos.Name = "cboClasesProductos";
            this.cboClasesProductos.Size = new System.Drawing.Size(194, 21);
            this.cboClasesProductos.TabIndex = 9;
            this.cboClasesProductos.SelectionChangeCommitted += new System.EventHandler(this.cboClasesProductos_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtNombre);
            this.groupBox1.Controls.Add(this.rbtCodigo);
            this.groupBox1.Location = new System.Drawing.Point(589, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(189, 56);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordenar por:";
            // 
            // rbtNombre
            // 
            this.rbtNombre.AutoSize = true;
            this.rbtNombre.Checked = true;
            this.rbtNombre.Location = new System.Drawing.Point(96, 27);
            this.rbtNombre.Name = "rbtNombre";
            this.rbtNombre.Size = new System.Drawing.Size(81, 17);
            this.rbtNombre.TabIndex = 1;
            this.rbtNombre.TabStop = true;
            this.rbtNombre.Text = "Descipción:";
            this.rbtNombre.UseVisualStyleBackColor = true;
            this.rbtNombre.CheckedChanged += new System.EventHandler(this.rbtNombre_CheckedChanged);
            // 
            // rbtCodigo
            // 
            this.rbtCodigo.AutoSize = true;
            this.rbtCodigo.Location = new System.Drawing.Point(23, 26);
            this.rbtCodigo.Name = "rbtCodigo";
            this.rbtCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbtCodigo.TabIndex = 0;
            this.rbtCodigo.Text = "Código";
            this.rbtCodigo.UseVisualStyleBackColor = true;
            this.rbtCodigo.CheckedChanged += new System.EventHandler(this.rbtCodigo_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboLineasProductos);
            this.groupBox2.Location = new System.Drawing.Point(15, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 57);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Línea";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboClasesProductos);
            this.groupBox3.Location = new System.Drawing.Point(236, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 57);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Clase";
            // 
            // cboBodegas
            // 
            this.cboBodegas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(659, 19);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(119, 21);
            this.cboBodegas.TabIndex = 44;
            this.cboBodegas.SelectionChangeCommitted += new System.EventHandler(this.cboBodegas_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(606, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidadMedida,
            this.grcCostoPredeterminado,
            this.grcCosto});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 114);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(790, 223);
            this.grdDetalle.TabIndex = 46;
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.FillWeight = 58.33775F;
            this.grcCodigoProducto.HeaderText = "Codigo";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 46;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.FillWeight = 182.3055F;
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 69;
            // 
            // grcNombreUnidadMedida
            // 
            this.grcNombreUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidadMedida.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcNombreUnidadMedida.FillWeight = 43.75331F;
            this.grcNombreUnidadMedida.HeaderText = "Unidad";
            this.grcNombreUnidadMedida.Name = "grcNombreUnidadMedida";
            this.grcNombreUnidadMedida.ReadOnly = true;
            this.grcNombreUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidadMedida.Width = 47;
            // 
            // grcCostoPredeterminado
            // 
            this.grcCostoPredeterminado.DataPropertyName = "Costo_Predeterminado";
            this.grcCostoPredeterminado.HeaderText = "Costo Predeterminado";
            this.grcCostoPredeterminado.Name = "grcCostoPredeterminado";
            this.grcCostoPredeterminado.ReadOnly = true;
            this.grcCostoPredeterminado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoPredeterminado.Width = 105;
            // 
            // grcCosto
            // 
            this.grcCosto.DataPropertyName = "Costo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N8";
            this.grcCosto.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcCosto.HeaderText = "Costo";
            this.grcCosto.Name = "grcCosto";
            this.grcCosto.ReadOnly = true;
            this.grcCosto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCosto.Width = 40;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(698, 406);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 53;
            this.btnGenerar.Text = "&Consultar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // chkTodos
            // 
            this.chkTodos.Checked = true;
            this.chkTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodos.Location = new System.Drawing.Point(457, 65);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(126, 32);
            this.chkTodos.TabIndex = 54;
            this.chkTodos.Text = "Todos los productos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // chkMostrarPorcentajeUtilidad
            // 
            this.chkMostrarPorcentajeUtilidad.AutoSize = true;
            this.chkMostrarPorcentajeUtilidad.Location = new System.Drawing.Point(452, 25);
            this.chkMostrarPorcentajeUtilidad.Name = "chkMostrarPorcentajeUtilidad";
            this.chkMostrarPorcentajeUtilidad.Size = new System.Drawing.Size(125, 17);
            this.chkMostrarPorcentajeUtilidad.TabIndex = 55;
            this.chkMostrarPorcentajeUtilidad.Text = "Mostrar % de Utilidad";
            this.chkMostrarPorcentajeUtilidad.UseVisualStyleBackColor = true;
            this.chkMostrarPorcentajeUtilidad.CheckedChanged += new System.EventHandler(this.chkMostrarPorcentajeUtilidad_CheckedChanged);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(12, 406);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 56;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // cboAccion
            // 
            this.cboAccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboAccion.AutoTab = false;
            this.cboAccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccion.FormattingEnabled = true;
            this.cboAccion.Items.AddRange(new object[] {
            "Asignar",
            "Aumentar",
            "Disminuir"});
            this.cboAccion.Location = new System.Drawing.Point(14, 23);
            this.cboAccion.Name = "cboAccion";
            this.cboAccion.Size = new System.Drawing.Size(107, 21);
            this.cboAccion.TabIndex = 57;
            this.cboAccion.SelectedIndexChanged += new System.EventHandler(this.cboAccion_SelectedIndexChanged);
            // 
            // cboOrigen
            // 
            this.cboOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboOrigen.AutoTab = false;
            this.cboOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrigen.FormattingEnabled = true;
            this.cboOrigen.Items.AddRange(new object[] {
            "Utilidad",
            "Precio"});
            this.cboOrigen.Location = new System.Drawing.Point(127, 23);
            this.cboOrigen.Name = "cboOrigen";
            this.cboOrigen.Size = new System.Drawing.Size(94, 21);
            this.cboOrigen.TabIndex = 58;
            // 
            // cboListasVenta
            // 
            this.cboListasVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboListasVenta.AutoTab = false;
            this.cboListasVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListasVenta.FormattingEnabled = true;
            this.cboListasVenta.Location = new System.Drawing.Point(313, 23);
            this.cboListasVenta.Name = "cboListasVenta";
            this.cboListasVenta.Size = new System.Drawing.Size(64, 21);
            this.cboListasVenta.TabIndex = 59;
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEjecutar.Location = new System.Drawing.Point(452, 21);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(80, 25);
            this.btnEjecutar.TabIndex = 60;
            this.btnEjecutar.Text = "&Ejecutar";
            this.btnEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEjecutar.UseVisualStyleBackColor = true;
            this.btnEjecutar.Click += new System.EventHandler(this.btnEjecutar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.txtValor);
            this.groupBox4.Controls.Add(this.cboOrigen);
            this.groupBox4.Controls.Add(this.btnEjecutar);
            this.groupBox4.Controls.Add(this.cboAccion);
            this.groupBox4.Controls.Add(this.cboListasVenta);
            this.groupBox4.Controls.Add(this.cboTipo);
            this.groupBox4.Location = new System.Drawing.Point(9, 344);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(769, 54);
            this.groupBox4.TabIndex = 61;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Herramientas";
            // 
            // txtValor
            // 
            this.txtValor.AllowNegative = true;
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtValor.AutoSelectText = true;
            this.txtValor.AutoTab = true;
            this.txtValor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtValor.EnterFocusColor = System.Drawing.Color.White;
            this.txtValor.LeaveFocusColor = System.Drawing.Color.White;
            this.txtValor.Location = new System.Drawing.Point(383, 24);
            this.txtValor.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValor.Name = "txtValor";
            this.txtValor.NumericPrecision = 50;
            this.txtValor.NumericScaleOnFocus = ((byte)(2));
            this.txtValor.NumericScaleOnLostFocus = ((byte)(2));
            this.txtValor.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValor.Size = new System.Drawing.Size(63, 20);
            this.txtValor.TabIndex = 61;
            this.txtValor.Text = "0.00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.ZeroIsValid = true;
            // 
            // cboTipo
            // 
            this.cboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTipo.AutoTab = false;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Items.AddRange(new object[] {
            "Porcentaje",
            "Valor"});
            this.cboTipo.Location = new System.Drawing.Point(227, 23);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(80, 21);
            this.cboTipo.TabIndex = 63;
            // 
            // chkCorregir
            // 
            this.chkCorregir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCorregir.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCorregir.Location = new System.Drawing.Point(520, 404);
            this.chkCorregir.Name = "chkCorregir";
            this.chkCorregir.Size = new System.Drawing.Size(172, 32);
            this.chkCorregir.TabIndex = 62;
            this.chkCorregir.Text = "Corregir registros de precios";
            this.chkCorregir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCorregir.UseVisualStyleBackColor = true;
            // 
            // frmEdicionPreciosProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.chkCorregir);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.chkTodos);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkMostrarPorcentajeUtilidad);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmEdicionPreciosProductos";
            this.TabText = "Mantenimiento de Precios";
            this.Text = "Mantenimiento de Precios";
            this.Load += new System.EventHandler(this.frmEdicionPreciosProductos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.RadioButton rbtNombre;
        private Ixmezo.Winforms.Controles.RadioButton rbtCodigo;
        private Ixmezo.Winforms.Controles.ComboBox cboClasesProductos;
        private Ixmezo.Winforms.Controles.ComboBox cboLineasProductos;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.DataGridViewCellNoFill grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.CheckBox chkTodos;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.CheckBox chkMostrarPorcentajeUtilidad;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidadMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoPredeterminado;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCosto;
        private Ixmezo.Winforms.Controles.ComboBox cboAccion;
        private Ixmezo.Winforms.Controles.ComboBox cboOrigen;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.Button btnEjecutar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox4;
        private Ixmezo.Winforms.Controles.NumericBox txtValor;
        private Ixmezo.Winforms.Controles.ComboBox cboTipo;
        private Ixmezo.Winforms.Controles.CheckBox chkCorregir;
    }
}
