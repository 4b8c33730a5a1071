/*
 * Handles the search and clear buttons for the payroll contract's accounting accounts, with each
 * pair of buttons bound to one account field on _ContratoNomina and to its code and name text
 * boxes. A search handler opens the account lookup dialog. Only when that dialog reports OkReturn
 * does it store the chosen value as an integer id on the contract, then pass that id as text, with
 * 0 as the second argument, to the Buscar_ method named after the same account. A clear handler
 * resets the field to 0 and empties both text boxes. Dispose releases the form's component
 * container.
 */
#region

using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using TextBox = Ixmezo.Winforms.Controles.TextBox;

#endregion

namespace Ixmezo.Winforms.Nomina
{
    public partial class frmEdicionContratoNomina : Edicion
    {
        /// <summary>
        /// Search handler for the Gasto_Decimo_Tercer_Sueldo account; every search handler below
        /// follows the same three steps: open the lookup, check OkReturn, then store and look up.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Decimo_Tercer_Sueldo_Click(object sender, EventArgs e)
        {
            // The lookup is built with 0, null and GeneroCuentaContable.Gasto, the same three
            // arguments used by every search handler in this file, including those that write a
            // Pasivo field.
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            // ShowDialog blocks until the user closes the lookup, so OkReturn and ValReturn are
            // read only after the user has either chosen an account or cancelled.
            lfConsulta.ShowDialog();

            // On cancel nothing changes: the contract keeps its previous account and both text
            // boxes keep their text.
            if (lfConsulta.OkReturn)
            {
                // Convert.ToInt32 turns a null ValReturn into 0, the same value the clear handler
                // uses to mean no account; a value that cannot be converted raises an exception
                // before the contract is touched.
                _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = Convert.ToInt32(lfConsulta.ValReturn);
                // The id is stored first and then read back from the contract, so the lookup
                // receives exactly what was saved. For example, a ValReturn of "125" sets the
                // field to 125, and the call gets "125" and 0.
                Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Clear handler: 0 on the contract field, together with null in both boxes, marks the
        /// account as unset.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Decimo_Tercer_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = 0;
            // Both the code box and the name box are cleared, so the screen no longer shows an
            // account the contract does not hold.
            txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = null;
        }

        /// <summary>
        /// Search for the Gasto_Decimo_Cuarto_Sueldo account; the flow matches the first handler,
        /// with only the field and the lookup method changed.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Decimo_Cuarto_Sueldo_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                // Nothing is written unless OkReturn was true, so a cancelled dialog leaves any
                // earlier value in place.
                _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Resets Gasto_Decimo_Cuarto_Sueldo to 0 and blanks its two boxes; no dialog or lookup is
        /// involved.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Decimo_Cuarto_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = 0;
            txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = null;
        }

        /// <summary>
        /// Search for the Gasto_Fondos_Reserva account.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Fondos_Reserva_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = Convert.ToInt32(lfConsulta.ValReturn);
                // The field is passed as a string via ToString, so the lookup works from the same
                // text a user would see in the code box.
                Buscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Gasto_Fondos_Reserva; the contract value and the display are reset together so
        /// they stay in step.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Fondos_Reserva_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = 0;
            txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = null;
        }

        /// <summary>
        /// Search for the Aporte_Personal account, which is also offered from the Gasto-filtered
        /// lookup.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Personal = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Aporte_Personal(_ContratoNomina.Cuenta_Contable_Nomina_Aporte_Personal.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Aporte_Personal back to 0 and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Personal = 0;
            txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Text = null;
        }

        /// <summary>
        /// Search for the Retenciones account; the same store-then-lookup order applies.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Retenciones_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Retenciones = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Retenciones(_ContratoNomina.Cuenta_Contable_Nomina_Retenciones.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Retenciones; afterwards the contract holds 0 for this account.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Retenciones_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Retenciones = 0;
            txtCodigo_Cuenta_Contable_Nomina_Retenciones.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Retenciones.Text = null;
        }

        /// <summary>
        /// Search for the Prestamos_Quirografarios account.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Prestamos_Quirografarios = Convert.ToInt32(lfConsulta.ValReturn);
                // As in every search handler, this call runs only on the OkReturn branch, after
                // the new id is already on the contract.
                Buscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios(_ContratoNomina.Cuenta_Contable_Nomina_Prestamos_Quirografarios.ToString(), 0);

            }
        }

        /// <summary>
        /// Clears Prestamos_Quirografarios and both of its boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Prestamos_Quirografarios = 0;
            txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = null;
        }

        /// <summary>
        /// Search for the Pasivo_Sueldo account; the lookup is still opened with
        /// GeneroCuentaContable.Gasto.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Sueldo = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Pasivo_Sueldo to 0 and blanks its display.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Sueldo = 0;
            txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = null;
        }

        /// <summary>
        /// Search for the Gasto_Vacaciones account.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Vacaciones = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Vacaciones(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Vacaciones.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Gasto_Vacaciones; the Pasivo_Vacaciones field is separate and is not affected.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Vacaciones = 0;
            txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = null;
        }

        /// <summary>
        /// Search for the Pasivo_Decimo_Tercer_Sueldo account, which is kept apart from the
        /// Gasto_Decimo_Tercer_Sueldo field set by the first handler.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears only Pasivo_Decimo_Tercer_Sueldo; the Gasto counterpart keeps its value.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = 0;
            txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = null;
        }

        /// <summary>
        /// Search for the Pasivo_Decimo_Cuarto_Sueldo account.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Pasivo_Decimo_Cuarto_Sueldo and its two boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = 0;
            txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = null;
        }

        /// <summary>
        /// Search for the Pasivo_Fondos_Reserva account.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Pasivo_Fondos_Reserva; Gasto_Fondos_Reserva is left unchanged.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = 0;
            txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = null;
        }

        /// <summary>
        /// Search for the Pasivo_Vacaciones account.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Vacaciones = Convert.ToInt32(lfConsulta.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Vacaciones.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Pasivo_Vacaciones and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Vacaciones = 0;
            txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = null;
        }

        /// <summary>
        /// Search for the Aporte_Patronal account, the last of the thirteen search and clear pairs.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaCuentasContable lfConsulta = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Gasto);
            lfConsulta.ShowDialog();

            if (lfConsulta.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Patronal = Convert.ToInt32(lfConsulta.ValReturn);
                // A ValReturn of "0" or null would store 0 here, which leaves the field in the
                // same state a clear would.
                Buscar_Cuenta_Contable_Nomina_Aporte_Patronal(_ContratoNomina.Cuenta_Contable_Nomina_Aporte_Patronal.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears Aporte_Patronal back to 0.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Patronal = 0;
            txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Text = null;
        }

        /// <summary>
        /// When disposing is true, this releases the component container; base.Dispose runs in both
        /// cases so the form's own resources are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null, so it is checked before Dispose is called on
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
