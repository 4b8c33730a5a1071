/*
 * Partial WinForms form for editing a payroll contract: it fills the lookup combo boxes, resolves
 * ledger accounts into the contract and their code/name text boxes, and saves the contract through
 * ContratosNomina. The account search buttons open a modal account picker restricted to
 * GeneroCuentaContable.Egreso. On OK, each stores the returned id and calls the matching Buscar_
 * method with orden 0 to show the account's code and name. The Quitar buttons reset an account id
 * to 0 and clear its boxes. Guardar copies every control into the shared _ContratoNomina object,
 * then adds or modifies it according to Modo. It sets OkReturn only once that call returns without
 * an exception.
 */
namespace Ixmezo.Winforms.Nomina
{
    #region Using Directives
    
    using System;
    using System.Windows.Forms;
    
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;

    using Ixmezo.Negocio.Nomina;
    using Ixmezo.Winforms.Sistema;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Winforms.Formularios;
    using Modo = Ixmezo.Negocio.Sistema.Modo;

    #endregion Using Directives

    public partial class frmEdicionContratoNomina : Edicion
    {
        /// <summary>
        /// Resolves one ledger account from cadbus and assigns it as the personal-contribution
        /// account; orden picks the search: 0 by id, 1 by code, 2 by name. The sibling Buscar_
        /// methods below repeat this exact pattern, each for its own contract property and text box
        /// pair. For example, cadbus "15" with orden 0 calls BuscarId(15), then writes that
        /// account's CuentaContableId, Codigo and Nombre.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Aporte_Personal(string cadbus, int orden)
        {
            try
            {
                // Starts from a freshly constructed CuentaContable, so an orden other than 0, 1 or
                // 2 skips every case and writes that object's default values into the contract and
                // both text boxes.
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        // A cadbus that is not an integer makes Convert.ToInt32 throw
                        // FormatException. The catch below then reports it, and the contract and
                        // text boxes are left as they were.
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        // Only the code and name searches pass GeneroCuentaContable.Egreso; the id
                        // search in case 0 takes no genre argument.
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                // The id goes into the contract before the text boxes are set, so the displayed
                // code and name always come from the same account object whose id was stored. A
                // null result from a search would throw here, before either box changes.
                _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Personal = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                // Every failure in the lookup ends here as a modal stop-icon message titled with
                // Variables.TituloAplicacion; nothing is rethrown to the caller.
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Same lookup as the personal-contribution version, but the result goes to
                /// Cuenta_Contable_Nomina_Retenciones and its code/name boxes.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Retenciones(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Retenciones = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Retenciones.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Retenciones.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Prestamos_Quirografarios; a failed lookup leaves
                /// the previously assigned id in place.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Prestamos_Quirografarios = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Pasivo_Sueldo; code and name searches are limited
                /// to Egreso accounts, as in the other Buscar_ methods.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Pasivo_Sueldo(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Sueldo = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Gasto_Vacaciones from an id, code or name search
                /// chosen by orden.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Gasto_Vacaciones(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Vacaciones = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo and its two display
                /// boxes.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo and its two display
                /// boxes.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva and its two display boxes.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Pasivo_Vacaciones and its two display boxes.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Vacaciones = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                /// <summary>
                /// Fills Cuenta_Contable_Nomina_Aporte_Patronal and its two display boxes.
                /// </summary>
                private void Buscar_Cuenta_Contable_Nomina_Aporte_Patronal(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuentacontable = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Egreso);
                        break;

                    case 2:
                        cuentacontable = global::Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Egreso);
                        break;
                }
                _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Patronal = cuentacontable.CuentaContableId;
                txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Text = cuentacontable.Codigo;
                txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Text = cuentacontable.Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        #region TipoTercero*
        /// <summary>
        /// Opens the third-party editor as a modal dialog to create a new employee, then reloads
        /// the employee combo so the new record can be selected.
        /// </summary>
        private void AgregarTercero()
        {
            try
            {
                // Agregar mode with id 0 and type Empleado. The dialog creates a record rather
                // than loading an existing one.
                frmEdicionTercero edicionTercero = new frmEdicionTercero(Modo.Agregar,0,Ixmezo.Clases.TipoTercero.Empleado);
                edicionTercero.ShowDialog();
                // Only a dialog that reports success triggers the reload; cancelling leaves the
                // combo's list untouched.
                if (edicionTercero.OkReturn)
                {
                    this.ConsultarEmpleados();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ModificarTercero()
        {
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no employee selected
                // the editor opens in Modificar mode with id 0 instead of throwing.
                frmEdicionTercero edicionTercero = new frmEdicionTercero(Modo.Modificar,Convert.ToInt32(cboEmpleados.SelectedValue));
                edicionTercero.ShowDialog();
                if (edicionTercero.OkReturn)
                {
                    this.ConsultarEmpleados();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion TipoTercero

        #region Consultar Datos a la Lista*
        /// <summary>
        /// Each Consultar method binds one combo box to a list from its business object. Guardar
        /// later reads SelectedValue, which yields the property named in ValueMember.
        /// </summary>
        private void ConsultarTiposContratoNomina()
        {
            try
            {
                // The list arrives already ordered by name from ConsultarOrdenNombre. Nombre is
                // shown, and TipoContratoNominaId becomes the value saved into the contract.
                cboTiposContratoNomina.DataSource = TiposContratoNomina.Get().ConsultarOrdenNombre();
                cboTiposContratoNomina.DisplayMember = "Nombre";
                cboTiposContratoNomina.ValueMember = "TipoContratoNominaId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                private void ConsultarCargosNomina()
        {
            try
            {
                // Cargos are bound the same way; CargoNominaId is what Guardar stores as
                // CargoNominaId.
                cboCargosNomina.DataSource = CargosNomina.Get().ConsultarOrdenNombre();
                cboCargosNomina.DisplayMember = "Nombre";
                cboCargosNomina.ValueMember = "CargoNominaId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                private void ConsultarDepartamentosNomina()
        {
            try
            {
                // DepartamentoNominaId becomes the selected value that Guardar copies into the
                // contract.
                cboDepartamentosNomina.DataSource = DepartamentosNomina.Get().ConsultarOrdenNombre();
                cboDepartamentosNomina.DisplayMember = "Nombre";
                cboDepartamentosNomina.ValueMember = "DepartamentoNominaId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                private void ConsultarHorariosNominaNomina()
        {
            try
            {
                // Schedules have no Nombre column here. They are ordered and shown by Descripcion,
                // with HorarioNominaId as the value.
                cboHorariosNomina.DataSource = HorariosNomina.Get().ConsultarOrdenDescripcion();
                cboHorariosNomina.DisplayMember = "Descripcion";
                cboHorariosNomina.ValueMember = "HorarioNominaId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                private void ConsultarEmpleados()
        {
            try
            {
                // Only third parties of type Empleado are listed. This is the same method
                // AgregarTercero and ModificarTercero call to refresh after a successful edit.
                cboEmpleados.DataSource = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarOrdenNombre(Ixmezo.Clases.TipoTercero.Empleado);
                cboEmpleados.DisplayMember = "Nombre";
                cboEmpleados.ValueMember = "TerceroId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                private void ConsultarActivo()
        {
            try
            {
                // Binds the shared yes/no list. Guardar stores the selected SiNoId as a string in
                // Activo.
                cboActivo.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActivo.DisplayMember = "Nombre";
                cboActivo.ValueMember = "SiNoId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
                private void ConsultarVacaciones()
        {
            try
            {
                // Binds the same yes/no list as cboActivo; its SiNoId string goes into Vacaciones
                // on save.
                cboVacaciones.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboVacaciones.DisplayMember = "Nombre";
                cboVacaciones.ValueMember = "SiNoId";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion Consultar Datos a la Lista

        /// <summary>
        /// Copies every editable control into _ContratoNomina, persists it according to Modo, and
        /// closes the form on success. Any exception shows a message and keeps the form open with
        /// OkReturn unchanged.
        /// </summary>
        private void Guardar(object sender, EventArgs e)
        {
            try
            {
                // The three dates are parsed from raw text, and a malformed date throws
                // FormatException. Assignments run in order, so a failure partway leaves the
                // earlier properties of _ContratoNomina already overwritten even though nothing is
                // saved.
                _ContratoNomina.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _ContratoNomina.FechaDesde = Convert.ToDateTime(txtFechaDesde.Text);
                _ContratoNomina.FechaHasta = Convert.ToDateTime(txtFechaHasta.Text);
                // For these id combos, Convert.ToInt32 maps a null SelectedValue to 0, so an empty
                // selection saves id 0 rather than failing.
                _ContratoNomina.TerceroId = Convert.ToInt32(cboEmpleados.SelectedValue);
                _ContratoNomina.TipoContratoNominaId = Convert.ToInt32(cboTiposContratoNomina.SelectedValue);
                _ContratoNomina.DepartamentoNominaId = Convert.ToInt32(cboDepartamentosNomina.SelectedValue);
                _ContratoNomina.CargoNominaId = Convert.ToInt32(cboCargosNomina.SelectedValue);
                _ContratoNomina.HorarioNominaId = Convert.ToInt32(cboHorariosNomina.SelectedValue);
                _ContratoNomina.Anticipo = txtAnticipo.Monto;
                _ContratoNomina.Sueldo = txtSueldo.Monto;
                _ContratoNomina.Salario = txtSalario.Monto;
                _ContratoNomina.Bono = txtBono.Monto;
                _ContratoNomina.Comision = txtComisiones.Monto;       
                // These three store the list position, not a bound value: the first item gives 0,
                // the second 1, and no selection gives -1. Reordering the items in those combos
                // changes what is saved.
                _ContratoNomina.DecimoTercerSueldo = cboDecimoTercerSueldo.SelectedIndex;
                _ContratoNomina.DecimoCuartoSueldo = cboDecimoCuartoSueldo.SelectedIndex;
                _ContratoNomina.SalarioDigno = cboSalarioDigno.SelectedIndex;
                // Read from plain text, so an empty or non-numeric lunch time throws and aborts
                // the save.
                _ContratoNomina.TiempoLunch = Convert.ToInt32(txtTiempoLunch.Text);
                _ContratoNomina.PorcentajeAporteIESS = txtPorcentajeAportacionIESS.Monto;
                _ContratoNomina.PorcentajeAportePatronal = txtPorcentajeAportePatronalESS.Monto;
                _ContratoNomina.PorcentajeFondoReserva = txtFondoDeReserva.Monto;
                // The displayed text of the combo is stored as-is, so the saved value depends on
                // the item captions.
                _ContratoNomina.TipoFondoReserva = cboTipoFondoReserva.Text;
                _ContratoNomina.Lunch = txtLuch.Monto;
                // Calling ToString on SelectedValue throws when nothing is selected, unlike the
                // Convert.ToInt32 reads above that fall back to 0.
                _ContratoNomina.Vacaciones = cboVacaciones.SelectedValue.ToString();
                _ContratoNomina.MontoFalta = txtValorFalta.Monto;
                _ContratoNomina.TipoMontoFalta = cboTipoFalta.Text;
                _ContratoNomina.Activo = cboActivo.SelectedValue.ToString();
                _ContratoNomina.NumeroArchivoAsistencia = Convert.ToInt32(txtNumeroArchivoAsistencia.Monto);
                // Serie and Numero are overwritten with fixed values on every save, in both add
                // and modify modes.
                _ContratoNomina.Serie = "001001";
                _ContratoNomina.Numero = 0;
                _ContratoNomina.Notas = txtNotas.Text;
                
                
                
                // Two separate checks, not if/else. If Modo is neither Agregar nor Modificar,
                // nothing is persisted, yet OkReturn is still set and the form closes.
                if (Modo == Modo.Agregar)
                {
                    ContratosNomina.Get().Agregar(_ContratoNomina);
                }
                if (Modo == Modo.Modificar)
                {
                    // The form-level _ContratoNominaId is written back before Modificar, so the
                    // update targets the record the form was opened for.
                    _ContratoNomina.ContratoNominaId = _ContratoNominaId;
                    ContratosNomina.Get().Modificar(_ContratoNomina);
                }
                // Reached only after Agregar or Modificar returns without throwing. Callers read
                // OkReturn to decide whether to refresh their own data.
                OkReturn = true;
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        /// <summary>
        /// Closes without saving; OkReturn keeps whatever value it had, and _ContratoNomina may
        /// still hold edits made through the account buttons.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Releases the form's resources as soon as it closes, so the instance must not be shown
        /// again after closing.
        /// </summary>
        private void new_bodegas_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose(true);
        }
        
        /// <summary>
        /// Delegates to ModificarTercero, which edits the employee currently selected in
        /// cboEmpleados.
        /// </summary>
        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }
        /// <summary>
        /// Delegates to AgregarTercero, which reloads the employee list only when the dialog
        /// reports success.
        /// </summary>
        private void btnAgregarTercero_Click(object sender, EventArgs e)
        {
            AgregarTercero();
        }

        /// <summary>
        /// Opens the account picker limited to Egreso accounts. On OK, the returned id is stored
        /// and then resolved through an id lookup to fill the code and name boxes.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaCuentasContable ficha_padre = new global::Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Egreso);
            ficha_padre.ShowDialog();
            if (ficha_padre.OkReturn)
            {
                // ValReturn is converted with Convert.ToInt32, so a null return value would store
                // 0.
                _ContratoNomina.Cuenta_Contable_Nomina_Anticipo_Sueldo = Convert.ToInt32(ficha_padre.ValReturn);
                // Passes the id back as text with orden 0, so the lookup runs by id. It writes the
                // same id again along with the matching code and name.
                Buscar_Cuenta_Contable_Nomina_Anticipo_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Anticipo_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Unassigns the advance-salary account: 0 is the id stored for no account, and setting
        /// Text to null empties both boxes.
        /// </summary>
        private void bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Anticipo_Sueldo = 0;
            txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = null;
        }

        /// <summary>
        /// Same picker flow as the advance-salary button, targeting
        /// Cuenta_Contable_Nomina_Gasto_Sueldo.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaCuentasContable ficha_padre = new global::Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Egreso);
            ficha_padre.ShowDialog();
            if (ficha_padre.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Sueldo = Convert.ToInt32(ficha_padre.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Gasto_Sueldo(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Sueldo.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears the salary-expense account back to 0 and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Sueldo = 0;
            txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = null;
        }

        /// <summary>
        /// Picker flow for Cuenta_Contable_Nomina_Bonificaciones; cancelling the picker leaves the
        /// current assignment unchanged.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Bonificaciones_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaCuentasContable ficha_padre = new global::Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Egreso);
            ficha_padre.ShowDialog();
            if (ficha_padre.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Bonificaciones = Convert.ToInt32(ficha_padre.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Bonificaciones(_ContratoNomina.Cuenta_Contable_Nomina_Bonificaciones.ToString(), 0);
            }
        }

        /// <summary>
        /// Clears the bonus account back to 0 and empties its code and name boxes.
        /// </summary>
        private void btnQuitar_Cuenta_Contable_Nomina_Bonificaciones_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Bonificaciones = 0;
            txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Text = null;
        }

        /// <summary>
        /// Picker flow for Cuenta_Contable_Nomina_Horas_Extras, resolved by id through its Buscar_
        /// method.
        /// </summary>
        private void btnBuscar_Cuenta_Contable_Nomina_Horas_Extras_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaCuentasContable ficha_padre = new global::Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Egreso);
            ficha_padre.ShowDialog();
            if (ficha_padre.OkReturn)
            {
                _ContratoNomina.Cuenta_Contable_Nomina_Horas_Extras = Convert.ToInt32(ficha_padre.ValReturn);
                Buscar_Cuenta_Contable_Nomina_Horas_Extras(_ContratoNomina.Cuenta_Contable_Nomina_Horas_Extras.ToString(), 0);
            }
        }

                /// <summary>
                /// Despite its generic name, this handler only clears the overtime account: it sets
                /// the id to 0 and empties that account's code and name boxes.
                /// </summary>
                private void btnQuitar_Click(object sender, EventArgs e)
        {
            _ContratoNomina.Cuenta_Contable_Nomina_Horas_Extras = 0;
            txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Text = null;
            txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Text = null;
        }
            
        
    }
}
