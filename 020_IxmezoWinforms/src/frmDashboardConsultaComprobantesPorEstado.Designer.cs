namespace Ixmezo.Winforms
{
    partial class frmDashboardConsultaComprobantesPorEstado
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcDocumentoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTerceroIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTerceroNombre;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcDocumentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTerceroIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTerceroNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.cboNuevoEstadoDocumento = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblMotivo = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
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
            this.grdDetalle.Size = new System.Drawing.Size(859, 316);
            this.grdDetalle.TabIndex = 15;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcDocumentoNombre
            // 
            this.grcDocumentoNombre.DataPropertyName = "DocumentoNombre";
            this.grcDocumentoNombre.HeaderText = "Documento";
            this.grcDocumentoNombre.Name = "grcDocumentoNombre";
            this.grcDocumentoNombre.Width = 87;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle2.Format = "d";
            this.grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.Width = 101;
            // 
            // grcSerieNumero
            // 
            this.grcSerieNumero.DataPropertyName = "SerieNumero";
            this.grcSerieNumero.HeaderText = "Número";
            this.grcSerieNumero.Name = "grcSerieNumero";
            this.grcSerieNumero.Width = 69;
            // 
            // grcTerceroIdentificacion
            // 
            this.grcTerceroIdentificacion.DataPropertyName = "TerceroIdentificacion";
            this.grcTerceroIdentificacion.HeaderText = "Identificacion";
            this.grcTerceroIdentificacion.Name = "grcTerceroIdentificacion";
            this.grcTerceroIdentificacion.Width = 95;
            // 
            // grcTerceroNombre
            // 
            this.grcTerceroNombre.DataPropertyName = "TerceroNombre";
            this.grcTerceroNombre.HeaderText = "Nombre";
            this.grcTerceroNombre.Name = "grcTerceroNombre";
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
            this.btnCerrar.Location = new System.Drawing.Point(792, 333);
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
            this.btnMarcarTodos.Location = new System.Drawing.Point(739, 331);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 161;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(764, 331);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 162;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(132, 338);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 167;
            this.label8.Text = "Nuevo Estado:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboNuevoEstadoDocumento
            // 
            this.cboNuevoEstadoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboNuevoEstadoDocumento.AutoTab = false;
            this.cboNuevoEstadoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNuevoEstadoDocumento.FormattingEnabled = true;
            this.cboNuevoEstadoDocumento.Location = new System.Drawing.Point(215, 333);
            this.cboNuevoEstadoDocumento.Name = "cboNuevoEstadoDocumento";
            this.cboNuevoEstadoDocumento.Size = new System.Drawing.Size(124, 21);
            this.cboNuevoEstadoDocumento.TabIndex = 166;
            this.cboNuevoEstadoDocumento.TabStop = false;
            // 
            // lblMotivo
            // 
            this.lblMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(344, 336);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(42, 13);
            this.lblMotivo.TabIndex = 165;
            this.lblMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.AutoTab = true;
            this.txtMotivo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMotivo.Location = new System.Drawing.Point(392, 333);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(341, 20);
            this.txtMotivo.TabIndex = 164;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(10, 330);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(115, 25);
            this.btnGuardar.TabIndex = 163;
            this.btnGuardar.Text = "Cambiar Estado";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmDashboardConsultaComprobantesPorEstado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(875, 363);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboNuevoEstadoDocumento);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.grdDetalle);
            this.MaximizeBox = true;
            this.Name = "frmDashboardConsultaComprobantesPorEstado";
            this.Text = "Comprobantes";
            this.Load += new System.EventHandler(this.frmDashboardConsultaComprobantesPorEstado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.ComboBox cboNuevoEstadoDocumento;
        private Ixmezo.Winforms.Controles.Label lblMotivo;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
    }
}
