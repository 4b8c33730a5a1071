namespace Ixmezo.Farming.Controles
{
    partial class Decimal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new Ixmezo.Winforms.Controles.Label();
            this.txtValor = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(3, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(38, 13);
            this.lblTitulo.TabIndex = 57;
            this.lblTitulo.Text = "Título:";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValor
            // 
            this.txtValor.AllowNegative = true;
            this.txtValor.AutoSelectText = true;
            this.txtValor.AutoTab = true;
            this.txtValor.EnterFocusColor = System.Drawing.Color.White;
            this.txtValor.LeaveFocusColor = System.Drawing.Color.White;
            this.txtValor.Location = new System.Drawing.Point(47, 1);
            this.txtValor.Name = "txtValor";
            this.txtValor.NumericPrecision = 50;
            this.txtValor.NumericScaleOnFocus = 2;
            this.txtValor.NumericScaleOnLostFocus = 2;
            this.txtValor.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValor.Size = new System.Drawing.Size(130, 20);
            this.txtValor.TabIndex = 58;
            this.txtValor.Text = "0.00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.ZeroIsValid = true;
            this.txtValor.NumericValueChanged += new System.EventHandler(this.txtValor_NumericValueChanged);
            // 
            // Decimal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblTitulo);
            this.Name = "Decimal";
            this.Size = new System.Drawing.Size(964, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.Label lblTitulo;
        private Ixmezo.Winforms.Controles.NumericBox txtValor;
    }
}
