namespace Ixmezo.Winforms.Formularios
{
  partial class frmTransaccion
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.pnlExterior.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSuperior.SuspendLayout();
            this.pnlSuperior_1.SuspendLayout();
            this.tlpCabecera.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlTotales.SuspendLayout();
            this.tlpTotales.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlInferior.SuspendLayout();
            this.pnlSuperior_2.SuspendLayout();
            this.pnlBoton.SuspendLayout();
            this.tlpBoton.SuspendLayout();
            this.flpBotonDerecha.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlExterior
            // 
            this.pnlExterior.Size = new System.Drawing.Size(796, 526);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(796, 508);
            // 
            // pnlSuperior
            // 
            this.pnlSuperior.Size = new System.Drawing.Size(794, 209);
            // 
            // tlpCabecera
            // 
            this.tlpCabecera.Location = new System.Drawing.Point(200, 14);
            // 
            // pnlTotales
            // 
            this.pnlTotales.Size = new System.Drawing.Size(599, 91);
            // 
            // tlpTotales
            // 
            this.tlpTotales.Size = new System.Drawing.Size(597, 89);
            // 
            // pnlInferior
            // 
            this.pnlInferior.Size = new System.Drawing.Size(794, 171);
            // 
            // pnlSuperior_2
            // 
            this.pnlSuperior_2.Size = new System.Drawing.Size(792, 0);
            // 
            // pnlBoton
            // 
            this.pnlBoton.Location = new System.Drawing.Point(1, 467);
            this.pnlBoton.Size = new System.Drawing.Size(794, 40);
            // 
            // tlpBoton
            // 
            this.tlpBoton.Size = new System.Drawing.Size(792, 38);
            // 
            // frmTransaccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 526);
            this.MaximizeBox = false;
            this.Name = "frmTransaccion";
            this.Text = "Pandora - Pantalla de Transacción";
            this.Controls.SetChildIndex(this.pnlExterior, 0);
            this.pnlExterior.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlSuperior.ResumeLayout(false);
            this.pnlSuperior_1.ResumeLayout(false);
            this.tlpCabecera.ResumeLayout(false);
            this.tlpCabecera.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.pnlTotales.ResumeLayout(false);
            this.tlpTotales.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlInferior.ResumeLayout(false);
            this.pnlSuperior_2.ResumeLayout(false);
            this.pnlBoton.ResumeLayout(false);
            this.tlpBoton.ResumeLayout(false);
            this.flpBotonDerecha.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

  }
}
