namespace Ixmezo.Winforms.Ventas
{
    partial class frmConsultaMetodosPagoVenta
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaMetodosPagoVenta));
            this.grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnAgregarRetencionIVA = new System.Windows.Forms.Button();
            this.btnAgregarRetencionRenta = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.grcTipoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaVencimientoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCocneptoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaContablePago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDetallePago
            // 
            this.grdDetallePago.AllowUserToAddRows = false;
            this.grdDetallePago.AllowUserToDeleteRows = false;
            this.grdDetallePago.AllowUserToResizeColumns = false;
            this.grdDetallePago.AllowUserToResizeRows = false;
            this.grdDetallePago.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetallePago.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetallePago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePago.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetallePago.ColumnHeadersHeight = 35;
            this.grdDetallePago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetallePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcTipoPago,
            this.grcFechaEmisionPago,
            this.grcFechaVencimientoPago,
            this.grcCocneptoPago,
            this.grcCuentaCorrientePago,
            this.grcNumeroDocumentoPago,
            this.grcCuentaContablePago,
            this.grcMontoPago});
            this.grdDetallePago.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetallePago.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetallePago.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetallePago.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdDetallePago.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetallePago.Location = new System.Drawing.Point(-1, 0);
            this.grdDetallePago.MultiSelect = false;
            this.grdDetallePago.Name = "grdDetallePago";
            this.grdDetallePago.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePago.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDetallePago.RowHeadersVisible = false;
            this.grdDetallePago.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetallePago.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdDetallePago.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetallePago.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetallePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetallePago.ShowCellToolTips = false;
            this.grdDetallePago.Size = new System.Drawing.Size(706, 294);
            this.grdDetallePago.TabIndex = 298;
            this.grdDetallePago.CellContextMenuStripChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetallePago_CellContextMenuStripChanged);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(618, 300);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 299;
            this.btnCancelar.Text = "&Cerrar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAgregarRetencionIVA
            // 
            this.btnAgregarRetencionIVA.Location = new System.Drawing.Point(12, 300);
            this.btnAgregarRetencionIVA.Name = "btnAgregarRetencionIVA";
            this.btnAgregarRetencionIVA.Size = new System.Drawing.Size(154, 23);
            this.btnAgregarRetencionIVA.TabIndex = 300;
            this.btnAgregarRetencionIVA.Text = "Agregar Retención IVA";
            this.btnAgregarRetencionIVA.UseVisualStyleBackColor = true;
            this.btnAgregarRetencionIVA.Click += new System.EventHandler(this.btnAgregarRetencionIVA_Click);
            // 
            // btnAgregarRetencionRenta
            // 
            this.btnAgregarRetencionRenta.Location = new System.Drawing.Point(172, 300);
            this.btnAgregarRetencionRenta.Name = "btnAgregarRetencionRenta";
            this.btnAgregarRetencionRenta.Size = new System.Drawing.Size(154, 23);
            this.btnAgregarRetencionRenta.TabIndex = 301;
            this.btnAgregarRetencionRenta.Text = "Agregar Retención Renta";
            this.btnAgregarRetencionRenta.UseVisualStyleBackColor = true;
            this.btnAgregarRetencionRenta.Click += new System.EventHandler(this.btnAgregarRetencionRenta_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEliminar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(118, 26);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(117, 22);
            this.mnuEliminar.Text = "Eliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            // 
            // grcTipoPago
            // 
            this.grcTipoPago.DataPropertyName = "NombreMetodoPago";
            this.grcTipoPago.FillWeight = 70F;
            this.grcTipoPago.HeaderText = "Tipo";
            this.grcTipoPago.Name = "grcTipoPago";
            this.grcTipoPago.ReadOnly = true;
            this.grcTipoPago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcTipoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTipoPago.Width = 34;
            // 
            // grcFechaEmisionPago
            // 
            this.grcFechaEmisionPago.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaEmisionPago.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaEmisionPago.FillWeight = 76F;
            this.grcFechaEmisionPago.HeaderText = "Fecha";
            this.grcFechaEmisionPago.Name = "grcFechaEmisionPago";
            this.grcFechaEmisionPago.ReadOnly = true;
            this.grcFechaEmisionPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmisionPago.Width = 43;
            // 
            // grcFechaVencimientoPago
            // 
            this.grcFechaVencimientoPago.DataPropertyName = "FechaVencimiento";
            dataGridViewCellStyle5.Format = "d";
            this.grcFechaVencimientoPago.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcFechaVencimientoPago.FillWeight = 76F;
            this.grcFechaVencimientoPago.HeaderText = "Vence";
            this.grcFechaVencimientoPago.Name = "grcFechaVencimientoPago";
            this.grcFechaVencimientoPago.ReadOnly = true;
            this.grcFechaVencimientoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaVencimientoPago.Width = 44;
            // 
            // grcCocneptoPago
            // 
            this.grcCocneptoPago.DataPropertyName = "Concepto";
            this.grcCocneptoPago.HeaderText = "Concepto";
            this.grcCocneptoPago.Name = "grcCocneptoPago";
            this.grcCocneptoPago.ReadOnly = true;
            this.grcCocneptoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCocneptoPago.Width = 59;
            // 
            // grcCuentaCorrientePago
            // 
            this.grcCuentaCorrientePago.DataPropertyName = "NumeroCuentaCorriente";
            this.grcCuentaCorrientePago.HeaderText = "Cuenta Corriente";
            this.grcCuentaCorrientePago.Name = "grcCuentaCorrientePago";
            this.grcCuentaCorrientePago.ReadOnly = true;
            this.grcCuentaCorrientePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCuentaCorrientePago.Width = 83;
            // 
            // grcNumeroDocumentoPago
            // 
            this.grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumentoPago.FillWeight = 70F;
            this.grcNumeroDocumentoPago.HeaderText = "No. Documento";
            this.grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
            this.grcNumeroDocumentoPago.ReadOnly = true;
            this.grcNumeroDocumentoPago.Width = 98;
            // 
            // grcCuentaContablePago
            // 
            this.grcCuentaContablePago.DataPropertyName = "CodigoCuentaContable";
            this.grcCuentaContablePago.FillWeight = 80F;
            this.grcCuentaContablePago.HeaderText = "Cuenta Contable";
            this.grcCuentaContablePago.Name = "grcCuentaContablePago";
            this.grcCuentaContablePago.ReadOnly = true;
            this.grcCuentaContablePago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcCuentaContablePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCuentaContablePago.Width = 83;
            // 
            // grcMontoPago
            // 
            this.grcMontoPago.DataPropertyName = "Monto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcMontoPago.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcMontoPago.FillWeight = 70F;
            this.grcMontoPago.HeaderText = "Importe";
            this.grcMontoPago.Name = "grcMontoPago";
            this.grcMontoPago.ReadOnly = true;
            this.grcMontoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMontoPago.Width = 48;
            // 
            // frmConsultaMetodosPagoVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(705, 329);
            this.Controls.Add(this.btnAgregarRetencionRenta);
            this.Controls.Add(this.btnAgregarRetencionIVA);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.grdDetallePago);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConsultaMetodosPagoVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Metodos Pago Venta";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public Ixmezo.Winforms.Controles.DataGridView grdDetallePago;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private System.Windows.Forms.Button btnAgregarRetencionIVA;
        private System.Windows.Forms.Button btnAgregarRetencionRenta;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimientoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCocneptoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCuentaContablePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
    }
}
