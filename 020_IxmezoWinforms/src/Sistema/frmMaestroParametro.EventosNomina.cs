/*
 * Handles the buttons on the parameter maintenance form that assign or clear the accounting
 * accounts held in the shared _Parametros object. Each account has a pair of handlers. The search
 * handler opens frmConsultaCuentasContable modally, and on OkReturn converts ValReturn to an int,
 * stores it in the matching _Parametros property, and passes that id as text to a matching Buscar
 * method. The clear handler writes 0 to the same property and blanks the code and name text boxes.
 * The retention group account uses the Retenciones filter, while every payroll account below uses
 * Detalle.
 */
using System;

using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Sistema {
    public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro {
    
        #region Botones de Estado
        #region Retenciones
        /// <summary>
        /// Resets the retention group account to 0 and empties both its code and name boxes, so the
        /// stored value and the display agree. Nothing is looked up and no confirmation is asked.
        /// </summary>
        private void btnQuitarCuentaContableRetenciones_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Grupo_Retenciones = 0;
            this.txtCodigoCuentaContableGrupoRetenciones.Text = null;
            this.txtNombreCuentaContableGrupoRetenciones.Text = null;
        }

        private void btnBuscaCuentaContableRetenciones_Click(object sender, System.EventArgs e) {
            // The arguments 0 and null, plus the Retenciones genre, are passed to the search
            // dialog. This is the only search in this file that does not use
            // GeneroCuentaContable.Detalle.
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Retenciones);

            // ShowDialog blocks until the dialog closes, so OkReturn and ValReturn are already
            // settled when they are read below.
            fr.ShowDialog();

            // When the dialog is cancelled and OkReturn is false, both _Parametros and the text
            // boxes keep their previous values.
            if (fr.OkReturn) {
                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException for values outside the int range, and it turns null into 0.
                _Parametros.Cuenta_Contable_Grupo_Retenciones = Convert.ToInt32(fr.ValReturn);
                // The stored id makes a round trip. For example, ValReturn "1050" is stored as
                // 1050 and handed back as "1050", together with 0 as the second argument. The
                // property is assigned first, so it already holds the new id when the call is
                // made.
                BuscarCuentaContableGrupoRetenciones(_Parametros.Cuenta_Contable_Grupo_Retenciones.ToString(), 0);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // on both the accept path and the cancel path.
            fr.Dispose();
        }
        #endregion
    
        #region Nomina Anticipo a Sueldo
        /// <summary>
        /// Follows the same select, store and look-up sequence as the retention group handler, but
        /// writes Cuenta_Contable_Nomina_Anticipo_Sueldo and filters the dialog by Detalle.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Anticipo_Sueldo = Convert.ToInt32(fr.ValReturn);
                // The Buscar call must match the property written on the line above. If the pair
                // is mixed up, the boxes would show a different account than the one saved.
                Buscar_Cuenta_Contable_Nomina_Anticipo_Sueldo(_Parametros.Cuenta_Contable_Nomina_Anticipo_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Sets Cuenta_Contable_Nomina_Anticipo_Sueldo back to 0 and clears its code and name
        /// boxes.
        /// </summary>
        private void bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Anticipo_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Gasto de sueldo
        /// <summary>
        /// Picks the salary expense account and stores it in Cuenta_Contable_Nomina_Gasto_Sueldo,
        /// which is separate from the Pasivo_Sueldo property handled further down.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Sueldo(_Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Clears the salary expense account to 0 along with its two text boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Bonificaciones
        /// <summary>
        /// Picks the bonus account with the Detalle filter and stores it in
        /// Cuenta_Contable_Nomina_Bonificaciones.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Bonificaciones_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Bonificaciones = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Bonificaciones(_Parametros.Cuenta_Contable_Nomina_Bonificaciones.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Writes 0 to Cuenta_Contable_Nomina_Bonificaciones and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Bonificaciones_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Bonificaciones = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Text = null;
        }
        #endregion
    
        #region Nomina Horas Extras
        /// <summary>
        /// Picks the overtime account and stores it in Cuenta_Contable_Nomina_Horas_Extras before
        /// refreshing it through Buscar_Cuenta_Contable_Nomina_Horas_Extras.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Horas_Extras_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Horas_Extras = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Horas_Extras(_Parametros.Cuenta_Contable_Nomina_Horas_Extras.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Despite its general name, this handler clears only the Horas_Extras property and the two
        /// Horas_Extras text boxes.
        /// </summary>
        private void btnQuitar_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Horas_Extras = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Text = null;
        }
        #endregion
    
        #region Nomina Décimo Tercer Sueldo
        /// <summary>
        /// The button name lacks Gasto, but this handler writes
        /// Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo. That property is distinct from the
        /// Pasivo_Decimo_Tercer_Sueldo property set by a separate handler below.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Decimo_Tercer_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo(_Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Resets the Gasto_Decimo_Tercer_Sueldo property to 0 and clears the matching Gasto text
        /// boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Decimo_Tercer_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Décimo Cuarto Sueldo
        /// <summary>
        /// Stores the chosen account in Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo, not in
        /// the Pasivo_Decimo_Cuarto_Sueldo property that has its own handler further down.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Decimo_Cuarto_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo(_Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Writes 0 to the Gasto_Decimo_Cuarto_Sueldo property and blanks its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Decimo_Cuarto_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Fondos de Reserva
        /// <summary>
        /// Stores the selection in Cuenta_Contable_Nomina_Gasto_Fondos_Reserva. The
        /// Pasivo_Fondos_Reserva account is assigned by a different handler.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Fondos_Reserva_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva(_Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Clears Gasto_Fondos_Reserva to 0 together with its two text boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Fondos_Reserva_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = null;
        }
        #endregion
    
        #region Nomina Aporte Personal
        /// <summary>
        /// Picks the account for Cuenta_Contable_Nomina_Aporte_Personal, which is a different
        /// property from Aporte_Patronal near the end of the file.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Aporte_Personal = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Aporte_Personal(_Parametros.Cuenta_Contable_Nomina_Aporte_Personal.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Resets Aporte_Personal to 0 and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Aporte_Personal = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Text = null;
        }
        #endregion
    
        #region Nomina Retenciones
        /// <summary>
        /// Writes Cuenta_Contable_Nomina_Retenciones using the Detalle filter. This is a separate
        /// property from Cuenta_Contable_Grupo_Retenciones, which the first handler fills using the
        /// Retenciones filter.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Retenciones_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Retenciones = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Retenciones(_Parametros.Cuenta_Contable_Nomina_Retenciones.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Clears only the payroll retention account and its boxes; the retention group account is
        /// left as it was.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Retenciones_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Retenciones = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.Text = null;
        }
        #endregion
    
        #region Prestamos Quirografarios
        /// <summary>
        /// Picks the account for Cuenta_Contable_Nomina_Prestamos_Quirografarios, following the
        /// same accept-only update as the other search handlers.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Prestamos_Quirografarios = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios(_Parametros.Cuenta_Contable_Nomina_Prestamos_Quirografarios.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Sets Prestamos_Quirografarios to 0 and clears its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Prestamos_Quirografarios = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = null;
        }
        #endregion
    
        #region Nomina Sueldo Por Pagar
        /// <summary>
        /// The region title speaks of salary payable, and this handler stores the choice in
        /// Cuenta_Contable_Nomina_Pasivo_Sueldo.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Pasivo_Sueldo = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Sueldo(_Parametros.Cuenta_Contable_Nomina_Pasivo_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Resets Pasivo_Sueldo to 0 and blanks its two boxes, leaving Gasto_Sueldo unchanged.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Pasivo_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Gasto de Vacaciones
        /// <summary>
        /// Picks the vacation expense account and stores it in
        /// Cuenta_Contable_Nomina_Gasto_Vacaciones.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Gasto_Vacaciones = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Vacaciones(_Parametros.Cuenta_Contable_Nomina_Gasto_Vacaciones.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Clears Gasto_Vacaciones to 0 along with its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Gasto_Vacaciones = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = null;
        }
        #endregion
    
        #region Nomina Pasivo Décimo Tercer Sueldo
        /// <summary>
        /// Writes Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo, the counterpart of the Gasto
        /// property set by the handler further up. Each one refreshes only its own text boxes.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo(_Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Sets Pasivo_Decimo_Tercer_Sueldo to 0 and empties its Pasivo text boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Decimo Cuarto Sueldo por Pagar
        /// <summary>
        /// Stores the selection in Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo and refreshes
        /// it through the matching Pasivo Buscar method.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo(_Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Resets Pasivo_Decimo_Cuarto_Sueldo to 0 and clears its two boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = null;
        }
        #endregion
    
        #region Nomina Fondos de Reserva por Pagar
        /// <summary>
        /// Picks the account for Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva, which is kept
        /// separate from Gasto_Fondos_Reserva.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva(_Parametros.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Writes 0 to Pasivo_Fondos_Reserva and blanks its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = null;
        }
        #endregion
    
        #region Nomina Pasivos Vacaciones por Pagar
        /// <summary>
        /// Stores the chosen account in Cuenta_Contable_Nomina_Pasivo_Vacaciones, which is separate
        /// from the Gasto_Vacaciones property.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Pasivo_Vacaciones = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones(_Parametros.Cuenta_Contable_Nomina_Pasivo_Vacaciones.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Clears Pasivo_Vacaciones to 0 together with its two text boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Pasivo_Vacaciones = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = null;
        }
        #endregion
        #region Nomina Aporte Patronal
        /// <summary>
        /// Picks the account for Cuenta_Contable_Nomina_Aporte_Patronal with the Detalle filter. It
        /// mirrors the Aporte_Personal handler but writes a different property.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal_Click(object sender, System.EventArgs e) {
            frmConsultaCuentasContable fr = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);

            fr.ShowDialog();

            if (fr.OkReturn) {
                _Parametros.Cuenta_Contable_Nomina_Aporte_Patronal = Convert.ToInt32(fr.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Aporte_Patronal(_Parametros.Cuenta_Contable_Nomina_Aporte_Patronal.ToString(), 0);
            }
            fr.Dispose();
        }

        /// <summary>
        /// Resets Aporte_Patronal to 0 and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal_Click(object sender, System.EventArgs e) {
            _Parametros.Cuenta_Contable_Nomina_Aporte_Patronal = 0;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Text = null;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Text = null;
        }
        #endregion
    #endregion

        #region Codigo generado por el diseñador
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The disposing flag is true only on an explicit Dispose call. On the finalizer path,
            // the components container is left untouched.
            if (disposing) {
                // The components container can be null, for example when no designer component
                // needed it, so it is checked before being disposed.
                if (components != null) {
                    components.Dispose();
                }
            }
            // The base call runs in both paths, so the Maestro base form still releases its own
            // resources and window handle.
            base.Dispose(disposing);
        }
        #endregion
    }
}
