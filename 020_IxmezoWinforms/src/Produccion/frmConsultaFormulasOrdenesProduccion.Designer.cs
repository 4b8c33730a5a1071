namespace Ixmezo.Winforms.Produccion
{
    partial class frmConsultaFormulasOrdenesProduccion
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaFormulasOrdenesProduccion));
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaCreacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaRevision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtUtlimasUsadas = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorFechaRevision = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorFechaCreacion = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.chkFormularProductos = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboActiva = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblActiva = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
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
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaCreacion,
            this.grcFechaRevision,
            this.grcCodigo,
            this.grcNombre,
            this.grcCantidad,
            this.grcFactor,
            this.grcTotal});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(3, 58);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(635, 193);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // grcFechaCreacion
            // 
            this.grcFechaCreacion.DataPropertyName = "FechaCreacion";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaCreacion.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaCreacion.HeaderText = "Creación";
            this.grcFechaCreacion.Name = "grcFechaCreacion";
            this.grcFechaCreacion.ReadOnly = true;
            this.grcFechaCreacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaCreacion.Width = 55;
            // 
            // grcFechaRevision
            // 
            this.grcFechaRevision.DataPropertyName = "FechaRevision";
            dataGridViewCellStyle5.Format = "d";
            this.grcFechaRevision.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcFechaRevision.HeaderText = "Revisión";
            this.grcFechaRevision.Name = "grcFechaRevision";
            this.grcFechaRevision.ReadOnly = true;
            this.grcFechaRevision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaRevision.Width = 54;
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.FillWeight = 13.21858F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigo.Width = 46;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 116.9844F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombre.Width = 50;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.Width = 74;
            // 
            // grcFactor
            // 
            this.grcFactor.DataPropertyName = "Factor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcFactor.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcFactor.HeaderText = "Factor";
            this.grcFactor.Name = "grcFactor";
            this.grcFactor.ReadOnly = true;
            this.grcFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFactor.Width = 43;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Width = 56;
            // 
            // btnAceptar
            // 
            this.btnAceptar.ImagePadding = 2;
            this.btnAceptar.Location = new System.Drawing.Point(473, 258);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImagePadding = 2;
            this.btnCancelar.Location = new System.Drawing.Point(554, 258);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtUtlimasUsadas);
            this.groupBox1.Controls.Add(this.rbtOrdenCodigo);
            this.groupBox1.Controls.Add(this.rbtOrdenarPorFechaRevision);
            this.groupBox1.Controls.Add(this.rbtOrdenarPorFechaCreacion);
            this.groupBox1.Controls.Add(this.rbtOrdenarPorNombre);
            this.groupBox1.Location = new System.Drawing.Point(99, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 44);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordenar Por";
            // 
            // rbtUtlimasUsadas
            // 
            this.rbtUtlimasUsadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtUtlimasUsadas.AutoSize = true;
            this.rbtUtlimasUsadas.Checked = true;
            this.rbtUtlimasUsadas.Location = new System.Drawing.Point(418, 17);
            this.rbtUtlimasUsadas.Name = "rbtUtlimasUsadas";
            this.rbtUtlimasUsadas.Size = new System.Drawing.Size(98, 17);
            this.rbtUtlimasUsadas.TabIndex = 4;
            this.rbtUtlimasUsadas.TabStop = true;
            this.rbtUtlimasUsadas.Text = "Últimas Usadas";
            this.rbtUtlimasUsadas.UseVisualStyleBackColor = true;
            this.rbtUtlimasUsadas.CheckedChanged += new System.EventHandler(this.rbtUtlimasUsadas_CheckedChanged);
            // 
            // rbtOrdenCodigo
            // 
            this.rbtOrdenCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenCodigo.AutoSize = true;
            this.rbtOrdenCodigo.Location = new System.Drawing.Point(26, 17);
            this.rbtOrdenCodigo.Name = "rbtOrdenCodigo";
            this.rbtOrdenCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbtOrdenCodigo.TabIndex = 0;
            this.rbtOrdenCodigo.Text = "Código";
            this.rbtOrdenCodigo.UseVisualStyleBackColor = true;
            this.rbtOrdenCodigo.CheckedChanged += new System.EventHandler(this.rbtOrdenCodigo_CheckedChanged);
            // 
            // rbtOrdenarPorFechaRevision
            // 
            this.rbtOrdenarPorFechaRevision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenarPorFechaRevision.AutoSize = true;
            this.rbtOrdenarPorFechaRevision.Location = new System.Drawing.Point(294, 17);
            this.rbtOrdenarPorFechaRevision.Name = "rbtOrdenarPorFechaRevision";
            this.rbtOrdenarPorFechaRevision.Size = new System.Drawing.Size(99, 17);
            this.rbtOrdenarPorFechaRevision.TabIndex = 3;
            this.rbtOrdenarPorFechaRevision.Text = "Fecha Revisión";
            this.rbtOrdenarPorFechaRevision.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorFechaRevision.Click += new System.EventHandler(this.rbtOrdenarPorFechaRevision_CheckedChanged);
            // 
            // rbtOrdenarPorFechaCreacion
            // 
            this.rbtOrdenarPorFechaCreacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenarPorFechaCreacion.AutoSize = true;
            this.rbtOrdenarPorFechaCreacion.Location = new System.Drawing.Point(177, 17);
            this.rbtOrdenarPorFechaCreacion.Name = "rbtOrdenarPorFechaCreacion";
            this.rbtOrdenarPorFechaCreacion.Size = new System.Drawing.Size(100, 17);
            this.rbtOrdenarPorFechaCreacion.TabIndex = 2;
            this.rbtOrdenarPorFechaCreacion.Text = "Fecha Creación";
            this.rbtOrdenarPorFechaCreacion.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorFechaCreacion.Click += new System.EventHandler(this.rbtOrdenarPorFechaCreacion_CheckedChanged);
            // 
            // rbtOrdenarPorNombre
            // 
            this.rbtOrdenarPorNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenarPorNombre.AutoSize = true;
            this.rbtOrdenarPorNombre.Location = new System.Drawing.Point(100, 17);
            this.rbtOrdenarPorNombre.Name = "rbtOrdenarPorNombre";
            this.rbtOrdenarPorNombre.Size = new System.Drawing.Size(62, 17);
            this.rbtOrdenarPorNombre.TabIndex = 1;
            this.rbtOrdenarPorNombre.Text = "Nombre";
            this.rbtOrdenarPorNombre.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorNombre.CheckedChanged += new System.EventHandler(this.rbtOrdenarPorNombre_CheckedChanged);
            // 
            // chkFormularProductos
            // 
            this.chkFormularProductos.AutoSize = true;
            this.chkFormularProductos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFormularProductos.ForeColor = System.Drawing.Color.Black;
            this.chkFormularProductos.Location = new System.Drawing.Point(8, 262);
            this.chkFormularProductos.Name = "chkFormularProductos";
            this.chkFormularProductos.Size = new System.Drawing.Size(329, 17);
            this.chkFormularProductos.TabIndex = 21;
            this.chkFormularProductos.Text = "Consultar únicamenter fórmulas asignadas al producto terminado";
            this.chkFormularProductos.UseVisualStyleBackColor = true;
            this.chkFormularProductos.CheckedChanged += new System.EventHandler(this.chkFormularProductos_CheckedChanged);
            // 
            // cboActiva
            // 
            this.cboActiva.AutoTab = false;
            this.cboActiva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActiva.ForeColor = System.Drawing.Color.Black;
            this.cboActiva.FormattingEnabled = true;
            this.cboActiva.Location = new System.Drawing.Point(53, 29);
            this.cboActiva.Name = "cboActiva";
            this.cboActiva.Size = new System.Drawing.Size(40, 21);
            this.cboActiva.TabIndex = 301;
            this.cboActiva.TabStop = false;
            this.cboActiva.SelectedIndexChanged += new System.EventHandler(this.cboActiva_SelectedIndexChanged);
            // 
            // lblActiva
            // 
            this.lblActiva.AutoSize = true;
            this.lblActiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiva.Location = new System.Drawing.Point(8, 33);
            this.lblActiva.Name = "lblActiva";
            this.lblActiva.Size = new System.Drawing.Size(40, 13);
            this.lblActiva.TabIndex = 300;
            this.lblActiva.Text = "Activa:";
            this.lblActiva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConsultaFormulasOrdenesProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 287);
            this.Controls.Add(this.cboActiva);
            this.Controls.Add(this.lblActiva);
            this.Controls.Add(this.chkFormularProductos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaFormulasOrdenesProduccion";
            this.Text = "Fórmulas";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaCreacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaRevision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenCodigo;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenarPorFechaRevision;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenarPorFechaCreacion;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenarPorNombre;
        private Ixmezo.Winforms.Controles.RadioButton rbtUtlimasUsadas;
        private Ixmezo.Winforms.Controles.CheckBox chkFormularProductos;
        private Ixmezo.Winforms.Controles.ComboBox cboActiva;
        private Ixmezo.Winforms.Controles.Label lblActiva;
    }
}
