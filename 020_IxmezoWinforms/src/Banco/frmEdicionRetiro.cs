/*
 * Records a bank withdrawal from a current account in the bank book, through an editing form
 * derived from Edicion. The constructor loads the account combo and the hidden accounting-period
 * combo from the business layer, and it defaults the date and the period to the current business
 * date. Guardar checks the global third party and the fields on screen, builds a LibroBanco entity
 * and passes it to AgregarRetiro. SettingCampos and SettingBotones use a numeric code to switch
 * the inputs and the save button between states. Modificar unlocks them again, after a
 * confirmation that depends on the public Confirmar field. The loading, state and action methods
 * catch their own exceptions and show them in a message box titled with the application name.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

#endregion

namespace Ixmezo.Winforms.Banco
{
    public class frmEdicionRetiro : Edicion
    {
        #region Constructores

        /// <summary>
        /// InitializeComponent must run first, because the loading steps write into the combos it
        /// creates. The period is chosen by using the month as a zero-based index: a business date
        /// in March selects index 2. This needs the period list to be in month order with enough
        /// entries. Otherwise setting SelectedIndex throws, and the catch reports the error.
        /// </summary>
        public frmEdicionRetiro(Ixmezo.Negocio.Sistema.Modo modo, int libroBancoId)
        {
            // A single try wraps all the steps. If loading the accounts throws, the date and
            // period defaults are never set.
            try
            {
                InitializeComponent();

                ConsultarCuentasCorrientes();
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                ConsultarPeriodosContables();
                cboPeriodosContables.SelectedIndex = Negocio.Sistema.DateTime.Get().Fecha().Month - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPeriodosContables()
        {
            try
            {
                // Periods are limited to the fiscal year held in the global Entorno.Variables. The
                // PeriodoContableId value member is what Guardar later reads through
                // SelectedValue.
                cboPeriodosContables.DataSource = Negocio.Sistema.PeriodosContables.Get().ConsultarPorEjercicio(Entorno.Variables.EjercicioContable.EjercicioContableId);
                cboPeriodosContables.DisplayMember ="Descripcion";
                cboPeriodosContables.ValueMember = "PeriodoContableId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCuentasCorrientes()
        {
            try
            {
                // Accounts arrive in code order. Guardar converts SelectedValue, which comes from
                // the CuentaCorrienteId column, to int.
                cboCuentaCorriente.DataSource = Negocio.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
                cboCuentaCorriente.DisplayMember = "Nombre";
                cboCuentaCorriente.ValueMember = "CuentaCorrienteId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden selects a state. 1 disables the five withdrawal inputs. 2 clears the document
        /// number, amount and reference after a save, but keeps the date and the account. 4
        /// re-enables the inputs. Any other value changes nothing. No state touches the concept box
        /// or the period combo.
        /// </summary>
        private void SettingCampos(int orden)
        {
            try
            {
                if (orden == 1)
                {
                    this.cboCuentaCorriente.Enabled = false;
                    this.txtFechaEmision.Enabled = false;
                    this.txtNumeroDocumento.Enabled = false;
                    this.txtMonto.Enabled = false;
                    this.txtReferencia.Enabled = false;
                }

                if (orden == 2)
                {
                    this.txtNumeroDocumento.Text = null;
                    this.txtMonto.Text = null;
                    this.txtReferencia.Text = null;
                }
                if (orden == 3)
                {
                }
                if (orden == 4)
                {
                    this.txtFechaEmision.Enabled = true;
                    this.txtMonto.Enabled = true;
                    this.txtReferencia.Enabled = true;
                    this.txtNumeroDocumento.Enabled = true;
                    this.cboCuentaCorriente.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 1 disables the save button and 2 enables it; any other code leaves it unchanged.
        /// </summary>
        private void SettingBotones(int orden)
        {
            try
            {
                if (orden == 1)
                {
                    btnGuardar.Enabled = false;
                }
                if (orden == 2)
                {
                    btnGuardar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Constructores

        #region Datos del formulario

        public Negocio.Sistema.Modo Modo;
        private DataSet Ods;
        private DataSet OdsMcc;
        /// <summary>
        /// This field is public, so a caller can preset it. Guardar overwrites it only when an
        /// account is selected. With no selection, the earlier value (0 by default) decides whether
        /// the account check passes.
        /// </summary>
        public int CuentaCorrienteId = 0;
        public string TipoEmpresa = null;
        public string Moneda = null;
        public bool Cancel = false;
        /// <summary>
        /// Setting this to "S" makes Modificar ask for confirmation before it unlocks the fields.
        /// Any other value, including null, skips the question.
        /// </summary>
        public string Confirmar = null;
        #endregion Datos del formulario

        #region Métodos

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, moving focus to the
        /// failing input when there is one. The third party comes from the global
        /// Entorno.Variables.Tercero, not from any control on this form.
        /// </summary>
        private void Guardar()
        {
            try
            {
                var terceroId = Entorno.Variables.Tercero.TerceroId;
                if (terceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (cboCuentaCorriente.SelectedIndex >= 0)
                {
                    CuentaCorrienteId = Convert.ToInt32(cboCuentaCorriente.SelectedValue);
                }

                if (CuentaCorrienteId <= 0)
                {
                    MessageBox.Show("Seleccione una cuenta corriente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese una fecha.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtNumeroDocumento.Text))
                {
                    MessageBox.Show("Ingrese un numero de documento", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNumeroDocumento.Focus();
                    return;
                }
                // The amount box accepts negatives, but this check rejects them: both "-5.00" and
                // "0.00" fail. Text that cannot be parsed as a decimal throws, and the catch below
                // reports it.
                if (Convert.ToDecimal(txtMonto.Text) <= 0.00M)
                {
                    MessageBox.Show("Ingrese una cantidad.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtMonto.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtReferencia.Text))
                {
                    MessageBox.Show("Ingrese una referencia.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtReferencia.Focus();
                    return;
                }

                var entidad = new Entidades.LibroBanco();
                // The period comes from the hidden combo, so it is the one the constructor chose
                // from the current month, not one derived from the typed date. For example, with a
                // business date in May and an emission date of 30/04, the withdrawal is still
                // filed under index 4.
                entidad.PeriodoContableId = Convert.ToInt32(cboPeriodosContables.SelectedValue.ToString());
                entidad.TerceroId = terceroId;
                entidad.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                entidad.NumeroDocumento = txtNumeroDocumento.Text;
                entidad.Concepto = txtConcepto.Text;
                entidad.Referencia = txtReferencia.Text;
                entidad.Monto = Convert.ToDecimal(txtMonto.Text);
                entidad.CuentaCorrienteId = CuentaCorrienteId;                
                // The whole amount is recorded as cash and the cheque portion as zero, so Monto
                // equals MontoEfectivo for every withdrawal saved here.
                entidad.MontoEfectivo = Convert.ToDecimal(txtMonto.Text);
                entidad.MontoCheques = 0.00M;
                 
                Negocio.Banco.LibroBanco.Get().AgregarRetiro(entidad);
                // These steps run only if AgregarRetiro returns without throwing. If it throws,
                // OkReturn stays unchanged, the fields keep their values and no success message
                // appears.
                OkReturn = true;
                SettingCampos(2);

                MessageBox.Show("Registro guardado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            try
            {
                // DialogResult.ToString() gives "Yes" or "No", which is compared as text. When
                // Confirmar is not "S", this variable stays null and the fields are unlocked
                // straight away.
                string if_confirmar = null;
                if (Confirmar == "S")
                {
                    if_confirmar = MessageBox.Show(
                  "Este documento actualmente se encuentra autorizado, al modificar se desautorizara y se anulara el asiento contable." + Environment.NewLine + "¿Desea continuar?",
                  Entorno.Variables.TituloAplicacion,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                }

                if (if_confirmar == "No")
                    return;

                SettingCampos(4);
                SettingBotones(2);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion Métodos

        #region Eventos de formulario

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar receives the current text as its starting value. The DateTime it
                // returns is written back in short date format, the same format the constructor
                // uses for this box.
                this.txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbCuentaCorriente_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        #endregion Eventos

        #region Disponse

        /// <summary>
        /// Disposes the designer container, which was passed to both NumericBox constructors,
        /// before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disponse

        #region Diseñador

        private System.ComponentModel.IContainer components = null;

        private Controles.Label label11;
        private Controles.ComboBox cboCuentaCorriente;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label4;
        private Controles.Label label3;
        private Controles.TextBox txtNumeroDocumento;
        private Controles.Label label2;
        private Controles.NumericBox txtMonto;
        private Controles.GroupBox GroupBox;
        private Controles.ToolTip toolTip;
        private Controles.TextBox txtSaldo;
        private Controles.Label label8;
        private Controles.Label label6;
        private Controles.TextBox txtReferencia;
        public Controles.DateBox txtFechaEmision;
        private Controles.Button btnGuardar;
        private Controles.Label label1;
        private Controles.Label label5;
        public Controles.NumericBox txtNumero;
        private Controles.Label lblNumero;
        private Controles.TextBox txtConcepto;
        private Controles.Label label12;
        private Controles.ComboBox cboPeriodosContables;
        private Controles.Label label7;
        public Controles.Button btnCancelar;
        private Controles.Button btnFecha;

        /// <summary>
        /// Besides the layout, this sets the amount box to two decimals with negatives and zero
        /// accepted, and gives the date box a 00/00/0000 mask. It also hides the balance, number
        /// and period controls, so the period combo is filled and read in code but never shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionRetiro));
            this.GroupBox = new Controles.GroupBox();
            this.btnFecha = new Controles.Button();
            this.txtConcepto = new Controles.TextBox();
            this.label12 = new Controles.Label();
            this.label2 = new Controles.Label();
            this.txtNumeroDocumento = new Controles.TextBox();
            this.txtMonto = new Controles.NumericBox(this.components);
            this.label6 = new Controles.Label();
            this.label5 = new Controles.Label();
            this.label1 = new Controles.Label();
            this.txtReferencia = new Controles.TextBox();
            this.txtFechaEmision = new Controles.DateBox();
            this.btnGuardar = new Controles.Button();
            this.label8 = new Controles.Label();
            this.txtSaldo = new Controles.TextBox();
            this.toolTip = new Controles.ToolTip();
            this.label3 = new Controles.Label();
            this.label4 = new Controles.Label();
            this.pictureBox1 = new Controles.PictureBox();
            this.cboCuentaCorriente = new Controles.ComboBox();
            this.label11 = new Controles.Label();
            this.txtNumero = new Controles.NumericBox(this.components);
            this.lblNumero = new Controles.Label();
            this.cboPeriodosContables = new Controles.ComboBox();
            this.label7 = new Controles.Label();
            this.btnCancelar = new Controles.Button();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox.Controls.Add(this.btnFecha);
            this.GroupBox.Controls.Add(this.txtConcepto);
            this.GroupBox.Controls.Add(this.label12);
            this.GroupBox.Controls.Add(this.label2);
            this.GroupBox.Controls.Add(this.txtNumeroDocumento);
            this.GroupBox.Controls.Add(this.txtMonto);
            this.GroupBox.Controls.Add(this.label6);
            this.GroupBox.Controls.Add(this.label5);
            this.GroupBox.Controls.Add(this.label1);
            this.GroupBox.Controls.Add(this.txtReferencia);
            this.GroupBox.Controls.Add(this.txtFechaEmision);
            this.GroupBox.Location = new Point(9, 102);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new Size(697, 172);
            this.GroupBox.TabIndex = 0;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Datos";
            // 
            // btnFecha
            // 
            this.btnFecha.Image = Properties.Resources.Calendario;
            this.btnFecha.Location = new Point(186, 22);
            this.btnFecha.Name = "btnFecha";
            this.btnFecha.Size = new Size(24, 24);
            this.btnFecha.TabIndex = 301;
            this.btnFecha.TabStop = false;
            this.btnFecha.UseVisualStyleBackColor = true;
            this.btnFecha.Click += new EventHandler(this.btnFecha_Click);
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BorderColor = SystemColors.ControlDark;
            this.txtConcepto.Location = new Point(108, 105);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new Size(572, 20);
            this.txtConcepto.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(22, 108);
            this.label12.Name = "label12";
            this.label12.Size = new Size(56, 13);
            this.label12.TabIndex = 290;
            this.label12.Text = "Concepto:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Nº Documento:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoTab = true;
            this.txtNumeroDocumento.BackColor = Color.White;
            this.txtNumeroDocumento.BorderColor = SystemColors.ControlDark;
            this.txtNumeroDocumento.ForeColor = Color.Black;
            this.txtNumeroDocumento.Location = new Point(106, 51);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new Size(253, 20);
            this.txtNumeroDocumento.TabIndex = 1;
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BackColor = Color.White;
            this.txtMonto.BorderColor = SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = Color.White;
            this.txtMonto.ForeColor = Color.Black;
            this.txtMonto.LeaveFocusColor = Color.White;
            this.txtMonto.Location = new Point(107, 77);
            this.txtMonto.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMonto.Size = new Size(74, 20);
            this.txtMonto.TabIndex = 2;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(22, 80);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Monto:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(22, 138);
            this.label5.Name = "label5";
            this.label5.Size = new Size(62, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Referencia:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(22, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Fecha:";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtReferencia.AutoTab = true;
            this.txtReferencia.BackColor = Color.White;
            this.txtReferencia.BorderColor = SystemColors.ControlDark;
            this.txtReferencia.ForeColor = Color.Black;
            this.txtReferencia.Location = new Point(107, 135);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new Size(328, 20);
            this.txtReferencia.TabIndex = 4;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = Color.White;
            this.txtFechaEmision.BorderColor = SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = Cursors.IBeam;
            this.txtFechaEmision.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaEmision.ForeColor = Color.Black;
            this.txtFechaEmision.Location = new Point(106, 24);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new Size(76, 21);
            this.txtFechaEmision.TabIndex = 0;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = HorizontalAlignment.Right;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnGuardar.Image = Properties.Resources.Diskette16;
            this.btnGuardar.Location = new Point(540, 280);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(80, 25);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new Point(137, 299);
            this.label8.Name = "label8";
            this.label8.Size = new Size(37, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Saldo:";
            this.label8.Visible = false;
            // 
            // txtSaldo
            // 
            this.txtSaldo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSaldo.AutoTab = true;
            this.txtSaldo.BackColor = SystemColors.Info;
            this.txtSaldo.BorderColor = SystemColors.ControlDark;
            this.txtSaldo.Location = new Point(178, 296);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.ReadOnly = true;
            this.txtSaldo.Size = new Size(78, 20);
            this.txtSaldo.TabIndex = 22;
            this.txtSaldo.TabStop = false;
            this.txtSaldo.TextAlign = HorizontalAlignment.Right;
            this.txtSaldo.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(31, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(185, 28);
            this.label3.TabIndex = 26;
            this.label3.Text = "Esta ventana le permite debitar de su cuenta bajo el concepto de retiro.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(31, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Retiro";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(9, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // cboCuentaCorriente
            // 
            this.cboCuentaCorriente.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cboCuentaCorriente.AutoTab = false;
            this.cboCuentaCorriente.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCuentaCorriente.FormattingEnabled = true;
            this.cboCuentaCorriente.Location = new Point(549, 81);
            this.cboCuentaCorriente.Name = "cboCuentaCorriente";
            this.cboCuentaCorriente.Size = new Size(157, 21);
            this.cboCuentaCorriente.TabIndex = 67;
            this.cboCuentaCorriente.TabStop = false;
            this.cboCuentaCorriente.SelectedIndexChanged += new EventHandler(this.cmbCuentaCorriente_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(458, 85);
            this.label11.Name = "label11";
            this.label11.Size = new Size(89, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "Cuenta Corriente:";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = SystemColors.Info;
            this.txtNumero.BorderColor = SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = Color.White;
            this.txtNumero.ForeColor = Color.Black;
            this.txtNumero.LeaveFocusColor = Color.White;
            this.txtNumero.Location = new Point(625, 55);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new Size(81, 20);
            this.txtNumero.TabIndex = 285;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = HorizontalAlignment.Right;
            this.txtNumero.Visible = false;
            this.txtNumero.ZeroIsValid = true;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new Point(565, 58);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new Size(54, 13);
            this.lblNumero.TabIndex = 286;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = ContentAlignment.MiddleRight;
            this.lblNumero.Visible = false;
            // 
            // cboPeriodosContables
            // 
            this.cboPeriodosContables.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cboPeriodosContables.AutoTab = false;
            this.cboPeriodosContables.BackColor = Color.White;
            this.cboPeriodosContables.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriodosContables.ForeColor = Color.Black;
            this.cboPeriodosContables.FormattingEnabled = true;
            this.cboPeriodosContables.Location = new Point(195, 80);
            this.cboPeriodosContables.Name = "cboPeriodosContables";
            this.cboPeriodosContables.Size = new Size(110, 21);
            this.cboPeriodosContables.TabIndex = 288;
            this.cboPeriodosContables.TabStop = false;
            this.cboPeriodosContables.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(148, 85);
            this.label7.Name = "label7";
            this.label7.Size = new Size(46, 13);
            this.label7.TabIndex = 289;
            this.label7.Text = "Periodo:";
            this.label7.Visible = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancelar.Location = new Point(626, 280);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(80, 25);
            this.btnCancelar.TabIndex = 290;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // frmEdicionRetiro
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(718, 313);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.cboPeriodosContables);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.cboCuentaCorriente);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.GroupBox);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionRetiro";
            this.TabText = "Edición de Retiro";
            this.Text = "Edición de Retiro";
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Diseñador
    }
}
