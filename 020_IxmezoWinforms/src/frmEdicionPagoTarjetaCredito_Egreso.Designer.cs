namespace Ixmezo.Winforms
{
    partial class frmEdicionPagoTarjetaCredito_Egreso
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPagoTarjetaCredito_Egreso));
            this.cboCuentasContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnCheques_FechaCheque = new Ixmezo.Winforms.Controles.Button();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.cboCuentasCorrientes = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.chkCambiarCuentaContable = new Ixmezo.Winforms.Controles.CheckBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroDocumento = new Ixmezo.Winforms.Controles.TextBox();
            this.SuspendLayout();
            // 
            // cboCuentasContables
            // 
            this.cboCuentasContables.AutoTab = false;
            this.cboCuentasContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasContables.Enabled = false;
            this.cboCuentasContables.FormattingEnabled = true;
            this.cboCuentasContables.Location = new System.Drawing.Point(107, 45);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new System.Drawing.Size(644, 21);
            this.cboCuentasContables.TabIndex = 4;
            this.cboCuentasContables.TabStop = false;
            // 
            // btnCheques_FechaCheque
            // 
            this.btnCheques_FechaCheque.Enabled = false;
            this.btnCheques_FechaCheque.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaCheque.Location = new System.Drawing.Point(136, 17);
            this.btnCheques_FechaCheque.Name = "btnCheques_FechaCheque";
            this.btnCheques_FechaCheque.Size = new System.Drawing.Size(24, 24);
            this.btnCheques_FechaCheque.TabIndex = 256;
            this.btnCheques_FechaCheque.TabStop = false;
            this.btnCheques_FechaCheque.UseVisualStyleBackColor = true;
            this.btnCheques_FechaCheque.Click += new System.EventHandler(this.btnCheques_FechaCheque_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 255;
            this.label12.Text = "Fecha:";
            // 
            // txtFecha
            // 
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFecha.Enabled = false;
            this.txtFecha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(55, 19);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 0;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(696, 72);
            this.txtMonto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonto.Size = new System.Drawing.Size(76, 20);
            this.txtMonto.TabIndex = 3;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(650, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 253;
            this.label16.Text = "Monto:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(166, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 13);
            this.label18.TabIndex = 251;
            this.label18.Text = "Cta. Corriente:";
            // 
            // cboCuentasCorrientes
            // 
            this.cboCuentasCorrientes.AutoTab = false;
            this.cboCuentasCorrientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasCorrientes.FormattingEnabled = true;
            this.cboCuentasCorrientes.Location = new System.Drawing.Point(241, 18);
            this.cboCuentasCorrientes.Name = "cboCuentasCorrientes";
            this.cboCuentasCorrientes.Size = new System.Drawing.Size(270, 21);
            this.cboCuentasCorrientes.TabIndex = 1;
            this.cboCuentasCorrientes.TabStop = false;
            this.cboCuentasCorrientes.SelectedIndexChanged += new System.EventHandler(this.cboCuentasCorrientes_SelectedIndexChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(610, 116);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 259;
            this.label1.Text = "Cuenta Contable:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(696, 116);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // chkCambiarCuentaContable
            // 
            this.chkCambiarCuentaContable.AutoSize = true;
            this.chkCambiarCuentaContable.Location = new System.Drawing.Point(757, 48);
            this.chkCambiarCuentaContable.Name = "chkCambiarCuentaContable";
            this.chkCambiarCuentaContable.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarCuentaContable.TabIndex = 261;
            this.chkCambiarCuentaContable.UseVisualStyleBackColor = true;
            this.chkCambiarCuentaContable.CheckedChanged += new System.EventHandler(this.chkCambiarCuentaContable_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(517, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 263;
            this.label15.Text = "No: transacción:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoTab = true;
            this.txtNumeroDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(608, 18);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(164, 20);
            this.txtNumeroDocumento.TabIndex = 1;
            this.txtNumeroDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmEdicionPagoTarjetaCredito_Egreso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(784, 152);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtNumeroDocumento);
            this.Controls.Add(this.chkCambiarCuentaContable);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.cboCuentasContables);
            this.Controls.Add(this.btnCheques_FechaCheque);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboCuentasCorrientes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionPagoTarjetaCredito_Egreso";
            this.Text = "Pago con Tarjeta de Crédito";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.ComboBox cboCuentasContables;
        private Ixmezo.Winforms.Controles.Button btnCheques_FechaCheque;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasCorrientes;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarCuentaContable;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroDocumento;
    }
}
