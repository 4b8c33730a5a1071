namespace Ixmezo.Winforms.Compras
{
    partial class _frmEdicionConversionUnidades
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
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.cboUnidadesReportes = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidadFinal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtFactor = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtCostoUnitario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.chkFactor = new Ixmezo.Winforms.Controles.CheckBox();
            this.SuspendLayout();
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(41, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 13);
            this.label26.TabIndex = 35;
            this.label26.Text = "Unidad de Medida:";
            // 
            // cboUnidadesReportes
            // 
            this.cboUnidadesReportes.AutoTab = false;
            this.cboUnidadesReportes.BackColor = System.Drawing.Color.White;
            this.cboUnidadesReportes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadesReportes.ForeColor = System.Drawing.Color.Black;
            this.cboUnidadesReportes.FormattingEnabled = true;
            this.cboUnidadesReportes.Location = new System.Drawing.Point(144, 80);
            this.cboUnidadesReportes.Name = "cboUnidadesReportes";
            this.cboUnidadesReportes.Size = new System.Drawing.Size(135, 21);
            this.cboUnidadesReportes.TabIndex = 2;
            this.cboUnidadesReportes.SelectedIndexChanged += new System.EventHandler(this.cboUnidadesReportes_SelectedIndexChanged);
            // 
            // txtCantidad
            // 
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.BackColor = System.Drawing.Color.White;
            this.txtCantidad.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidad.Location = new System.Drawing.Point(142, 15);
            this.txtCantidad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 50;
            this.txtCantidad.NumericScaleOnFocus = 2;
            this.txtCantidad.NumericScaleOnLostFocus = 2;
            this.txtCantidad.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidad.Size = new System.Drawing.Size(135, 20);
            this.txtCantidad.TabIndex = 0;
            this.txtCantidad.Text = "0.00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Cantidad:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Cantidad:";
            // 
            // txtCantidadFinal
            // 
            this.txtCantidadFinal.AllowNegative = true;
            this.txtCantidadFinal.AutoSelectText = true;
            this.txtCantidadFinal.AutoTab = true;
            this.txtCantidadFinal.BackColor = System.Drawing.SystemColors.Info;
            this.txtCantidadFinal.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidadFinal.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidadFinal.Location = new System.Drawing.Point(144, 121);
            this.txtCantidadFinal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidadFinal.Name = "txtCantidadFinal";
            this.txtCantidadFinal.NumericPrecision = 50;
            this.txtCantidadFinal.NumericScaleOnFocus = 2;
            this.txtCantidadFinal.NumericScaleOnLostFocus = 2;
            this.txtCantidadFinal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidadFinal.ReadOnly = true;
            this.txtCantidadFinal.Size = new System.Drawing.Size(135, 20);
            this.txtCantidadFinal.TabIndex = 1;
            this.txtCantidadFinal.TabStop = false;
            this.txtCantidadFinal.Text = "0.00";
            this.txtCantidadFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadFinal.ZeroIsValid = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Factor:";
            // 
            // txtFactor
            // 
            this.txtFactor.AllowNegative = true;
            this.txtFactor.AutoSelectText = true;
            this.txtFactor.AutoTab = true;
            this.txtFactor.EnterFocusColor = System.Drawing.Color.White;
            this.txtFactor.LeaveFocusColor = System.Drawing.Color.White;
            this.txtFactor.Location = new System.Drawing.Point(327, 81);
            this.txtFactor.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.NumericPrecision = 50;
            this.txtFactor.NumericScaleOnFocus = 2;
            this.txtFactor.NumericScaleOnLostFocus = 2;
            this.txtFactor.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFactor.Size = new System.Drawing.Size(98, 20);
            this.txtFactor.TabIndex = 40;
            this.txtFactor.TabStop = false;
            this.txtFactor.Text = "0.00";
            this.txtFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor.ZeroIsValid = true;
            this.txtFactor.TextChanged += new System.EventHandler(this.txtFactor_TextChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(370, 151);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "Costo Unitario:";
            // 
            // txtCostoUnitario
            // 
            this.txtCostoUnitario.AllowNegative = true;
            this.txtCostoUnitario.AutoSelectText = true;
            this.txtCostoUnitario.AutoTab = true;
            this.txtCostoUnitario.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostoUnitario.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoUnitario.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoUnitario.Location = new System.Drawing.Point(144, 147);
            this.txtCostoUnitario.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCostoUnitario.Name = "txtCostoUnitario";
            this.txtCostoUnitario.NumericPrecision = 50;
            this.txtCostoUnitario.NumericScaleOnFocus = 2;
            this.txtCostoUnitario.NumericScaleOnLostFocus = 2;
            this.txtCostoUnitario.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCostoUnitario.ReadOnly = true;
            this.txtCostoUnitario.Size = new System.Drawing.Size(135, 20);
            this.txtCostoUnitario.TabIndex = 42;
            this.txtCostoUnitario.TabStop = false;
            this.txtCostoUnitario.Text = "0.00";
            this.txtCostoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUnitario.ZeroIsValid = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(142, 39);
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
            this.txtTotal.Size = new System.Drawing.Size(135, 20);
            this.txtTotal.TabIndex = 1;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotal_TextChanged);
            // 
            // chkFactor
            // 
            this.chkFactor.AutoSize = true;
            this.chkFactor.Location = new System.Drawing.Point(431, 84);
            this.chkFactor.Name = "chkFactor";
            this.chkFactor.Size = new System.Drawing.Size(15, 14);
            this.chkFactor.TabIndex = 46;
            this.chkFactor.UseVisualStyleBackColor = true;
            // 
            // _frmEdicionConversionUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 189);
            this.Controls.Add(this.chkFactor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCostoUnitario);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFactor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCantidadFinal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cboUnidadesReportes);
            this.Name = "_frmEdicionConversionUnidades";
            this.Text = "Conversor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
