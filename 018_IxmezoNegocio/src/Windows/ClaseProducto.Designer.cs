namespace Ixmezo.Negocio.Windows
{
    partial class ClaseProducto
    {
        private Ixmezo.Negocio.Winforms.GroupBox groupBox2;
        private Ixmezo.Negocio.Winforms.ComboBox cboLineas;
        private Ixmezo.Negocio.Winforms.GroupBox groupBox3;
        private Ixmezo.Negocio.Winforms.ComboBox cboClases;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox2 = new Ixmezo.Negocio.Winforms.GroupBox();
            this.cboLineas = new Ixmezo.Negocio.Winforms.ComboBox();
            this.groupBox3 = new Ixmezo.Negocio.Winforms.GroupBox();
            this.cboClases = new Ixmezo.Negocio.Winforms.ComboBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboLineas);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 57);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Línea";
            // 
            // cboLineas
            // 
            this.cboLineas.AutoTab = false;
            this.cboLineas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineas.Enabled = false;
            this.cboLineas.FormattingEnabled = true;
            this.cboLineas.Location = new System.Drawing.Point(11, 22);
            this.cboLineas.Name = "cboLineas";
            this.cboLineas.Size = new System.Drawing.Size(194, 21);
            this.cboLineas.TabIndex = 8;
            this.cboLineas.SelectedIndexChanged += new System.EventHandler(this.cboLineas_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboClases);
            this.groupBox3.Location = new System.Drawing.Point(224, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 57);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Clase";
            // 
            // cboClases
            // 
            this.cboClases.AutoTab = false;
            this.cboClases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClases.Enabled = false;
            this.cboClases.FormattingEnabled = true;
            this.cboClases.Location = new System.Drawing.Point(11, 23);
            this.cboClases.Name = "cboClases";
            this.cboClases.Size = new System.Drawing.Size(194, 21);
            this.cboClases.TabIndex = 9;
            this.cboClases.SelectedIndexChanged += new System.EventHandler(this.cboClases_SelectedIndexChanged);
            // 
            // ClaseProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Name = "ClaseProducto";
            this.Size = new System.Drawing.Size(447, 70);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
