namespace Ixmezo.Winforms.Farming
{
    partial class frmEdicionDatosFormulario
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.txtSujeto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtEncuesta = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.cboEncuestas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.SuspendLayout();
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.Location = new System.Drawing.Point(712, 419);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 23);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(626, 419);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 23);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(8, 60);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 353);
            this.tabControl1.TabIndex = 7;
            // 
            // txtSujeto
            // 
            this.txtSujeto.AutoTab = true;
            this.txtSujeto.Location = new System.Drawing.Point(73, 34);
            this.txtSujeto.Name = "txtSujeto";
            this.txtSujeto.Size = new System.Drawing.Size(717, 20);
            this.txtSujeto.TabIndex = 8;
            // 
            // txtEncuesta
            // 
            this.txtEncuesta.AutoTab = true;
            this.txtEncuesta.Location = new System.Drawing.Point(73, 10);
            this.txtEncuesta.Name = "txtEncuesta";
            this.txtEncuesta.Size = new System.Drawing.Size(717, 20);
            this.txtEncuesta.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Encuesta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Sujeto:";
            // 
            // cboEncuestas
            // 
            this.cboEncuestas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEncuestas.AutoTab = false;
            this.cboEncuestas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncuestas.FormattingEnabled = true;
            this.cboEncuestas.Items.AddRange(new object[] {
            "PENDIENTE",
            "APROBADA",
            "ANULADA"});
            this.cboEncuestas.Location = new System.Drawing.Point(59, 421);
            this.cboEncuestas.Name = "cboEncuestas";
            this.cboEncuestas.Size = new System.Drawing.Size(95, 21);
            this.cboEncuestas.TabIndex = 214;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(13, 425);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 215;
            this.label8.Text = "Estado:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionDatosFormulario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cboEncuestas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEncuesta);
            this.Controls.Add(this.txtSujeto);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.Name = "frmEdicionDatosFormulario";
            this.Text = "Datos de Encuesta";
            this.Load += new System.EventHandler(this.frmFormulario_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TextBox txtSujeto;
        private Ixmezo.Winforms.Controles.TextBox txtEncuesta;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ComboBox cboEncuestas;
        private Ixmezo.Winforms.Controles.Label label8;
    }
}
