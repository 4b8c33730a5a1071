namespace Ixmezo.Reportes.Controles
{
    partial class Recinto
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
            this.cboParroquias = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboCantones = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.cboRecintos = new Ixmezo.Winforms.Controles.ComboBox();
            this.SuspendLayout();
            // 
            // cboParroquias
            // 
            this.cboParroquias.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboParroquias.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboParroquias.AutoTab = false;
            this.cboParroquias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParroquias.FormattingEnabled = true;
            this.cboParroquias.Location = new System.Drawing.Point(340, 0);
            this.cboParroquias.Name = "cboParroquias";
            this.cboParroquias.Size = new System.Drawing.Size(183, 21);
            this.cboParroquias.TabIndex = 9;
            this.cboParroquias.SelectedIndexChanged += new System.EventHandler(this.cboParroquias_SelectedIndexChanged);
            // 
            // cboCantones
            // 
            this.cboCantones.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCantones.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCantones.AutoTab = false;
            this.cboCantones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCantones.FormattingEnabled = true;
            this.cboCantones.Location = new System.Drawing.Point(100, 0);
            this.cboCantones.Name = "cboCantones";
            this.cboCantones.Size = new System.Drawing.Size(173, 21);
            this.cboCantones.TabIndex = 8;
            this.cboCantones.SelectedIndexChanged += new System.EventHandler(this.cboCantones_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Cantón:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Parroquia:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(540, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "Recinto";
            // 
            // cboRecintos
            // 
            this.cboRecintos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRecintos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRecintos.AutoTab = false;
            this.cboRecintos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecintos.FormattingEnabled = true;
            this.cboRecintos.Location = new System.Drawing.Point(589, 1);
            this.cboRecintos.Name = "cboRecintos";
            this.cboRecintos.Size = new System.Drawing.Size(183, 21);
            this.cboRecintos.TabIndex = 59;
            this.cboRecintos.SelectedIndexChanged += new System.EventHandler(this.cboRecintos_SelectedIndexChanged);
            // 
            // Recinto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboRecintos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboCantones);
            this.Controls.Add(this.cboParroquias);
            this.Name = "Recinto";
            this.Size = new System.Drawing.Size(789, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ixmezo.Winforms.Controles.ComboBox cboCantones;
        private Ixmezo.Winforms.Controles.ComboBox cboParroquias;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.ComboBox cboRecintos;
    }
}
