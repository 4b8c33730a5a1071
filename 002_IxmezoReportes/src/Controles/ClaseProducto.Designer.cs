namespace Ixmezo.Reportes.Controles
{
    partial class ClaseProducto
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
            this.cboClases = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboLineas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.SuspendLayout();
            // 
            // cboClases
            // 
            this.cboClases.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboClases.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboClases.AutoTab = false;
            this.cboClases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClases.FormattingEnabled = true;
            this.cboClases.Location = new System.Drawing.Point(346, 0);
            this.cboClases.Name = "cboClases";
            this.cboClases.Size = new System.Drawing.Size(236, 21);
            this.cboClases.TabIndex = 9;
            this.cboClases.SelectedIndexChanged += new System.EventHandler(this.cboClases_SelectedIndexChanged);
            // 
            // cboLineas
            // 
            this.cboLineas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLineas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLineas.AutoTab = false;
            this.cboLineas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineas.FormattingEnabled = true;
            this.cboLineas.Location = new System.Drawing.Point(100, 0);
            this.cboLineas.Name = "cboLineas";
            this.cboLineas.Size = new System.Drawing.Size(198, 21);
            this.cboLineas.TabIndex = 8;
            this.cboLineas.SelectedIndexChanged += new System.EventHandler(this.cboLineas_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Línea:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(304, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Clase:";
            // 
            // ClaseProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboLineas);
            this.Controls.Add(this.cboClases);
            this.Name = "ClaseProducto";
            this.Size = new System.Drawing.Size(598, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ixmezo.Winforms.Controles.ComboBox cboLineas;
        private Ixmezo.Winforms.Controles.ComboBox cboClases;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
    }
}
