namespace Ixmezo.Reportes.Controles
{
    partial class Variable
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblTitulo = new Ixmezo.Winforms.Controles.Label();
            this.lblNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(3, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(91, 13);
            this.lblTitulo.TabIndex = 57;
            this.lblTitulo.Text = "Título:";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoTab = true;
            this.lblNombre.BackColor = System.Drawing.Color.White;
            this.lblNombre.Location = new System.Drawing.Point(100, 1);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.ReadOnly = true;
            this.lblNombre.Size = new System.Drawing.Size(321, 20);
            this.lblNombre.TabIndex = 58;
            this.lblNombre.Text = "Nombre";
            // 
            // Variable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblTitulo);
            this.Name = "Variable";
            this.Size = new System.Drawing.Size(634, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ixmezo.Winforms.Controles.Label lblTitulo;
        private Ixmezo.Winforms.Controles.TextBox lblNombre;
    }
}
