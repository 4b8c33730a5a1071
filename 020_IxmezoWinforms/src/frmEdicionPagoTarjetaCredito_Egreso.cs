/*
 * Dialog for entering or editing a credit card payment on an expense: a date, a current account, a
 * ledger account, a transaction number and an amount. Each constructor loads the ledger accounts,
 * then the current accounts, and preselects values from either a default or an existing
 * DetalleLibroCaja. Picking a current account copies its ledger account into the ledger combo,
 * which stays disabled unless the checkbox is ticked. On accept, the inputs are checked and copied
 * into private fields that the read-only properties expose after the dialog closes, and OkReturn
 * is set to true only on that path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms
{
    public partial class frmEdicionPagoTarjetaCredito_Egreso : Ixmezo.Winforms.Formularios.Modal
    {
        #region Atributos

        /// <summary>
        /// Result fields keep these defaults until Aceptar succeeds, so after a cancel callers read
        /// 0, an empty string and the time the form was built.
        /// </summary>
        int _CuentaContableId = 0;
        public int CuentaContableId { get { return _CuentaContableId; } }

        int _CuentaCorrienteId = 0;
        public int CuentaCorrienteId { get { return _CuentaCorrienteId; } }
        DateTime _Fecha = DateTime.Now;
        public DateTime Fecha { get { return _Fecha; } }

        string _NumeroDocumento = "";
        public string NumeroDocumento { get { return _NumeroDocumento; } }


        decimal _Monto = 0.00M;
        public decimal Monto { get { return _Monto; } }

        /// <summary>
        /// When true, Aceptar skips the amount check, so zero or negative amounts pass; the amount
        /// box allows negatives.
        /// </summary>
        bool AnulacionCheque = false;

        /// <summary>
        /// This is the same list bound to cboCuentasCorrientes, so a combo index maps straight to
        /// an element here.
        /// </summary>
        private List<Ixmezo.Entidades.CuentaCorriente> _CuentasCorrientes = new List<Entidades.CuentaCorriente>();

        #endregion

        #region Constructores

        public frmEdicionPagoTarjetaCredito_Egreso(DateTime fecha)
        {
            InitializeComponent();
            this.txtFecha.Text = fecha.ToShortDateString();
            this.ConsultarCuentasContables();
            this.ConsultarCuentasCorrientes();
            // The first call aligns the ledger account with the first current account and the
            // payment-method default follows. The second call then runs again, so with a non-empty
            // list the ledger combo ends on the selected current account's ledger account.
            this.cboCuentasCorrientes_SelectedIndexChanged(null, null);
            this.cboCuentasContables.SelectedValue = Ixmezo.Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("tarjeta_credito").CuentaContableId;
            this.cboCuentasCorrientes_SelectedIndexChanged(null, null);
        }

        public frmEdicionPagoTarjetaCredito_Egreso(DateTime fecha, bool anulacionCheque)
        {
            // Set before the shared setup; it only affects the amount check in btnAceptar_Click.
            this.AnulacionCheque = anulacionCheque;
            InitializeComponent();
            this.txtFecha.Text = fecha.ToShortDateString();
            this.ConsultarCuentasContables();
            this.ConsultarCuentasCorrientes();
            this.cboCuentasCorrientes_SelectedIndexChanged(null, null);
            this.cboCuentasContables.SelectedValue = Ixmezo.Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("tarjeta_credito").CuentaContableId;
            this.cboCuentasCorrientes_SelectedIndexChanged(null, null);
        }

        public frmEdicionPagoTarjetaCredito_Egreso(Ixmezo.Clases.DetalleLibroCaja detallePago)
        {
            InitializeComponent();
            // Today's date from the system service is set first and then replaced by the payment's
            // emission date below.
            this.txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            this.ConsultarCuentasContables();
            this.ConsultarCuentasCorrientes();
            this.cboCuentasCorrientes_SelectedIndexChanged(null, null);
            this.cboCuentasContables.SelectedValue = Ixmezo.Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("tarjeta_credito").CuentaContableId;
            this.txtFecha.Text = detallePago.FechaEmision.ToShortDateString();
            // Selecting the current account raises SelectedIndexChanged, which sets its ledger
            // account; the saved ledger account is restored after it.
            this.cboCuentasCorrientes.SelectedValue = detallePago.CuentaCorrienteId;
            this.cboCuentasContables.SelectedValue = detallePago.CuentaContableId;
            this.txtNumeroDocumento.Text = detallePago.NumeroDocumento;
            // The amount goes in as text through decimal.ToString, so its format follows the
            // current culture.
            this.txtMonto.Text = detallePago.Monto.ToString();
        }

        public frmEdicionPagoTarjetaCredito_Egreso(Ixmezo.Clases.DetalleLibroCaja detallePago, bool anulacionCheque)
        {
            this.AnulacionCheque = anulacionCheque;
            InitializeComponent();
            // Same steps as the other DetalleLibroCaja constructor, plus the flag that lifts the
            // amount check.
            this.txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            this.ConsultarCuentasContables();
            this.ConsultarCuentasCorrientes();
            this.cboCuentasCorrientes_SelectedIndexChanged(null, null);
            this.cboCuentasContables.SelectedValue = Ixmezo.Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("tarjeta_credito").CuentaContableId;
            this.txtFecha.Text = detallePago.FechaEmision.ToShortDateString();
            this.cboCuentasCorrientes.SelectedValue = detallePago.CuentaCorrienteId;
            this.cboCuentasContables.SelectedValue = detallePago.CuentaContableId;
            this.txtNumeroDocumento.Text = detallePago.NumeroDocumento;
            this.txtMonto.Text = detallePago.Monto.ToString();
        }

        #endregion

        #region Methods

        private void ConsultarCuentasCorrientes()
        {
            try
            {
                // Tag false makes cboCuentasCorrientes_SelectedIndexChanged ignore the index
                // changes raised while DataSource is replaced; if the query throws, Tag stays
                // false and the handler keeps ignoring changes.
                this.cboCuentasCorrientes.Tag = false;
                _CuentasCorrientes = Ixmezo.Negocio.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
                this.cboCuentasCorrientes.DataSource = _CuentasCorrientes;
                this.cboCuentasCorrientes.DisplayMember = "Nombre";
                this.cboCuentasCorrientes.ValueMember = "CuentaCorrienteId";
                // From here on selection changes copy ledger accounts. The handler casts Tag to
                // bool, so it must not run before this method has run once.
                this.cboCuentasCorrientes.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCuentasContables()
        {
            try
            {
                // Lists only accounts of the Egreso genero, ordered by name. SelectedValue can
                // match only accounts in this list.
                this.cboCuentasContables.DataSource = Ixmezo.Negocio.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(Entorno.GeneroCuentaContable.Egreso);
                this.cboCuentasContables.DisplayMember = "Nombre";
                this.cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Null or empty text stops here; text made only of spaces passes.
                if (string.IsNullOrEmpty(this.txtNumeroDocumento.Text))
                {
                    MessageBox.Show("Ingrese el número de documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroDocumento.Focus();
                    return;
                }

                if (!this.AnulacionCheque)
                {
                    // Convert.ToDecimal parses the text. A value like 0.00 fails (0 <= 0) and
                    // refocuses the box, while text that does not parse throws and is reported by
                    // the catch below, leaving the form open.
                    if (System.Convert.ToDecimal(this.txtMonto.Text) <= 0M)
                    {
                        MessageBox.Show("Ingrese el monto.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtMonto.Focus();
                        return;
                    }
                }

                    // A null SelectedValue throws here and is shown by the catch, so OkReturn
                    // stays unset and the form stays open.
                    _CuentaContableId = System.Convert.ToInt32(this.cboCuentasContables.SelectedValue.ToString());
                    _CuentaCorrienteId = System.Convert.ToInt32(this.cboCuentasCorrientes.SelectedValue.ToString());
                    _Fecha = this.txtFecha.Fecha;
                    _NumeroDocumento = this.txtNumeroDocumento.Text;
                    // The amount is read from the box's Monto property, not from the text parsed
                    // above.
                    _Monto = txtMonto.Monto;
                    // OkReturn is set only here, so callers can tell an accepted dialog from one
                    // that was just closed.
                    OkReturn = true;
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without touching OkReturn or the result fields; Escape does the same because
            // the designer makes this the CancelButton.
            this.Close();
        }

        private void cboCuentasCorrientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)this.cboCuentasCorrientes.Tag)
            {
                if (this._CuentasCorrientes.Count > 0)
                {
                    // SelectedIndex indexes _CuentasCorrientes directly because that list is the
                    // combo's DataSource; the Count check avoids indexing an empty list, where
                    // SelectedIndex would be -1.
                    this.cboCuentasContables.SelectedValue = this._CuentasCorrientes[this.cboCuentasCorrientes.SelectedIndex].CuentaContableId;
                }
            }
        }

        private void btnCheques_FechaVencimientoCheque_Click(object sender, EventArgs e)
        {
        }

        private void btnCheques_FechaCheque_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the calendar seeded with the current text and writes the chosen date back
                // in short date format; on error the message is shown and the text is left as it
                // was.
                this.txtFecha.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFecha.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            // The ledger combo is disabled by default. Unchecking locks it again but keeps
            // whatever it shows, which Aceptar still reads.
            this.cboCuentasContables.Enabled = this.chkCambiarCuentaContable.Checked;
        }
        #endregion

    }
}
