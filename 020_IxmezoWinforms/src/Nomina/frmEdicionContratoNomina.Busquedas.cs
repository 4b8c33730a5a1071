/*
 * Builds the payroll-contract edit form and lets the user pick the accounting accounts that a
 * contract posts to. The constructor runs in one of two modes. In NUEVO it starts a blank contract
 * and copies default percentages and seventeen account ids from the global parameters. In EDITAR
 * it loads the stored contract and copies its values into the controls. In both modes it then
 * resolves each account id to a code and a name for display. The Buscar_ methods run later, after
 * the constructor has set _ContratoNomina: each finds one account by id, code or name, writes its
 * id into that shared contract and shows its code and name in the matching pair of text boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Nomina;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Nomina
{
    public partial class frmEdicionContratoNomina : global::Ixmezo.Winforms.Formularios.Edicion
    {
        #region Declaracion de Variables
        /// <summary>
        /// Contract entity shared by the constructor and every Buscar_ method. The constructor
        /// replaces this initial instance in both modes, and the Buscar_ methods write account ids
        /// into whichever instance it holds at that point.
        /// </summary>
        private ContratoNomina _ContratoNomina = new ContratoNomina();
        /// <summary>
        /// Id of the contract being edited; it stays 0 unless the caller passes another value. It
        /// is public, so code outside the form can read it after construction.
        /// </summary>
        public int _ContratoNominaId = 0;
        /// <summary>
        /// Designer-style container for components; it stays null here unless designer code assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Codigo generado por Windows Forms Designer
        /// <summary>
        /// modo chooses between filling a new contract from global parameters (NUEVO) and loading
        /// contract contratoNominaId for editing (EDITAR). For any other mode, the form still gets
        /// its combo defaults, today's dates and the account lookup, but no contract data is copied
        /// into the controls.
        /// </summary>
        public frmEdicionContratoNomina(Negocio.Sistema.Modo modo, int contratoNominaId)
            : base()
        {
            // The whole construction sequence shares one try. A failure at any step, such as a
            // lookup, an index out of range or a missing contract, skips every later step and ends
            // in the catch below.
            try
            {
                // Stored before InitializeComponent and the lookups, so any of them that read
                // _ContratoNominaId or Modo already see the caller's values.
                _ContratoNominaId = contratoNominaId;
                this.Modo = modo;
                //Este metodo es requerido por el Window Forms de diseʼo.
                InitializeComponent();

                // These lookups run before any SelectedValue or SelectedIndex below is set. A
                // WinForms ComboBox can only select among items it already holds, so moving these
                // calls later would leave the selections that follow without items to match.
                ConsultarVacaciones();
                ConsultarActivo();
                ConsultarEmpleados();
                ConsultarHorariosNominaNomina();
                ConsultarDepartamentosNomina();
                ConsultarCargosNomina();
                ConsultarTiposContratoNomina();
                // Defaults for every mode. The EDITAR branch overwrites most of them with stored
                // values. cboActivo and cboVacaciones are set by value ("S"), while the other
                // combos are set by position.
                this.cboActivo.SelectedValue = "S";
                // SelectedIndex 0 selects the first item of each combo. If a combo were empty,
                // index 0 would throw and send construction to the catch.
                this.cboSalarioDigno.SelectedIndex = 0;
                this.cboDecimoTercerSueldo.SelectedIndex = 0;
                this.cboDecimoCuartoSueldo.SelectedIndex = 0;
                this.cboTipoFalta.SelectedIndex = 0;
                this.cboVacaciones.SelectedValue = "S";
                this.cboTipoFondoReserva.SelectedIndex = 0;
                // The date comes from the system's own DateTime provider, not from the machine
                // clock directly. It is rendered with ToShortDateString, so its format follows the
                // current culture.
                this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                // The from and to dates start equal to the emission date, for example all three
                // showing the same day for a new contract.
                this.txtFechaDesde.Text = this.txtFechaEmision.Text;
                this.txtFechaHasta.Text = this.txtFechaEmision.Text;
                // New contract: the percentages go straight into text boxes, while the account ids
                // go into the entity and are only shown further down, once they have been resolved
                // to a code and a name.
                if (this.Modo == Negocio.Sistema.Modo.NUEVO)
                {
                    // Starts from a fresh entity, so the account assignments below are the only
                    // values it carries into the lookup section.
                    _ContratoNomina = new ContratoNomina();
                    // The parameter values are turned into text with ToString, so the decimal
                    // separator shown depends on the current culture.
                    this.txtPorcentajeAportacionIESS.Text = Ixmezo.Entorno.Variables.Parametros.Porcentaje_Aportacion_Personal_IESS.ToString();
                    this.txtPorcentajeAportePatronalESS.Text = Ixmezo.Entorno.Variables.Parametros.Porcentaje_Aportacion_Patronal_IESS.ToString();
                    this.txtFondoDeReserva.Text = Ixmezo.Entorno.Variables.Parametros.Porcentaje_Fondo_Reserva.ToString();
                    // Seventeen default account ids, one per contract account field. The lookup
                    // section below reads back exactly these fields, so adding an account here
                    // also needs a matching lookup and display block.
                    _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Bonificaciones = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Bonificaciones;
                    _ContratoNomina.Cuenta_Contable_Nomina_Horas_Extras = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Horas_Extras;
                    _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva;
                    _ContratoNomina.Cuenta_Contable_Nomina_Anticipo_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Anticipo_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Personal = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Aporte_Personal;
                    _ContratoNomina.Cuenta_Contable_Nomina_Retenciones = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Retenciones;
                    _ContratoNomina.Cuenta_Contable_Nomina_Prestamos_Quirografarios = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Prestamos_Quirografarios;
                    _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Pasivo_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Gasto_Vacaciones = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Gasto_Vacaciones;
                    _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo;
                    _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva;
                    _ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Vacaciones = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Pasivo_Vacaciones;
                    _ContratoNomina.Cuenta_Contable_Nomina_Aporte_Patronal = Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Nomina_Aporte_Patronal;
                }
                else if (this.Modo == Ixmezo.Negocio.Sistema.Modo.EDITAR)
                {
                    // Consultar returns a list and only its first element is used. If no contract
                    // matches the id, indexing [0] throws and the form goes to the catch, which
                    // shows the message and closes the form.
                    _ContratoNomina = ContratosNomina.Get().Consultar(contratoNominaId)[0];
                    // Repeats the assignment made at the top of the constructor with the same
                    // argument, so the field is unchanged.
                    this._ContratoNominaId = contratoNominaId;
                    this.txtNumero.Text = _ContratoNomina.Numero.ToString();
                    // All three date boxes come from FechaEmision. This replaces the defaults set
                    // earlier, where the from and to dates copied today's date.
                    this.txtFechaEmision.Text = _ContratoNomina.FechaEmision.ToShortDateString();
                    this.txtFechaDesde.Text = _ContratoNomina.FechaEmision.ToShortDateString();
                    this.txtFechaHasta.Text = _ContratoNomina.FechaEmision.ToShortDateString();
                    // The foreign-key ids select items by value. This relies on the employee,
                    // type, department, position and schedule combos having been filled by the
                    // Consultar calls at the top.
                    this.cboEmpleados.SelectedValue = _ContratoNomina.TerceroId;
                    this.cboTiposContratoNomina.SelectedValue = _ContratoNomina.TipoContratoNominaId;
                    this.cboDepartamentosNomina.SelectedValue = _ContratoNomina.DepartamentoNominaId;
                    this.cboCargosNomina.SelectedValue = _ContratoNomina.CargoNominaId;
                    this.cboHorariosNomina.SelectedValue = _ContratoNomina.HorarioNominaId;
                    this.txtAnticipo.Text = _ContratoNomina.Anticipo.ToString();
                    this.txtSueldo.Text = _ContratoNomina.Sueldo.ToString();
                    this.txtSalario.Text = _ContratoNomina.Salario.ToString();
                    this.txtBono.Text = _ContratoNomina.Bono.ToString();
                    this.txtComisiones.Text = _ContratoNomina.Comision.ToString();
                    // The stored integer is used directly as a position: 0 selects the first item
                    // and 1 the second. A value outside the combo's item range throws
                    // ArgumentOutOfRangeException and ends construction in the catch.
                    this.cboDecimoTercerSueldo.SelectedIndex = _ContratoNomina.DecimoTercerSueldo;
                    this.cboDecimoCuartoSueldo.SelectedIndex = _ContratoNomina.DecimoCuartoSueldo;
                    this.cboSalarioDigno.SelectedIndex = _ContratoNomina.SalarioDigno;
                    this.txtTiempoLunch.Text =_ContratoNomina.TiempoLunch.ToString();
                    // In EDITAR, the percentages come from the stored contract, not from the
                    // current global parameters used in NUEVO.
                    this.txtPorcentajeAportacionIESS.Text = _ContratoNomina.PorcentajeAporteIESS.ToString();
                    this.txtPorcentajeAportePatronalESS.Text = _ContratoNomina.PorcentajeAportePatronal.ToString();
                    this.txtFondoDeReserva.Text = _ContratoNomina.PorcentajeFondoReserva.ToString();
                    // Set by its text rather than by index or value, unlike most combos above. The
                    // stored string has to match an item's text for that item to become selected.
                    this.cboTipoFondoReserva.Text = _ContratoNomina.TipoFondoReserva;
                    this.txtLuch.Text = _ContratoNomina.Lunch.ToString();
                    this.cboVacaciones.SelectedValue = _ContratoNomina.Vacaciones;
                    this.txtValorFalta.Text = _ContratoNomina.MontoFalta.ToString();
                    this.cboTipoFalta.Text = _ContratoNomina.TipoMontoFalta;
                    // Overwrites the "S" default set earlier with the contract's stored flag.
                    this.cboActivo.SelectedValue = _ContratoNomina.Activo;
                    this.txtNumeroArchivoAsistencia.Text = _ContratoNomina.NumeroArchivoAsistencia.ToString();
                    this.txtNotas.Text = _ContratoNomina.Notas;
                    // The number label and box are made visible only in this branch. In other
                    // modes they keep whatever visibility the designer gave them.
                    this.lblNumero.Visible = true;
                    this.txtNumero.Visible = true;
                }
                
                // Runs for every mode and reads the ids from _ContratoNomina. Those ids are the
                // parameter defaults in NUEVO and the stored contract's ids in EDITAR. This uses
                // the Sistema CuentasContables class, which returns a list, not the Winforms class
                // used by the Buscar_ methods.
                List<CuentaContable> cuentasGastoSueldo = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Sueldo);
                List<CuentaContable> cuentasBonificaciones = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Bonificaciones);
                List<CuentaContable> cuentasHorasExtras = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Horas_Extras);
                List<CuentaContable> cuentasGastoDecimoTercer = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
                List<CuentaContable> cuentasGastoDecimoCuarto = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
                List<CuentaContable> cuentasGastoFondosReserva = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
                List<CuentaContable> cuentasAnticipoSueldo = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Anticipo_Sueldo);
                List<CuentaContable> cuentasAportePersonal = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Aporte_Personal);
                List<CuentaContable> cuentasRetenciones = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Retenciones);
                List<CuentaContable> cuentasPrestamos = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Prestamos_Quirografarios);
                List<CuentaContable> cuentasPasivoSueldo = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Sueldo);
                List<CuentaContable> cuentasGastoVacaciones = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Gasto_Vacaciones);
                List<CuentaContable> cuentasPasivoDecimoTercer = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
                List<CuentaContable> cuentasPasivoDecimoCuarto = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
                List<CuentaContable> cuentasPasivoFondosReserva = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
                List<CuentaContable> cuentasPasivoVacaciones = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Pasivo_Vacaciones);
                List<CuentaContable> cuentasAportePatronal = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_ContratoNomina.Cuenta_Contable_Nomina_Aporte_Patronal);

                // Each block uses only the first account returned. An empty list leaves that pair
                // of text boxes blank, without an error, so an id with no matching account shows
                // as empty fields.
                if (cuentasGastoSueldo.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = cuentasGastoSueldo[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = cuentasGastoSueldo[0].Nombre;
                }

                // Same pattern as above for the bonus account: show code and name only when the
                // lookup found at least one account.
                if (cuentasBonificaciones.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Text = cuentasBonificaciones[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Text = cuentasBonificaciones[0].Nombre;
                }

                if (cuentasHorasExtras.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Text = cuentasHorasExtras[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Text = cuentasHorasExtras[0].Nombre;
                }

                if (cuentasGastoDecimoTercer.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = cuentasGastoDecimoTercer[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = cuentasGastoDecimoTercer[0].Nombre;
                }

                if (cuentasGastoDecimoCuarto.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = cuentasGastoDecimoCuarto[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = cuentasGastoDecimoCuarto[0].Nombre;
                }

                if (cuentasGastoFondosReserva.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = cuentasGastoFondosReserva[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = cuentasGastoFondosReserva[0].Nombre;
                }

                if (cuentasAnticipoSueldo.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = cuentasAnticipoSueldo[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = cuentasAnticipoSueldo[0].Nombre;
                }

                if (cuentasAportePersonal.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Text = cuentasAportePersonal[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Text = cuentasAportePersonal[0].Nombre;
                }

                if (cuentasRetenciones.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.Text = cuentasRetenciones[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Retenciones.Text = cuentasRetenciones[0].Nombre;
                }

                if (cuentasPrestamos.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = cuentasPrestamos[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = cuentasPrestamos[0].Nombre;
                }

                // Liability accounts follow the same first-match display rule as the expense
                // accounts above.
                if (cuentasPasivoSueldo.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = cuentasPasivoSueldo[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = cuentasPasivoSueldo[0].Nombre;
                }

                if (cuentasGastoVacaciones.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = cuentasGastoVacaciones[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = cuentasGastoVacaciones[0].Nombre;
                }

                if (cuentasPasivoDecimoTercer.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = cuentasPasivoDecimoTercer[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = cuentasPasivoDecimoTercer[0].Nombre;
                }

                if (cuentasPasivoDecimoCuarto.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = cuentasPasivoDecimoCuarto[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = cuentasPasivoDecimoCuarto[0].Nombre;
                }

                if (cuentasPasivoFondosReserva.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = cuentasPasivoFondosReserva[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = cuentasPasivoFondosReserva[0].Nombre;
                }

                if (cuentasPasivoVacaciones.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = cuentasPasivoVacaciones[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = cuentasPasivoVacaciones[0].Nombre;
                }

                // Last of the seventeen blocks. Together they match one-to-one the seventeen id
                // fields assigned in the NUEVO branch.
                if (cuentasAportePatronal.Count > 0)
                {
                    this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Text = cuentasAportePatronal[0].Codigo;
                    this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Text = cuentasAportePatronal[0].Nombre;
                }

                // These output lines always report the global parameter percentages, even in
                // EDITAR, where the text boxes show the contract's own stored percentages instead.
                Mensaje.EnviarSalida("Porcentaje aportación patronal IESS: "+ Ixmezo.Entorno.Variables.Parametros.Porcentaje_Aportacion_Patronal_IESS.ToString());
                Mensaje.EnviarSalida("Porcentaje aportación personal IESS: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Aportacion_Personal_IESS.ToString());
                Mensaje.EnviarSalida("Porcentaje fondo de reserva: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Fondo_Reserva.ToString());
            }
            catch (Exception ex)
            {
                // Closing as soon as the form loads is what stops a form with failed loads from
                // being used.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The handler runs only when Load fires, that is, when the form is first shown. If
                // the caller never shows the form, it is never closed this way.
                this.Load += delegate { this.Close(); };
            }
        }
        /// <summary>
        /// Finds one account and assigns it as the salary-advance account. orden selects the
        /// search: 0 treats cadbus as a numeric id, 1 searches by code and 2 searches by name. Both
        /// the code and name searches are limited to DEBITO accounts.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Anticipo_Sueldo(string cadbus, int orden)
        {
            try
            {
                // Starts from a new entity, so an orden other than 0, 1 or 2 still reaches the
                // assignments below using this default object.
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        // cadbus must parse as an Int32. For example, "105" searches id 105, while
                        // "abc" throws FormatException, which is caught below before any field
                        // changes.
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        // Passes the text unchanged to the code search. The name BuscarCodigoLike
                        // suggests a partial match, and DEBITO restricts which accounts qualify.
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                // The entity id is written first and the text boxes after it. Any exception raised
                // earlier, in parsing or searching, leaves all three untouched, so the entity and
                // the display stay consistent.
                this._ContratoNomina.Cuenta_Contable_Nomina_Anticipo_Sueldo = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user. The contract keeps its previous account id
                // and the form stays open.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same search by id, code or name as the salary-advance method, but the result sets the
        /// salary-expense account and its text boxes.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Gasto_Sueldo(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        // Example: cadbus "12" with orden 0 looks up account id 12. Any
                        // non-numeric text throws before the search.
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                // This overwrites the id the constructor copied from the parameters or from the
                // stored contract.
                this._ContratoNomina.Cuenta_Contable_Nomina_Gasto_Sueldo = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assigns the bonus account. The searches are limited to DEBITO accounts in the same way
        /// as the methods above.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Bonificaciones(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                // Updates only the bonus fields. The constructor's display of the other accounts
                // is not touched.
                this._ContratoNomina.Cuenta_Contable_Nomina_Bonificaciones = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assigns the overtime account using the same orden mapping: 0 for id, 1 for code, 2 for
        /// name.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Horas_Extras(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                // The chosen id is stored in the shared contract. The text boxes show the code and
                // name of the same object returned by the search.
                this._ContratoNomina.Cuenta_Contable_Nomina_Horas_Extras = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assigns the thirteenth-salary expense account. This is the expense account only; its
        /// liability counterpart is a separate contract field.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                // Only the expense field changes.
                // Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo keeps its earlier value.
                this._ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assigns the fourteenth-salary expense account, with the same search rules and error
        /// handling as the other Buscar_ methods.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                this._ContratoNomina.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assigns the reserve-fund expense account. An unrecognised orden stores the default new
        /// entity's id, code and name.
        /// </summary>
        private void Buscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva(string cadbus, int orden)
        {
            try
            {
                CuentaContable cuenta = new CuentaContable();
                switch (orden)
                {
                    case 0:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    case 2:
                        cuenta = Ixmezo.Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, Entorno.GeneroCuentaContable.DEBITO);
                        break;
                    default:
                        break;
                }
                // The id stored here is written to the same field that the constructor read when
                // it first displayed this account.
                this._ContratoNomina.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = cuenta.CuentaContableId;
                this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = cuenta.Codigo;
                this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = cuenta.Nombre;
            }
            catch (Exception ex)
            {
                // Shows the exception message under the application title. No field is changed,
                // because the assignments above did not run.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
