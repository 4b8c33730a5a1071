/*
 * Modal dialog that collects a giro payment: issue date, due date, amount, current account and
 * ledger account. Each of the three constructors sets the thread culture, fills both combo boxes,
 * lets the selected current account pick its ledger account, then overrides that with the cheque
 * payment method's account before applying its own seed values. The due date and the hidden
 * day-count box feed each other through CalcularPlazo and txtDiasPlazo_TextChanged. Aceptar
 * validates the amount, copies the entries into the read-only properties, sets OkReturn and
 * closes, so callers read the properties after the dialog ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;

using DateTime = System.DateTime;
using CuentasContables = Ixmezo.Negocio.Sistema.CuentasContables;

namespace Ixmezo.Winforms
{
    public partial class frmEdicionPagoGiro : Ixmezo.Winforms.Formularios.Modal
    {
        private int _CuentaContableId = 0;
        public int CuentaContableId { get { return _CuentaContableId; } }

        private int _CuentaCorrienteId = 0;
        public int CuentaCorrienteId { get { return _CuentaCorrienteId; } }

        /// <summary>
        /// Backs the current-account combo; cboCuentasCorrientes_SelectedIndexChanged indexes it by
        /// SelectedIndex, so its order must match the combo items.
        /// </summary>
        private List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();

        private DateTime _Fecha = DateTime.Now;
        public DateTime Fecha { get { return _Fecha; } }

        private DateTime _FechaVencimiento = DateTime.Now;
        public DateTime FechaVencimiento { get { return _FechaVencimiento; } }

        private decimal _Monto = 0.00m;
        public decimal Monto { get { return _Monto; } }

        /// <summary>
        /// Issue and due date both start from the given date, so the day count starts at 0.
        /// </summary>
        public frmEdicionPagoGiro(DateTime fecha)
        {
            InitializeComponent();
            // The culture makes ToShortDateString and Convert.ToDateTime use dd/MM/yyyy, matching
            // the date boxes' mask; these settings stay on the UI thread after the form closes.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo oCultureInfo = new CultureInfo("es-PE", true);
            oCultureInfo.DateTimeFormat.DateSeparator = "/";
            oCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            oCultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            System.Threading.Thread.CurrentThread.CurrentCulture = oCultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = oCultureInfo;

            txtFecha.Text = fecha.ToShortDateString();
            txtFechaVencimiento.Text = txtFecha.Text;

            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            // Called directly so the ledger account follows the first current account once the
            // list is bound.
            cboCuentasCorrientes_SelectedIndexChanged(this, null);

            // Must come after the call above, since it replaces the account that call chose with
            // the cheque payment method's account.
            cboCuentasContables.SelectedValue = MetodosPago.Get().ConsultarPorTipo("cheque").CuentaContableId;

            CalcularPlazo();
        }

        /// <summary>
        /// The defaults are set first and then overwritten with the detail's dates, amount and
        /// accounts.
        /// </summary>
        public frmEdicionPagoGiro(Ixmezo.Clases.DetalleLibroCaja detalle)
        {
            InitializeComponent();
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo oCultureInfo = new CultureInfo("es-PE", true);
            oCultureInfo.DateTimeFormat.DateSeparator = "/";
            oCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            oCultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            System.Threading.Thread.CurrentThread.CurrentCulture = oCultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = oCultureInfo;

            txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            txtFechaVencimiento.Text = txtFecha.Text;

            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            cboCuentasCorrientes_SelectedIndexChanged(this, null);

            cboCuentasContables.SelectedValue = MetodosPago.Get().ConsultarPorTipo("cheque").CuentaContableId;

            txtFecha.Text = detalle.FechaEmision.ToShortDateString();
            txtFechaVencimiento.Text = detalle.FechaVencimiento.ToShortDateString();
            // Runs after both dates are set; writing the day count also makes
            // txtDiasPlazo_TextChanged rewrite the due date from issue date plus those days.
            CalcularPlazo();
            txtMonto.Text = detalle.Monto.ToString();

            // Changing the current account fires its handler, which replaces the ledger account,
            // so the detail's ledger account is assigned only afterwards.
            cboCuentasCorrientes.SelectedValue = detalle.CuentaCorrienteId;
            cboCuentasContables.SelectedValue = detalle.CuentaContableId;
        }

        /// <summary>
        /// Starts from the system date, so the due date equals the issue date until changed.
        /// </summary>
        public frmEdicionPagoGiro(decimal monto)
        {
            InitializeComponent();
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo oCultureInfo = new CultureInfo("es-PE", true);
            oCultureInfo.DateTimeFormat.DateSeparator = "/";
            oCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            oCultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            System.Threading.Thread.CurrentThread.CurrentCulture = oCultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = oCultureInfo;

            txtMonto.Text = monto.ToString();
            txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            txtFechaVencimiento.Text = txtFecha.Text;

            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            cboCuentasCorrientes_SelectedIndexChanged(this, null);

            cboCuentasContables.SelectedValue = MetodosPago.Get().ConsultarPorTipo("cheque").CuentaContableId;

            CalcularPlazo();
        }

        private void ConsultarCuentasCorrientes()
        {
            try
            {
                // Tag false makes cboCuentasCorrientes_SelectedIndexChanged ignore the selection
                // events fired while the DataSource is rebound; it is true only after binding
                // succeeds.
                cboCuentasCorrientes.Tag = false;

                _CuentasCorrientes = CuentasCorriente.Get().ConsultarOrdenCodigo();
                cboCuentasCorrientes.DataSource = _CuentasCorrientes;
                cboCuentasCorrientes.DisplayMember = "Nombre";
                cboCuentasCorrientes.ValueMember = "CuentaCorrienteId";

                cboCuentasCorrientes.Tag = true;
            }
            catch (Exception ex)
            {
                // On failure Tag stays false, so the handler keeps skipping and the ledger combo
                // is left alone.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarCuentasContables()
        {
            try
            {
                // Only accounts of genre Gasto_Monto are offered.
                cboCuentasContables.DataSource = CuentasContables.Get().ConsultarOrdenNombrePorGenero(GeneroCuentaContable.Gasto_Monto);
                cboCuentasContables.DisplayMember = "Nombre";
                cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Zero and negative amounts are rejected even though the box allows negatives;
                // non-numeric text throws and is reported by the catch below.
                if (Convert.ToDecimal(txtMonto.Text) <= 0.00m)
                {
                    MessageBox.Show("Ingrese el monto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMonto.Focus();
                    return;
                }
                // If a combo has no selection, SelectedValue is null and the resulting exception
                // is shown as a message, leaving the dialog open.
                _CuentaCorrienteId = Convert.ToInt32(cboCuentasCorrientes.SelectedValue.ToString());
                _CuentaContableId = Convert.ToInt32(cboCuentasContables.SelectedValue.ToString());
                _Fecha = txtFecha.Fecha;
                _FechaVencimiento = txtFechaVencimiento.Fecha;
                _Monto = txtMonto.Monto;

                // OkReturn is set only on this path; Cancelar closes without it.
                this.OkReturn = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CalcularPlazo()
        {
            // Example: a due date 30 days after the issue date gives "30"; Days drops any time
            // part, and a due date before the issue date gives a negative count.
            DateTime fechaGiro = Convert.ToDateTime(txtFecha.Text);
            DateTime fechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
            TimeSpan plazoDias = fechaVencimiento - fechaGiro;
            txtDiasPlazo.Text = plazoDias.Days.ToString();
        }
        /// <summary>
        /// Also wired as the form's CancelButton, so Escape closes the dialog the same way.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e) { this.Close(); }
        private void btnCheques_FechaCheque_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks a new issue date from the calendar; the button is hidden in the designer.
                txtFecha.Text = Calendario.Get().Show(txtFecha.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCheques_FechaVencimientoCheque_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaVencimiento.Text = Calendario.Get().Show(txtFechaVencimiento.Text).ToShortDateString();
                // Recalculates so the day count matches the newly chosen due date.
                CalcularPlazo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtDiasPlazo_TextChanged(object sender, EventArgs e)
        {
            // Only the part before the first '.' is used, so "15.00" adds 15 days.
            string[] vec = txtDiasPlazo.Text.Split('.');
            txtFechaVencimiento.Text = Convert.ToDateTime(txtFecha.Text).AddDays(Convert.ToInt32(vec[0])).ToString();
        }
        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            // While unchecked the ledger combo stays disabled and only follows the current
            // account's selection.
            cboCuentasContables.Enabled = chkCambiarCuentaContable.Checked;
        }
        private void cboCuentasCorrientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboCuentasCorrientes.Tag)
            {
                // The empty-list check avoids indexing into an unbound list.
                if (_CuentasCorrientes.Count > 0)
                {
                    cboCuentasContables.SelectedValue = _CuentasCorrientes[cboCuentasCorrientes.SelectedIndex].CuentaContableId;
                }
            }
        }
    }
}
