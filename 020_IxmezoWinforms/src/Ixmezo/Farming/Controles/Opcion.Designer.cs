namespace Ixmezo.Farming.Controles
{
    partial class Opcion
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
            this.lblTitulo = new Ixmezo.Winforms.Controles.Label();
            this.cboOpciones = new Ixmezo.Winforms.Controles.ComboBox();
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
            // cboOpciones
            // 
            this.cboOpciones.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOpciones.AutoTab = false;
            this.cboOpciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOpciones.FormattingEnabled = true;
            this.cboOpciones.Location = new System.Drawing.Point(47, 1);
            this.cboOpciones.Name = "cboOpciones";
            this.cboOpciones.Size = new System.Drawing.Size(215, 21);
            this.cboOpciones.TabIndex = 8;
            this.cboOpciones.SelectedIndexChanged += new System.EventHandler(this.cboOpciones_SelectedIndexChanged);
            // 
            // Opcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.cboOpciones);
            this.Name = "Opcion";
            this.Size = new System.Drawing.Size(965, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.ComboBox cboOpciones;
        private Ixmezo.Winforms.Controles.Label lblTitulo;
    }
}
