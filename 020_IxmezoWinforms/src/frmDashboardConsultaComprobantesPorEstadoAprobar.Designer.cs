namespace Ixmezo.Winforms
{
    partial class frmDashboardConsultaComprobantesPorEstadoAprobar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcDocumentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTerceroIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTerceroNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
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
            this.grdDetalle.BackgroundColor = System.Drawing.Color.Gray;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcDocumentoNombre,
            this.grcFechaEmision,
            this.grcSerieNumero,
            this.grcTerceroIdentificacion,
            this.grcTerceroNombre,
            this.grcSeleccionado});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(8, 8);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 30;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(784, 321);
            this.grdDetalle.TabIndex = 15;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcDocumentoNombre
            // 
            this.grcDocumentoNombre.DataPropertyName = "DocumentoNombre";
            this.grcDocumentoNombre.HeaderText = "Documento";
            this.grcDocumentoNombre.Name = "grcDocumentoNombre";
            this.grcDocumentoNombre.ReadOnly = true;
            this.grcDocumentoNombre.Width = 87;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle2.Format = "d";
            this.grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.Width = 101;
            // 
            // grcSerieNumero
            // 
            this.grcSerieNumero.DataPropertyName = "SerieNumero";
            this.grcSerieNumero.HeaderText = "Número";
            this.grcSerieNumero.Name = "grcSerieNumero";
            this.grcSerieNumero.ReadOnly = true;
            this.grcSerieNumero.Width = 69;
            // 
            // grcTerceroIdentificacion
            // 
            this.grcTerceroIdentificacion.DataPropertyName = "TerceroIdentificacion";
            this.grcTerceroIdentificacion.HeaderText = "Identificacion";
            this.grcTerceroIdentificacion.Name = "grcTerceroIdentificacion";
            this.grcTerceroIdentificacion.ReadOnly = true;
            this.grcTerceroIdentificacion.Width = 95;
            // 
            // grcTerceroNombre
            // 
            this.grcTerceroNombre.DataPropertyName = "TerceroNombre";
            this.grcTerceroNombre.HeaderText = "Nombre";
            this.grcTerceroNombre.Name = "grcTerceroNombre";
            this.grcTerceroNombre.ReadOnly = true;
            this.grcTerceroNombre.Width = 69;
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
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(717, 336);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(75, 23);
            this.btnCerrar.TabIndex = 16;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(664, 335);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 159;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(689, 335);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 160;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(8, 334);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 158;
            this.btnGuardar.Text = "Aprobar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmDashboardConsultaComprobantesPorEstadoAprobar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(800, 366);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.grdDetalle);
            this.MaximizeBox = true;
            this.Name = "frmDashboardConsultaComprobantesPorEstadoAprobar";
            this.Text = "Comprobantes";
            this.Load += new System.EventHandler(this.frmDashboardConsultaComprobantesPorEstado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Controles.Button btnMarcarTodos;
        private Controles.Button btnDesmarcarTodos;
        private Controles.Button btnGuardar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDocumentoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTerceroIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTerceroNombre;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcSeleccionado;
    }
}
