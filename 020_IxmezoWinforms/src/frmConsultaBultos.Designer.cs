namespace Ixmezo.Winforms
{
    partial class frmConsultaBultos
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaBultos));
            this.txtNumeroBultos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtUnidadesBulto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblBultos = new Ixmezo.Winforms.Controles.Label();
            this.lblUnidad = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtAdicional = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnSalir = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.lblUnidadesBulto = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.SuspendLayout();
            // 
            // txtNumeroBultos
            // 
            this.txtNumeroBultos.AllowNegative = true;
            this.txtNumeroBultos.AutoSelectText = true;
            this.txtNumeroBultos.AutoTab = false;
            this.txtNumeroBultos.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroBultos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroBultos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroBultos.Location = new System.Drawing.Point(15, 41);
            this.txtNumeroBultos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroBultos.Name = "txtNumeroBultos";
            this.txtNumeroBultos.NumericPrecision = 50;
            this.txtNumeroBultos.NumericScaleOnFocus = 0;
            this.txtNumeroBultos.NumericScaleOnLostFocus = 0;
            this.txtNumeroBultos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroBultos.Size = new System.Drawing.Size(80, 29);
            this.txtNumeroBultos.TabIndex = 0;
            this.txtNumeroBultos.Text = "0";
            this.txtNumeroBultos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroBultos.ZeroIsValid = true;
            this.txtNumeroBultos.TextChanged += new System.EventHandler(this.txtNumeroBultos_TextChanged);
            this.txtNumeroBultos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroBultos_KeyDown);
            // 
            // txtUnidadesBulto
            // 
            this.txtUnidadesBulto.AllowNegative = true;
            this.txtUnidadesBulto.AutoSelectText = true;
            this.txtUnidadesBulto.AutoTab = true;
            this.txtUnidadesBulto.Enabled = false;
            this.txtUnidadesBulto.EnterFocusColor = System.Drawing.Color.White;
            this.txtUnidadesBulto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnidadesBulto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtUnidadesBulto.Location = new System.Drawing.Point(115, 41);
            this.txtUnidadesBulto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            393216});
            this.txtUnidadesBulto.Name = "txtUnidadesBulto";
            this.txtUnidadesBulto.NumericPrecision = 50;
            this.txtUnidadesBulto.NumericScaleOnFocus = 6;
            this.txtUnidadesBulto.NumericScaleOnLostFocus = 6;
            this.txtUnidadesBulto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUnidadesBulto.Size = new System.Drawing.Size(151, 29);
            this.txtUnidadesBulto.TabIndex = 1;
            this.txtUnidadesBulto.Text = "0.000000";
            this.txtUnidadesBulto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnidadesBulto.ZeroIsValid = true;
            this.txtUnidadesBulto.TextChanged += new System.EventHandler(this.txtUnidadesBulto_TextChanged);
            // 
            // lblBultos
            // 
            this.lblBultos.AutoSize = true;
            this.lblBultos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBultos.Location = new System.Drawing.Point(16, 22);
            this.lblBultos.Name = "lblBultos";
            this.lblBultos.Size = new System.Drawing.Size(55, 15);
            this.lblBultos.TabIndex = 3;
            this.lblBultos.Text = "BULTOS";
            // 
            // lblUnidad
            // 
            this.lblUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidad.Location = new System.Drawing.Point(446, 23);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Size = new System.Drawing.Size(80, 16);
            this.lblUnidad.TabIndex = 6;
            this.lblUnidad.Text = "UNIDADES";
            this.lblUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(395, 41);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(185, 29);
            this.txtTotal.TabIndex = 3;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(97, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "X";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(376, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "=";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(269, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "+";
            // 
            // txtAdicional
            // 
            this.txtAdicional.AllowNegative = true;
            this.txtAdicional.AutoSelectText = true;
            this.txtAdicional.AutoTab = true;
            this.txtAdicional.EnterFocusColor = System.Drawing.Color.White;
            this.txtAdicional.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdicional.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAdicional.Location = new System.Drawing.Point(290, 41);
            this.txtAdicional.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtAdicional.Name = "txtAdicional";
            this.txtAdicional.NumericPrecision = 50;
            this.txtAdicional.NumericScaleOnFocus = 2;
            this.txtAdicional.NumericScaleOnLostFocus = 2;
            this.txtAdicional.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAdicional.Size = new System.Drawing.Size(80, 29);
            this.txtAdicional.TabIndex = 2;
            this.txtAdicional.Text = "0.00";
            this.txtAdicional.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdicional.ZeroIsValid = true;
            this.txtAdicional.TextChanged += new System.EventHandler(this.txtAdicional_TextChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(414, 76);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalir.Location = new System.Drawing.Point(500, 76);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 25);
            this.btnSalir.TabIndex = 12;
            this.btnSalir.Text = "&Cancelar";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(152, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "UNIDADES X";
            // 
            // lblUnidadesBulto
            // 
            this.lblUnidadesBulto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidadesBulto.Location = new System.Drawing.Point(131, 23);
            this.lblUnidadesBulto.Name = "lblUnidadesBulto";
            this.lblUnidadesBulto.Size = new System.Drawing.Size(118, 16);
            this.lblUnidadesBulto.TabIndex = 14;
            this.lblUnidadesBulto.Text = "BULTO";
            this.lblUnidadesBulto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(446, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 15;
            this.label6.Text = "TOTAL";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(287, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "ADICIONALES";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(294, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 15);
            this.label8.TabIndex = 16;
            this.label8.Text = "UNIDADES";
            // 
            // frmConsultaBultos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new System.Drawing.Size(586, 107);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAdicional);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblBultos);
            this.Controls.Add(this.txtUnidadesBulto);
            this.Controls.Add(this.txtNumeroBultos);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblUnidad);
            this.Controls.Add(this.lblUnidadesBulto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmConsultaBultos";
            this.Text = "Bultos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.NumericBox txtUnidadesBulto;
        private Ixmezo.Winforms.Controles.Button btnSalir;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.NumericBox txtAdicional;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.Label lblUnidad;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label lblBultos;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroBultos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label lblUnidadesBulto;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label label8;
    }
}
