namespace Ixmezo.Reportes
{
    partial class frmVisorReportes {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisorReportes));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.bntExportar = new Ixmezo.Winforms.Controles.Button();
            this.btnLimpiar = new System.Windows.Forms.Button();
            this.btnActualizarArchivo = new System.Windows.Forms.Button();
            this.lblPathReporte = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGenerar = new System.Windows.Forms.Button();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnCollapsed = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboReportes = new System.Windows.Forms.ComboBox();
            this.btnActualizarReportes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(0, 34);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1Collapsed = true;
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.bntExportar);
            this.splitContainer.Panel2.Controls.Add(this.btnLimpiar);
            this.splitContainer.Panel2.Controls.Add(this.btnActualizarArchivo);
            this.splitContainer.Panel2.Controls.Add(this.lblPathReporte);
            this.splitContainer.Panel2.Controls.Add(this.btnGenerar);
            this.splitContainer.Panel2.Controls.Add(this.reportViewer);
            this.splitContainer.Size = new System.Drawing.Size(793, 459);
            this.splitContainer.SplitterDistance = 81;
            this.splitContainer.TabIndex = 0;
            // 
            // bntExportar
            // 
            this.bntExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bntExportar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bntExportar.Enabled = false;
            this.bntExportar.Location = new System.Drawing.Point(630, 429);
            this.bntExportar.Name = "bntExportar";
            this.bntExportar.Size = new System.Drawing.Size(75, 23);
            this.bntExportar.TabIndex = 18;
            this.bntExportar.Text = "&Exportar";
            this.bntExportar.UseVisualStyleBackColor = true;
            this.bntExportar.Click += new System.EventHandler(this.bntExportar_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.Location = new System.Drawing.Point(711, 429);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(75, 23);
            this.btnLimpiar.TabIndex = 16;
            this.btnLimpiar.Text = "Limpiar";
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnActualizarArchivo
            // 
            this.btnActualizarArchivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnActualizarArchivo.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizarArchivo.Image")));
            this.btnActualizarArchivo.Location = new System.Drawing.Point(3, 429);
            this.btnActualizarArchivo.Name = "btnActualizarArchivo";
            this.btnActualizarArchivo.Size = new System.Drawing.Size(160, 23);
            this.btnActualizarArchivo.TabIndex = 15;
            this.btnActualizarArchivo.Text = "Actualizar Archivo Formato";
            this.btnActualizarArchivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActualizarArchivo.UseVisualStyleBackColor = true;
            this.btnActualizarArchivo.Visible = false;
            this.btnActualizarArchivo.Click += new System.EventHandler(this.btnActualizarArchivo_Click);
            // 
            // lblPathReporte
            // 
            this.lblPathReporte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPathReporte.AutoTab = true;
            this.lblPathReporte.BackColor = System.Drawing.SystemColors.Info;
            this.lblPathReporte.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lblPathReporte.Location = new System.Drawing.Point(169, 431);
            this.lblPathReporte.Name = "lblPathReporte";
            this.lblPathReporte.Size = new System.Drawing.Size(374, 20);
            this.lblPathReporte.TabIndex = 14;
            this.lblPathReporte.Visible = false;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(549, 429);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(75, 23);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "Generar";
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer.Location = new System.Drawing.Point(1, 1);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(792, 422);
            this.reportViewer.TabIndex = 1;
            // 
            // btnCollapsed
            // 
            this.btnCollapsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCollapsed.Location = new System.Drawing.Point(715, 5);
            this.btnCollapsed.Name = "btnCollapsed";
            this.btnCollapsed.Size = new System.Drawing.Size(71, 23);
            this.btnCollapsed.TabIndex = 11;
            this.btnCollapsed.Text = ">>>";
            this.btnCollapsed.UseVisualStyleBackColor = true;
            this.btnCollapsed.Click += new System.EventHandler(this.btnCollapsed_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Reportes:";
            // 
            // cboReportes
            // 
            this.cboReportes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReportes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReportes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReportes.FormattingEnabled = true;
            this.cboReportes.Location = new System.Drawing.Point(65, 6);
            this.cboReportes.Name = "cboReportes";
            this.cboReportes.Size = new System.Drawing.Size(453, 21);
            this.cboReportes.TabIndex = 9;
            this.cboReportes.SelectedIndexChanged += new System.EventHandler(this.cboReportes_SelectedIndexChanged);
            // 
            // btnActualizarReportes
            // 
            this.btnActualizarReportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActualizarReportes.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizarReportes.Image")));
            this.btnActualizarReportes.Location = new System.Drawing.Point(523, 4);
            this.btnActualizarReportes.Name = "btnActualizarReportes";
            this.btnActualizarReportes.Size = new System.Drawing.Size(25, 25);
            this.btnActualizarReportes.TabIndex = 12;
            this.btnActualizarReportes.UseVisualStyleBackColor = true;
            this.btnActualizarReportes.Click += new System.EventHandler(this.btnActualizarReportes_Click);
            // 
            // frmVisorReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 494);
            this.Controls.Add(this.btnActualizarReportes);
            this.Controls.Add(this.btnCollapsed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboReportes);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVisorReportes";
            this.TabText = "Reportes";
            this.Text = "-";
            this.Load += new System.EventHandler(this.ciq_reportmanager_Load);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.Button btnCollapsed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboReportes;
        private Ixmezo.Winforms.Controles.TextBox lblPathReporte;
        private System.Windows.Forms.Button btnActualizarArchivo;
        private System.Windows.Forms.Button btnLimpiar;
        private System.Windows.Forms.Button btnActualizarReportes;
        private Ixmezo.Winforms.Controles.Button bntExportar;
    }
}
