namespace Ixmezo.Winforms
{
    partial class frmEdicionPagoGiro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPagoGiro));
            this.btnCheques_FechaCheque = new Ixmezo.Winforms.Controles.Button();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboCuentasContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnCheques_FechaVencimientoCheque = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaVencimiento = new Ixmezo.Winforms.Controles.DateBox();
            this.txtDiasPlazo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.chkCambiarCuentaContable = new Ixmezo.Winforms.Controles.CheckBox();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.cboCuentasCorrientes = new Ixmezo.Winforms.Controles.ComboBox();
            this.SuspendLayout();
            // 
            // btnCheques_FechaCheque
            // 
            this.btnCheques_FechaCheque.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaCheque.Location = new System.Drawing.Point(8, 81);
            this.btnCheques_FechaCheque.Name = "btnCheques_FechaCheque";
            this.btnCheques_FechaCheque.Size = new System.Drawing.Size(24, 24);
            this.btnCheques_FechaCheque.TabIndex = 256;
            this.btnCheques_FechaCheque.TabStop = false;
            this.btnCheques_FechaCheque.UseVisualStyleBackColor = true;
            this.btnCheques_FechaCheque.Visible = false;
            this.btnCheques_FechaCheque.Click += new System.EventHandler(this.btnCheques_FechaCheque_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 27);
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
            this.txtFecha.Location = new System.Drawing.Point(60, 23);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 0;
            this.txtFecha.TabStop = false;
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
            this.txtMonto.Location = new System.Drawing.Point(695, 24);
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
            this.txtMonto.TabIndex = 2;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(649, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 253;
            this.label16.Text = "Monto:";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(605, 78);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 260;
            this.label1.Text = "Cuenta Contable:";
            // 
            // cboCuentasContables
            // 
            this.cboCuentasContables.AutoTab = true;
            this.cboCuentasContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasContables.Enabled = false;
            this.cboCuentasContables.FormattingEnabled = true;
            this.cboCuentasContables.Location = new System.Drawing.Point(109, 50);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new System.Drawing.Size(641, 21);
            this.cboCuentasContables.TabIndex = 3;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(691, 78);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnCheques_FechaVencimientoCheque
            // 
            this.btnCheques_FechaVencimientoCheque.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaVencimientoCheque.Location = new System.Drawing.Point(621, 21);
            this.btnCheques_FechaVencimientoCheque.Name = "btnCheques_FechaVencimientoCheque";
            this.btnCheques_FechaVencimientoCheque.Size = new System.Drawing.Size(24, 24);
            this.btnCheques_FechaVencimientoCheque.TabIndex = 268;
            this.btnCheques_FechaVencimientoCheque.TabStop = false;
            this.btnCheques_FechaVencimientoCheque.UseVisualStyleBackColor = true;
            this.btnCheques_FechaVencimientoCheque.Click += new System.EventHandler(this.btnCheques_FechaVencimientoCheque_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(463, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 267;
            this.label2.Text = "Fecha Vence:";
            // 
            // txtFechaVencimiento
            // 
            this.txtFechaVencimiento.AutoSelectText = true;
            this.txtFechaVencimiento.AutoTab = true;
            this.txtFechaVencimiento.BackColor = System.Drawing.Color.White;
            this.txtFechaVencimiento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaVencimiento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaVencimiento.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaVencimiento.ForeColor = System.Drawing.Color.Black;
            this.txtFechaVencimiento.Location = new System.Drawing.Point(540, 23);
            this.txtFechaVencimiento.Mask = "00/00/0000";
            this.txtFechaVencimiento.Name = "txtFechaVencimiento";
            this.txtFechaVencimiento.PromptChar = ' ';
            this.txtFechaVencimiento.Size = new System.Drawing.Size(76, 21);
            this.txtFechaVencimiento.TabIndex = 1;
            this.txtFechaVencimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiasPlazo
            // 
            this.txtDiasPlazo.AllowNegative = true;
            this.txtDiasPlazo.AutoSelectText = true;
            this.txtDiasPlazo.AutoTab = true;
            this.txtDiasPlazo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDiasPlazo.EnterFocusColor = System.Drawing.Color.White;
            this.txtDiasPlazo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDiasPlazo.Location = new System.Drawing.Point(38, 85);
            this.txtDiasPlazo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasPlazo.Name = "txtDiasPlazo";
            this.txtDiasPlazo.NumericPrecision = 50;
            this.txtDiasPlazo.NumericScaleOnFocus = 0;
            this.txtDiasPlazo.NumericScaleOnLostFocus = 0;
            this.txtDiasPlazo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasPlazo.Size = new System.Drawing.Size(76, 20);
            this.txtDiasPlazo.TabIndex = 0;
            this.txtDiasPlazo.Text = "0";
            this.txtDiasPlazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiasPlazo.Visible = false;
            this.txtDiasPlazo.ZeroIsValid = true;
            this.txtDiasPlazo.TextChanged += new System.EventHandler(this.txtDiasPlazo_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 270;
            this.label3.Text = "Días Plazo";
            this.label3.Visible = false;
            // 
            // chkCambiarCuentaContable
            // 
            this.chkCambiarCuentaContable.AutoSize = true;
            this.chkCambiarCuentaContable.Location = new System.Drawing.Point(756, 54);
            this.chkCambiarCuentaContable.Name = "chkCambiarCuentaContable";
            this.chkCambiarCuentaContable.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarCuentaContable.TabIndex = 271;
            this.chkCambiarCuentaContable.UseVisualStyleBackColor = true;
            this.chkCambiarCuentaContable.CheckedChanged += new System.EventHandler(this.chkCambiarCuentaContable_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(142, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 13);
            this.label18.TabIndex = 273;
            this.label18.Text = "Cta. Corriente:";
            // 
            // cboCuentasCorrientes
            // 
            this.cboCuentasCorrientes.AutoTab = false;
            this.cboCuentasCorrientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasCorrientes.FormattingEnabled = true;
            this.cboCuentasCorrientes.Location = new System.Drawing.Point(222, 23);
            this.cboCuentasCorrientes.Name = "cboCuentasCorrientes";
            this.cboCuentasCorrientes.Size = new System.Drawing.Size(234, 21);
            this.cboCuentasCorrientes.TabIndex = 272;
            this.cboCuentasCorrientes.TabStop = false;
            this.cboCuentasCorrientes.SelectedIndexChanged += new System.EventHandler(this.cboCuentasCorrientes_SelectedIndexChanged);
            // 
            // frmEdicionPagoGiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(785, 116);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboCuentasCorrientes);
            this.Controls.Add(this.chkCambiarCuentaContable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDiasPlazo);
            this.Controls.Add(this.btnCheques_FechaVencimientoCheque);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFechaVencimiento);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.cboCuentasContables);
            this.Controls.Add(this.btnCheques_FechaCheque);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.label16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionPagoGiro";
            this.Text = "Pago en Giro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.Button btnCheques_FechaCheque;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasContables;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnCheques_FechaVencimientoCheque;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.DateBox txtFechaVencimiento;
        private Ixmezo.Winforms.Controles.NumericBox txtDiasPlazo;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarCuentaContable;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasCorrientes;
    }
}
