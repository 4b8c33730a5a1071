/*
 * Shows a modal dialog that records a payment made by bank debit note: a bank account, a ledger
 * account, a date, a document number and an amount. The constructors first fill both combo boxes
 * and then preselect the ledger account linked to the "deposito" payment method. The second
 * constructor also loads the values of an existing ledger-book entry. Choosing a bank account
 * copies that account's ledger account into the ledger combo, which stays locked unless the
 * checkbox is ticked. The read-only properties keep their defaults until Accept validates the
 * input and stores it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms
{
    public class frmEdicionPagoNotaDebito : Ixmezo.Winforms.Formularios.Modal
    {
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasContables;
        private Ixmezo.Winforms.Controles.Button btnCheques_FechaCheque;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroDocumento;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasCorrientes;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarCuentaContable;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These fields change only in btnAceptar_Click. Until then they hold these defaults, and
        /// _Fecha is the moment the form was built.
        /// </summary>
        private int _CuentaContableId = 0;
        public int CuentaContableId { get { return this._CuentaContableId; } }

        private int _CuentaCorrienteId = 0;
        public int CuentaCorrienteId { get { return this._CuentaCorrienteId; } }

        private DateTime _Fecha = DateTime.Now;
        public DateTime Fecha { get { return this._Fecha; } }

        private string _NumeroDocumento = "";
        public string NumeroDocumento { get { return this._NumeroDocumento; } }

        private decimal _Monto = 0.00m;
        public decimal Monto { get { return this._Monto; } }

        /// <summary>
        /// Keeps the same order as the bank-account combo items, so the selection handler can index
        /// it by SelectedIndex.
        /// </summary>
        private List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();

        /// <summary>
        /// Both lists must be bound before any SelectedValue is set. The final assignment replaces
        /// whatever ledger account the bank-account binding would have chosen.
        /// </summary>
        public frmEdicionPagoNotaDebito(DateTime fecha)
        {
            InitializeComponent();
            this.txtFecha.Text = fecha.ToShortDateString();
            this.ConsultarCuentasContables();
            this.ConsultarCuentasCorrientes();
            this.cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("deposito").CuentaContableId;
        }

        public frmEdicionPagoNotaDebito(Clases.DetalleLibroCaja detalle)
        {
            InitializeComponent();
            this.txtFecha.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            this.ConsultarCuentasContables();
            this.ConsultarCuentasCorrientes();
            this.cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("deposito").CuentaContableId;
            this.txtFecha.Text = detalle.FechaEmision.ToShortDateString();
            // Tag is already true here. If this changes the selected index, the handler sets the
            // bank account's own ledger account; the saved one is restored after it.
            this.cboCuentasCorrientes.SelectedValue = detalle.CuentaCorrienteId;
            this.cboCuentasContables.SelectedValue = detalle.CuentaContableId;
            this.txtMonto.Text = detalle.Monto.ToString();
            this.txtNumeroDocumento.Text = detalle.NumeroDocumento;
        }

        /// <summary>
        /// Binding a DataSource can raise SelectedIndexChanged. Tag works as a switch that the
        /// handler reads.
        /// </summary>
        private void ConsultarCuentasCorrientes()
        {
            try
            {
                // With Tag false, index changes caused by binding do not overwrite the ledger
                // combo. If the query throws, Tag stays false, and later picks never sync the
                // ledger account.
                this.cboCuentasCorrientes.Tag = false;
                this._CuentasCorrientes = Ixmezo.Negocio.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
                this.cboCuentasCorrientes.DataSource = this._CuentasCorrientes;
                this.cboCuentasCorrientes.DisplayMember = "Nombre";
                this.cboCuentasCorrientes.ValueMember = "CuentaCorrienteId";
                this.cboCuentasCorrientes.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCuentasContables() {
            try
            {
                // Only accounts of the EGRESO kind are listed, so a SelectedValue outside this
                // list cannot be shown as selected.
                this.cboCuentasContables.DataSource = Ixmezo.Negocio.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(Entorno.GeneroCuentaContable.EGRESO);
                this.cboCuentasContables.DisplayMember = "Nombre";
                this.cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only null or empty text is rejected here, so a number made only of spaces
                // passes.
                if (string.IsNullOrEmpty(this.txtNumeroDocumento.Text))
                {
                    MessageBox.Show("Ingrese el número de documento.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroDocumento.Focus();
                    return;
                }

                // Text that isn't numeric throws, and the catch below reports it. The box allows
                // negatives, but zero and negative amounts stop here, so 0.00 or -5.00 keep the
                // dialog open.
                if (Convert.ToDecimal(this.txtMonto.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el monto.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtMonto.Focus();
                    return;
                }

                // If a combo has no selection, SelectedValue is null and ToString throws. The
                // catch shows the error, and nothing is stored or returned.
                this._CuentaContableId = Convert.ToInt32(this.cboCuentasContables.SelectedValue.ToString());
                this._CuentaCorrienteId = Convert.ToInt32(this.cboCuentasCorrientes.SelectedValue.ToString());
                // The date and amount come from the controls' typed properties, not from their
                // text.
                this._Fecha = this.txtFecha.Fecha;
                this._NumeroDocumento = this.txtNumeroDocumento.Text;
                this._Monto = this.txtMonto.Monto;

                // Set before Close so it can still be read once the form has closed.
                this.OkReturn = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Leaves OkReturn untouched, so the public properties still hold their defaults.
            this.Close();
        }

        private void btnCheques_FechaVencimientoCheque_Click(object sender, EventArgs e)
        {

        }

        private void btnCheques_FechaCheque_Click(object sender, EventArgs e) {
            try {
                // The calendar opens at the date currently typed, and the chosen date is written
                // back in short-date form.
                this.txtFecha.Text = Negocio.Winforms.Calendario.Get().Show(this.txtFecha.Text).ToShortDateString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboCuentasCorrientes_SelectedIndexChanged(object sender, EventArgs e) {
            // Convert.ToBoolean gives false for a null Tag, so changes before the first binding
            // are ignored too.
            if (Convert.ToBoolean(this.cboCuentasCorrientes.Tag)) {
                // Prevents indexing an empty list. Otherwise the ledger combo follows the bank
                // account, e.g. index 2 takes _CuentasCorrientes[2].CuentaContableId.
                if (this._CuentasCorrientes.Count > 0) {
                    this.cboCuentasContables.SelectedValue = this._CuentasCorrientes[this.cboCuentasCorrientes.SelectedIndex].CuentaContableId;
                }
            }
        }

        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking locks the ledger combo again but keeps whatever value was chosen.
            this.cboCuentasContables.Enabled = this.chkCambiarCuentaContable.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ledger combo, the date box and the calendar button start disabled. btnCancelar is
        /// the CancelButton, so Escape also closes without storing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPagoNotaDebito));
            this.cboCuentasContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnCheques_FechaCheque = new Ixmezo.Winforms.Controles.Button();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroDocumento = new Ixmezo.Winforms.Controles.TextBox();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.cboCuentasCorrientes = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.chkCambiarCuentaContable = new Ixmezo.Winforms.Controles.CheckBox();
            this.SuspendLayout();
            // 
            // cboCuentasContables
            // 
            this.cboCuentasContables.AutoTab = true;
            this.cboCuentasContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasContables.Enabled = false;
            this.cboCuentasContables.FormattingEnabled = true;
            this.cboCuentasContables.Location = new System.Drawing.Point(104, 44);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new System.Drawing.Size(551, 21);
            this.cboCuentasContables.TabIndex = 6;
            this.cboCuentasContables.TabStop = false;
            // 
            // btnCheques_FechaCheque
            // 
            this.btnCheques_FechaCheque.Enabled = false;
            this.btnCheques_FechaCheque.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaCheque.Location = new System.Drawing.Point(133, 16);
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
            this.label12.Location = new System.Drawing.Point(9, 22);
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
            this.txtFecha.Location = new System.Drawing.Point(52, 18);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 0;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(522, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 254;
            this.label15.Text = "Número:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoTab = true;
            this.txtNumeroDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(572, 18);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(104, 20);
            this.txtNumeroDocumento.TabIndex = 2;
            this.txtNumeroDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(163, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 13);
            this.label18.TabIndex = 251;
            this.label18.Text = "Cta. Corriente:";
            // 
            // cboCuentasCorrientes
            // 
            this.cboCuentasCorrientes.AutoTab = true;
            this.cboCuentasCorrientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasCorrientes.FormattingEnabled = true;
            this.cboCuentasCorrientes.Location = new System.Drawing.Point(243, 17);
            this.cboCuentasCorrientes.Name = "cboCuentasCorrientes";
            this.cboCuentasCorrientes.Size = new System.Drawing.Size(273, 21);
            this.cboCuentasCorrientes.TabIndex = 1;
            this.cboCuentasCorrientes.SelectedIndexChanged += new System.EventHandler(this.cboCuentasCorrientes_SelectedIndexChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(510, 117);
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
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 259;
            this.label1.Text = "Cuenta Contable:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(596, 117);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(600, 71);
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
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(554, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 298;
            this.label10.Text = "Monto:";
            // 
            // chkCambiarCuentaContable
            // 
            this.chkCambiarCuentaContable.AutoSize = true;
            this.chkCambiarCuentaContable.Location = new System.Drawing.Point(661, 44);
            this.chkCambiarCuentaContable.Name = "chkCambiarCuentaContable";
            this.chkCambiarCuentaContable.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarCuentaContable.TabIndex = 299;
            this.chkCambiarCuentaContable.UseVisualStyleBackColor = true;
            this.chkCambiarCuentaContable.CheckedChanged += new System.EventHandler(this.chkCambiarCuentaContable_CheckedChanged);
            // 
            // frmEdicionPagoNotaDebito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(688, 151);
            this.Controls.Add(this.chkCambiarCuentaContable);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.cboCuentasContables);
            this.Controls.Add(this.btnCheques_FechaCheque);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtNumeroDocumento);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboCuentasCorrientes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionPagoNotaDebito";
            this.Text = "Pago con Nota/Débito Bancaria";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
