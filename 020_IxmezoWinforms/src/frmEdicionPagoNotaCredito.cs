/*
 * Collects a payment by bank credit note: its date, bank account, accounting account, document
 * number and amount. Both constructors fill the two combos from the business layer and preselect
 * the accounting account of the "deposito" payment method; the second constructor then loads the
 * values of an existing DetalleLibroCaja. Choosing a bank account moves the accounting combo to
 * that account's linked accounting account, and the user can pick another only after ticking the
 * checkbox. Aceptar validates the inputs, copies them into the read-only properties, sets OkReturn
 * and closes, so callers should read the properties only after OkReturn is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using DetalleLibroCaja = Ixmezo.Clases.DetalleLibroCaja;
using CuentasContables = Ixmezo.Negocio.Sistema.CuentasContables;

namespace Ixmezo.Winforms
{
    public partial class frmEdicionPagoNotaCredito : Modal
    {
        #region Variables

        /// <summary>
        /// These hold the dialog's result and are written only by a successful Aceptar; if the form
        /// is cancelled, they keep these defaults, and _Fecha keeps the construction time.
        /// </summary>
        private int _CuentaContableId = 0;
        private int _CuentaCorrienteId = 0;

        private System.DateTime _Fecha = System.DateTime.Now;
        private string _NumeroDocumento = "";
        private decimal _Monto = 0.00m;

        /// <summary>
        /// This is the same list that is bound to cboCuentasCorrientes, so an index in the combo is
        /// also an index into this list.
        /// </summary>
        private List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();

        #endregion


        #region Propiedades

        public int CuentaContableId
        {
            get { return _CuentaContableId; }
        }

        public int CuentaCorrienteId
        {
            get { return _CuentaCorrienteId; }
        }

        public System.DateTime Fecha
        {
            get { return _Fecha; }
        }

        public string NumeroDocumento
        {
            get { return _NumeroDocumento; }
        }

        public decimal Monto
        {
            get { return _Monto; }
        }

        #endregion

        public frmEdicionPagoNotaCredito(System.DateTime fecha)
        {
            InitializeComponent();

            txtFecha.Text = fecha.ToShortDateString();

            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            // This runs after the bank accounts are bound, so the default is the deposit method's
            // account rather than the first bank account's linked account.
            cboCuentasContables.SelectedValue = MetodosPago.Get().ConsultarPorTipo("deposito").CuentaContableId;
        }

        public frmEdicionPagoNotaCredito(DetalleLibroCaja detalle)
        {
            InitializeComponent();

            txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            cboCuentasContables.SelectedValue = MetodosPago.Get().ConsultarPorTipo("deposito").CuentaContableId;

            txtFecha.Text = detalle.FechaEmision.ToShortDateString();
            // When the selection changes, the handler sets the account linked to this bank
            // account; detalle.CuentaContableId is restored after it.
            cboCuentasCorrientes.SelectedValue = detalle.CuentaCorrienteId;
            cboCuentasContables.SelectedValue = detalle.CuentaContableId;
            txtMonto.Text = detalle.Monto.ToString();
            txtNumeroDocumento.Text = detalle.NumeroDocumento;
        }

        /// <summary>
        /// This fills the bank-account combo, ordered by code, while Tag guards the
        /// SelectedIndexChanged handler.
        /// </summary>
        private void ConsultarCuentasCorrientes()
        {
            try
            {
                // The handler unboxes Tag as a bool, so it must hold false before DataSource is
                // assigned; binding raises SelectedIndexChanged, and a null Tag would throw there.
                // If the query fails, Tag stays false and the handler keeps doing nothing.
                cboCuentasCorrientes.Tag = false;

                _CuentasCorrientes = CuentasCorriente.Get().ConsultarOrdenCodigo();

                this.cboCuentasCorrientes.DataSource = _CuentasCorrientes;
                this.cboCuentasCorrientes.DisplayMember = "Nombre";
                this.cboCuentasCorrientes.ValueMember = "CuentaCorrienteId";

                cboCuentasCorrientes.Tag = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCuentasContables()
        {
            try
            {
                // Only accounts of the Activa kind are offered, sorted by name.
                this.cboCuentasContables.DataSource = CuentasContables.Get().ConsultarOrdenNombrePorGenero(GeneroCuentaContable.Activa);
                this.cboCuentasContables.DisplayMember = "Nombre";
                this.cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer starts txtMonto at "0.00", so an untouched amount fails the check
                // below.
                if (String.IsNullOrEmpty(txtNumeroDocumento.Text))
                {
                    MessageBox.Show("Ingrese el número de documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroDocumento.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtMonto.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el monto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMonto.Focus();
                    return;
                }

                // The IDs are read from the combos' ValueMember, which was set to the ID columns
                // when the combos were bound.
                _CuentaContableId = Convert.ToInt32(cboCuentasContables.SelectedValue.ToString());
                _CuentaCorrienteId = Convert.ToInt32(cboCuentasCorrientes.SelectedValue.ToString());

                _Fecha = txtFecha.Fecha;
                _NumeroDocumento = txtNumeroDocumento.Text;
                // The check above reads the text, but the stored amount comes from the control's
                // Monto value.
                _Monto = txtMonto.Monto;

                // OkReturn is set before Close so the caller can tell acceptance apart from
                // Cancelar or the Escape key.
                this.OkReturn = true;
                Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCheques_FechaVencimientoCheque_Click(object sender, EventArgs e)
        {
        }

        private void btnCheques_FechaCheque_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the date now in the box, and the date it returns replaces
                // the box text.
                this.txtFecha.Text = Calendario.Get().Show(this.txtFecha.Text).ToShortDateString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboCuentasCorrientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((bool)cboCuentasCorrientes.Tag) == true)
            {
                if (_CuentasCorrientes.Count > 0)
                {
                    // This maps the selected index back to the bound list to find the bank
                    // account's linked accounting account.
                    cboCuentasContables.SelectedValue = _CuentasCorrientes[cboCuentasCorrientes.SelectedIndex].CuentaContableId;
                }
            }
        }

        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            // The accounting combo starts disabled in the designer, so the user can change it only
            // while the box is checked.
            this.cboCuentasContables.Enabled = chkCambiarCuentaContable.Checked;
        }
    }
}
