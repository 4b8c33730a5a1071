namespace Ixmezo.Reportes
{
    partial class frmVisorReporte
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisorReporte));
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.lblPathReporte = new Ixmezo.Winforms.Controles.TextBox();
            this.btnActualizarArchivo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet";
            reportDataSource1.Value = null;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Pandora.Reportes.Comprobantes.repComprobanteOtrosIngresos.rdlc";
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(713, 387);
            this.reportViewer.TabIndex = 0;
            this.reportViewer.TabStop = false;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(626, 393);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(75, 23);
            this.btnCerrar.TabIndex = 1;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Location = new System.Drawing.Point(545, 393);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // lblPathReporte
            // 
            this.lblPathReporte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPathReporte.AutoTab = true;
            this.lblPathReporte.BackColor = System.Drawing.SystemColors.Info;
            this.lblPathReporte.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lblPathReporte.Location = new System.Drawing.Point(171, 394);
            this.lblPathReporte.Name = "lblPathReporte";
            this.lblPathReporte.Size = new System.Drawing.Size(368, 20);
            this.lblPathReporte.TabIndex = 13;
            // 
            // btnActualizarArchivo
            // 
            this.btnActualizarArchivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnActualizarArchivo.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizarArchivo.Image")));
            this.btnActualizarArchivo.Location = new System.Drawing.Point(5, 393);
            this.btnActualizarArchivo.Name = "btnActualizarArchivo";
            this.btnActualizarArchivo.Size = new System.Drawing.Size(160, 23);
            this.btnActualizarArchivo.TabIndex = 16;
            this.btnActualizarArchivo.Text = "Actualizar Archvio Formato";
            this.btnActualizarArchivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActualizarArchivo.UseVisualStyleBackColor = true;
            this.btnActualizarArchivo.Click += new System.EventHandler(this.btnActualizarArchivo_Click);
            // 
            // frmVisorReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(713, 423);
            this.Controls.Add(this.btnActualizarArchivo);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.lblPathReporte);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVisorReporte";
            this.Text = "Vista Previa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVisorReporte_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.TextBox lblPathReporte;
        private System.Windows.Forms.Button btnActualizarArchivo;
    }
}
