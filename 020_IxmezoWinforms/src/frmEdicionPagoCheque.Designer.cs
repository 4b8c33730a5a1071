using System;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using DateTime = System.DateTime;
using CuentasContables = Ixmezo.Negocio.Sistema.CuentasContables;

namespace Ixmezo.Winforms
{
    public class frmEdicionPagoCheque : Modal
    {
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasContables;
        private Ixmezo.Winforms.Controles.Button btnCheques_FechaCheque;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.DateBox txtFechaVencimiento;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroDocumento;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.ComboBox cboBancosCheques;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboBancos;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.TextBox txtTitular;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarCuentaContable;

        public int CuentaContableId { get { return _CuentaContableId; } }
        public int BancoId { get { return _BancoId; } }
        public DateTime FechaVencimiento { get { return _FechaVencimiento; } }
        public string NumeroDocumento { get { return _NumeroDocumento; } }
        public decimal Monto { get { return _Monto; } }
        public string Titular { get { return _Titular; } }

        int _CuentaContableId = 0;
        int _BancoId = 0;
        DateTime _FechaVencimiento = DateTime.Now;
        string _NumeroDocumento = "";
        decimal _Monto = 0.00M;
        string _Titular = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor que utiliza inicialmente cuentas de gasto.
        /// </summary>
        public frmEdicionPagoCheque(DateTime fecha, string titular)
        {
            try
            {
                InitializeComponent();
                this.txtFechaVencimiento.Text = fecha.ToShortDateString();
                ConsultarBancos();
                ConsultarCuentasContables();
                // Seleccionando la cuenta contable de pago con cheque.
                this.cboCuentasContables.SelectedValue = MetodosPago.Get().ConsultarPorTipo("cheque").CuentaContableId;
                this.txtTitular.Text = titular;
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Instanciador para la edición de cheques.
        /// </summary>
        public frmEdicionPagoCheque(DetalleLibroCaja detallePago)
        {
            InitializeComponent();

            try
            {
                this.txtFechaVencimiento.Text = detallePago.FechaVencimiento.ToShortDateString();
                ConsultarBancos();
                ConsultarCuentasContables();
                this.cboBancos.SelectedValue = detallePago.BancoId;
                this.txtNumeroDocumento.Text = detallePago.NumeroDocumento;
                this.txtMonto.Text = detallePago.Monto.ToString();
                // Seleccionando la cuenta contable de pago con cheque.
                this.cboCuentasContables.SelectedValue = detallePago.CuentaContableId;
                this.txtTitular.Text = detallePago.Titular;

            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarCuentasContables()
        {
            try
            {
                this.cboCuentasContables.DataSource = CuentasContables.Get().ConsultarOrdenNombrePorGenero(Entorno.GeneroCuentaContable.GastosPresupuesto);
                this.cboCuentasContables.DisplayMember = "Nombre";
                this.cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception x){
                System.Windows.Forms.MessageBox.Show(x.Message,Variables.TituloAplicacion,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarBancos()
        {
            try
            {
                this.cboBancos.DataSource = Bancos.Get().ConsultarOrdenCodigo();
                this.cboBancos.DisplayMember = "Nombre";
                this.cboBancos.ValueMember = "BancoId";
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(this.txtNumeroDocumento.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese el número de documento.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtNumeroDocumento.Focus();
                    return;
                }

                if (Convert.ToDecimal(this.txtMonto.Text) <= 0.00m)
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese el monto.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtMonto.Focus();
                    return;
                }

                _CuentaContableId = Convert.ToInt32(this.cboCuentasContables.SelectedValue.ToString());
                _BancoId = Convert.ToInt32(this.cboBancos.SelectedValue.ToString());
                _FechaVencimiento = this.txtFechaVencimiento.Fecha;
                _NumeroDocumento = this.txtNumeroDocumento.Text;
                _Monto = this.txtMonto.Monto;
                _Titular = this.txtTitular.Text;

                this.OkReturn = true;
                this.Close();
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCheques_FechaCheque_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaVencimiento.Text = Calendario.Get().Show(this.txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            cboCuentasContables.Enabled = chkCambiarCuentaContable.Checked;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPagoCheque));
            this.cboCuentasContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnCheques_FechaCheque = new Ixmezo.Winforms.Controles.Button();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaVencimiento = new Ixmezo.Winforms.Controles.DateBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroDocumento = new Ixmezo.Winforms.Controles.TextBox();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboBancos = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtTitular = new Ixmezo.Winforms.Controles.TextBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.chkCambiarCuentaContable = new Ixmezo.Winforms.Controles.CheckBox();
            this.SuspendLayout();
            // 
            // cboCuentasContables
            // 
            this.cboCuentasContables.AutoTab = true;
            this.cboCuentasContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasContables.Enabled = false;
            this.cboCuentasContables.FormattingEnabled = true;
            this.cboCuentasContables.Location = new System.Drawing.Point(104, 46);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new System.Drawing.Size(537, 21);
            this.cboCuentasContables.TabIndex = 6;
            // 
            // btnCheques_FechaCheque
            // 
            this.btnCheques_FechaCheque.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaCheque.Location = new System.Drawing.Point(174, 17);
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
            this.label12.Location = new System.Drawing.Point(11, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 255;
            this.label12.Text = "Fecha/Vence:";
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
            this.txtFechaVencimiento.Location = new System.Drawing.Point(93, 19);
            this.txtFechaVencimiento.Mask = "00/00/0000";
            this.txtFechaVencimiento.Name = "txtFechaVencimiento";
            this.txtFechaVencimiento.PromptChar = ' ';
            this.txtFechaVencimiento.Size = new System.Drawing.Size(76, 21);
            this.txtFechaVencimiento.TabIndex = 0;
            this.txtFechaVencimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(406, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 254;
            this.label15.Text = "Número:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoTab = true;
            this.txtNumeroDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(459, 19);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(77, 20);
            this.txtNumeroDocumento.TabIndex = 2;
            this.txtNumeroDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(588, 19);
            this.txtMonto.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMonto.Size = new System.Drawing.Size(76, 20);
            this.txtMonto.TabIndex = 3;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(542, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 253;
            this.label16.Text = "Monto:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(201, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 13);
            this.label18.TabIndex = 251;
            this.label18.Text = "Banco:";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(499, 101);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 5;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 259;
            this.label1.Text = "Cuenta Contable:";
            // 
            // cboBancos
            // 
            this.cboBancos.AutoTab = true;
            this.cboBancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBancos.FormattingEnabled = true;
            this.cboBancos.Location = new System.Drawing.Point(248, 19);
            this.cboBancos.Name = "cboBancos";
            this.cboBancos.Size = new System.Drawing.Size(152, 21);
            this.cboBancos.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(585, 101);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtTitular
            // 
            this.txtTitular.AutoTab = true;
            this.txtTitular.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTitular.Location = new System.Drawing.Point(51, 74);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.Size = new System.Drawing.Size(614, 20);
            this.txtTitular.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 261;
            this.label2.Text = "Titular:";
            // 
            // chkCambiarCuentaContable
            // 
            this.chkCambiarCuentaContable.AutoSize = true;
            this.chkCambiarCuentaContable.Location = new System.Drawing.Point(648, 49);
            this.chkCambiarCuentaContable.Name = "chkCambiarCuentaContable";
            this.chkCambiarCuentaContable.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarCuentaContable.TabIndex = 262;
            this.chkCambiarCuentaContable.UseVisualStyleBackColor = true;
            this.chkCambiarCuentaContable.CheckedChanged += new System.EventHandler(this.chkCambiarCuentaContable_CheckedChanged);
            // 
            // frmEdicionPagoCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(673, 144);
            this.Controls.Add(this.chkCambiarCuentaContable);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTitular);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.cboBancos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.cboCuentasContables);
            this.Controls.Add(this.btnCheques_FechaCheque);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtFechaVencimiento);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtNumeroDocumento);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label18);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionPagoCheque";
            this.Text = "Cheque recibido";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
