namespace Ixmezo.Winforms
{
    partial class frmConsultaPesosEntrada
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaPesosEntrada));
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPlacaTransportista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcProcesoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreNovedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPesoBruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(711, 312);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 299;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNumero,
            this.grcFechaEntrada,
            this.grcPlacaTransportista,
            this.grcProcesoNombre,
            this.grcTipoMovimiento,
            this.grcTipoPeso,
            this.grcFactor,
            this.NombreNovedad,
            this.grcConcepto,
            this.grcPesoBruto});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(8, 9);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(778, 270);
            this.grdDetalle.TabIndex = 300;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseDown);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(7, 282);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(780, 20);
            this.txtInfo.TabIndex = 301;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcFechaEntrada
            // 
            this.grcFechaEntrada.DataPropertyName = "FechaEntrada";
            this.grcFechaEntrada.HeaderText = "Fecha Entrada";
            this.grcFechaEntrada.Name = "grcFechaEntrada";
            this.grcFechaEntrada.ReadOnly = true;
            this.grcFechaEntrada.Width = 94;
            // 
            // grcPlacaTransportista
            // 
            this.grcPlacaTransportista.DataPropertyName = "Placa";
            this.grcPlacaTransportista.HeaderText = "Placa";
            this.grcPlacaTransportista.Name = "grcPlacaTransportista";
            this.grcPlacaTransportista.ReadOnly = true;
            this.grcPlacaTransportista.Width = 59;
            // 
            // grcProcesoNombre
            // 
            this.grcProcesoNombre.DataPropertyName = "ProcesoNombre";
            this.grcProcesoNombre.HeaderText = "Proceso";
            this.grcProcesoNombre.Name = "grcProcesoNombre";
            this.grcProcesoNombre.ReadOnly = true;
            this.grcProcesoNombre.Width = 71;
            // 
            // grcTipoMovimiento
            // 
            this.grcTipoMovimiento.DataPropertyName = "TipoMovimiento";
            this.grcTipoMovimiento.HeaderText = "Movimiento";
            this.grcTipoMovimiento.Name = "grcTipoMovimiento";
            this.grcTipoMovimiento.ReadOnly = true;
            this.grcTipoMovimiento.Width = 86;
            // 
            // grcTipoPeso
            // 
            this.grcTipoPeso.DataPropertyName = "TipoPeso";
            this.grcTipoPeso.HeaderText = "Peso";
            this.grcTipoPeso.Name = "grcTipoPeso";
            this.grcTipoPeso.ReadOnly = true;
            this.grcTipoPeso.Width = 56;
            // 
            // grcFactor
            // 
            this.grcFactor.DataPropertyName = "FactorConversion";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcFactor.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcFactor.HeaderText = "Factor";
            this.grcFactor.Name = "grcFactor";
            this.grcFactor.ReadOnly = true;
            this.grcFactor.Width = 62;
            // 
            // NombreNovedad
            // 
            this.NombreNovedad.DataPropertyName = "NombreTransportista";
            this.NombreNovedad.HeaderText = "Transportista";
            this.NombreNovedad.Name = "NombreNovedad";
            this.NombreNovedad.ReadOnly = true;
            this.NombreNovedad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreNovedad.Width = 74;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "NombreProducto";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Producto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 56;
            // 
            // grcPesoBruto
            // 
            this.grcPesoBruto.DataPropertyName = "PesoBruto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.grcPesoBruto.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcPesoBruto.HeaderText = "Peso Bruto";
            this.grcPesoBruto.Name = "grcPesoBruto";
            this.grcPesoBruto.ReadOnly = true;
            this.grcPesoBruto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPesoBruto.Width = 59;
            // 
            // frmConsultaPesosEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 343);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmConsultaPesosEntrada";
            this.Text = "Detalles de pesos de entrada";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixmezo.Winforms.Controles.Button btnAceptar;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPlacaTransportista;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcProcesoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreNovedad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPesoBruto;
    }
}
