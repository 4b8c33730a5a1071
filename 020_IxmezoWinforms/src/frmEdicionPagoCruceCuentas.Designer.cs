namespace Ixmezo.Winforms
{
    partial class frmEdicionPagoCruceCuentas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPagoCruceCuentas));
            this.btnCheques_FechaCheque = new Ixmezo.Winforms.Controles.Button();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboCuentasContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscarCuentaContable = new Ixmezo.Winforms.Controles.Button();
            this.chkCambiarCuentaContable = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkSeleccionarAnticipo = new Ixmezo.Winforms.Controles.CheckBox();
            this.SuspendLayout();
            // 
            // btnCheques_FechaCheque
            // 
            this.btnCheques_FechaCheque.Enabled = false;
            this.btnCheques_FechaCheque.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaCheque.Location = new System.Drawing.Point(95, 37);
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
            this.label12.Location = new System.Drawing.Point(14, 23);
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
            this.txtFecha.Location = new System.Drawing.Point(14, 39);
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
            this.txtMonto.Location = new System.Drawing.Point(125, 39);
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
            this.txtMonto.TabIndex = 1;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(125, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 253;
            this.label16.Text = "Monto:";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(516, 70);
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
            this.label1.Location = new System.Drawing.Point(204, 22);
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
            this.cboCuentasContables.Location = new System.Drawing.Point(208, 39);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new System.Drawing.Size(435, 21);
            this.cboCuentasContables.TabIndex = 4;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(602, 70);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnBuscarCuentaContable
            // 
            this.btnBuscarCuentaContable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarCuentaContable.Location = new System.Drawing.Point(649, 37);
            this.btnBuscarCuentaContable.Name = "btnBuscarCuentaContable";
            this.btnBuscarCuentaContable.Size = new System.Drawing.Size(33, 25);
            this.btnBuscarCuentaContable.TabIndex = 264;
            this.btnBuscarCuentaContable.Text = "...";
            this.btnBuscarCuentaContable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscarCuentaContable.UseVisualStyleBackColor = true;
            this.btnBuscarCuentaContable.Visible = false;
            this.btnBuscarCuentaContable.Click += new System.EventHandler(this.btnBuscarCuentaContable_Click);
            // 
            // chkCambiarCuentaContable
            // 
            this.chkCambiarCuentaContable.AutoSize = true;
            this.chkCambiarCuentaContable.Location = new System.Drawing.Point(659, 43);
            this.chkCambiarCuentaContable.Name = "chkCambiarCuentaContable";
            this.chkCambiarCuentaContable.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarCuentaContable.TabIndex = 262;
            this.chkCambiarCuentaContable.UseVisualStyleBackColor = true;
            this.chkCambiarCuentaContable.CheckedChanged += new System.EventHandler(this.chkCambiarCuentaContable_CheckedChanged);
            // 
            // chkSeleccionarAnticipo
            // 
            this.chkSeleccionarAnticipo.AutoSize = true;
            this.chkSeleccionarAnticipo.Location = new System.Drawing.Point(14, 75);
            this.chkSeleccionarAnticipo.Name = "chkSeleccionarAnticipo";
            this.chkSeleccionarAnticipo.Size = new System.Drawing.Size(123, 17);
            this.chkSeleccionarAnticipo.TabIndex = 266;
            this.chkSeleccionarAnticipo.Text = "Seleccionar Anticipo";
            this.chkSeleccionarAnticipo.UseVisualStyleBackColor = true;
            this.chkSeleccionarAnticipo.CheckedChanged += new System.EventHandler(this.chkSeleccionarAnticipo_CheckedChanged);
            // 
            // frmEdicionPagoCruceCuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 105);
            this.Controls.Add(this.chkCambiarCuentaContable);
            this.Controls.Add(this.chkSeleccionarAnticipo);
            this.Controls.Add(this.btnBuscarCuentaContable);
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
            this.Name = "frmEdicionPagoCruceCuentas";
            this.Text = "Cruce de Cuentas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controles.Button btnCheques_FechaCheque;
        private Controles.Label label12;
        public Controles.DateBox txtFecha;
        private Controles.NumericBox txtMonto;
        private Controles.Label label16;
        private Controles.Button btnAceptar;
        private Controles.Label label1;
        private Controles.ComboBox cboCuentasContables;
        private Controles.Button btnCancelar;
        private Controles.CheckBox chkCambiarCuentaContable;
        private Controles.Button btnBuscarCuentaContable;
        private Controles.CheckBox chkSeleccionarAnticipo;
    }
}
