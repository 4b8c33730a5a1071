namespace Ixmezo.Winforms.Formularios.Transacciones.Ventas
{
    partial class frmVenta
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
            this.PicPiramide = new System.Windows.Forms.PictureBox();
            this.carbonCopyNoAplica1 = new Ixmezo.Winforms.Controles.CarbonCopyNoAplica();
            this.archivoAdjunto1 = new Ixmezo.Winforms.Controles.ArchivoAdjunto();
            this.cboVendedor = new Ixmezo.Controles.ComboDatos(this.components);
            this.IcoFinalizado = new System.Windows.Forms.PictureBox();
            this.cboDescuento = new System.Windows.Forms.ComboBox();
            this.cboBodega = new System.Windows.Forms.ComboBox();
            this.pnlExterior.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSuperior.SuspendLayout();
            this.pnlInferior.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicPiramide)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IcoFinalizado)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlExterior
            // 
            this.pnlExterior.Size = new System.Drawing.Size(1082, 682);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(1082, 664);
            // 
            // pnlSuperior
            // 
            this.pnlSuperior.Size = new System.Drawing.Size(1080, 212);
            // 
            // pnlInferior
            // 
            this.pnlInferior.Location = new System.Drawing.Point(1, 340);
            this.pnlInferior.Size = new System.Drawing.Size(1080, 323);
            this.pnlInferior.Controls.SetChildIndex(this.tbsLineasInferiores, 0);
            this.pnlInferior.Controls.SetChildIndex(this.tlpPuntos, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PicPiramide);
            this.panel1.Controls.Add(this.carbonCopyNoAplica1);
            this.panel1.Size = new System.Drawing.Size(146, 664);
            this.panel1.Controls.SetChildIndex(this.PicPiramide, 0);
            this.panel1.Controls.SetChildIndex(this.pnlBotonConfirmar, 0);
            this.panel1.Controls.SetChildIndex(this.carbonCopyNoAplica1, 0);
            // 
            // PicPiramide
            // 
            this.PicPiramide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicPiramide.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.PicPiramide.Location = new System.Drawing.Point(1, 508);
            this.PicPiramide.Name = "PicPiramide";
            this.PicPiramide.Size = new System.Drawing.Size(144, 154);
            this.PicPiramide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicPiramide.TabIndex = 542;
            this.PicPiramide.TabStop = false;
            // 
            // carbonCopyNoAplica1
            // 
            this.carbonCopyNoAplica1.AutoSize = true;
            this.carbonCopyNoAplica1.BackColor = System.Drawing.Color.Transparent;
            this.carbonCopyNoAplica1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.carbonCopyNoAplica1.Location = new System.Drawing.Point(0, 141);
            this.carbonCopyNoAplica1.Margin = new System.Windows.Forms.Padding(2);
            this.carbonCopyNoAplica1.MaquinaFiscal = null;
            this.carbonCopyNoAplica1.Name = "carbonCopyNoAplica1";
            this.carbonCopyNoAplica1.Size = new System.Drawing.Size(144, 523);
            this.carbonCopyNoAplica1.TabIndex = 544;
            // 
            // archivoAdjunto1
            // 
            this.archivoAdjunto1.Anexo = null;
            this.archivoAdjunto1.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.archivoAdjunto1, 2);
            this.archivoAdjunto1.Dock = System.Windows.Forms.DockStyle.Left;
            this.archivoAdjunto1.EntidadReferencia = null;
            this.archivoAdjunto1.Location = new System.Drawing.Point(867, 56);
            this.archivoAdjunto1.Margin = new System.Windows.Forms.Padding(4, 2, 2, 2);
            this.archivoAdjunto1.Name = "archivoAdjunto1";
            this.archivoAdjunto1.NumeroAnexo = ((long)(0));
            this.archivoAdjunto1.Size = new System.Drawing.Size(29, 30);
            this.archivoAdjunto1.Tabla = Ixmezo.Clases.Tabla.SIN_TABLA;
            this.archivoAdjunto1.TabIndex = 547;
            // 
            // cboVendedor
            // 
            this.cboVendedor.ConexionEstablecida = false;
            this.cboVendedor.FormattingEnabled = true;
            this.cboVendedor.Location = new System.Drawing.Point(835, 4);
            this.cboVendedor.Margin = new System.Windows.Forms.Padding(4, 3, 2, 3);
            this.cboVendedor.Name = "cboVendedor";
            this.cboVendedor.Size = new System.Drawing.Size(61, 21);
            this.cboVendedor.TabIndex = 552;
            this.cboVendedor.Visible = false;
            this.cboVendedor.Text = "Vendedor";
            // 
            // IcoFinalizado
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.IcoFinalizado, 2);
            this.IcoFinalizado.Dock = System.Windows.Forms.DockStyle.Left;
            this.IcoFinalizado.Image = global::Ixmezo.Winforms.Properties.Resources.Documento_Editado;
            this.IcoFinalizado.Location = new System.Drawing.Point(1045, 2);
            this.IcoFinalizado.Margin = new System.Windows.Forms.Padding(4, 2, 2, 2);
            this.IcoFinalizado.Name = "IcoFinalizado";
            this.IcoFinalizado.Size = new System.Drawing.Size(34, 34);
            this.IcoFinalizado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IcoFinalizado.TabIndex = 553;
            this.IcoFinalizado.TabStop = false;
            this.IcoFinalizado.Click += new System.EventHandler(this.IcoFinalizado_Click);
            // 
            // cboDescuento
            // 
            this.cboDescuento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDescuento.Enabled = false;
            this.cboDescuento.Location = new System.Drawing.Point(928, 4);
            this.cboDescuento.Margin = new System.Windows.Forms.Padding(2);
            this.cboDescuento.Name = "cboDescuento";
            this.cboDescuento.Size = new System.Drawing.Size(39, 21);
            this.cboDescuento.TabIndex = 556;
            this.cboDescuento.Visible = false;
            // 
            // cboBodega
            // 
            this.cboBodega.FormattingEnabled = true;
            this.cboBodega.Location = new System.Drawing.Point(742, 4);
            this.cboBodega.Margin = new System.Windows.Forms.Padding(4, 3, 2, 3);
            this.cboBodega.Name = "cboBodega";
            this.cboBodega.Size = new System.Drawing.Size(84, 21);
            this.cboBodega.TabIndex = 559;
            this.cboBodega.Visible = false;
            // 
            // frmVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 682);
            this.Name = "frmVenta";
            this.Text = "Pandora - Factura";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVenta_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVenta_FormClosed);
            this.Controls.SetChildIndex(this.pnlExterior, 0);
            this.pnlExterior.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlSuperior.ResumeLayout(false);
            this.pnlInferior.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicPiramide)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IcoFinalizado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox PicPiramide;
        private Controles.CarbonCopyNoAplica carbonCopyNoAplica1;
        private Controles.ArchivoAdjunto archivoAdjunto1;
        private Ixmezo.Controles.ComboDatos cboVendedor;
        private System.Windows.Forms.PictureBox IcoFinalizado;
        private System.Windows.Forms.ComboBox cboDescuento;
        private System.Windows.Forms.ComboBox cboBodega;
    }
}
