/*
 * Builds and recalculates monthly pay rolls. A fiscal year and month are resolved to an accounting
 * period, and one roll per selected contract is created in it unless one already exists. The other
 * ProcesarRemuneraciones overload reloads saved rolls, copies in the typed times and amounts,
 * recomputes and saves them, and can post each one to the journal. Calcular is the shared step
 * that fills earnings, deductions and totals from the contract and the month's advance rolls, so
 * it runs before every Agregar or Modificar. Amounts are rounded to two decimals, half away from
 * zero.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class RolesPagoNomina
    {
        private RolesPagoNomina()
        {
        }

        public static RolesPagoNomina Get()
        {
            return Singleton<RolesPagoNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.RolPagoNomina> Consultar(int _RolPagoNominaId)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesPagoNomina.Get().Consultar(_RolPagoNominaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// The pay rolls of one month of a fiscal year.
        /// </summary>
        public List<Ixmezo.Clases.RolPagoNomina> Consultar(int ejercicio, int mes)
        {
            try
            {
                // The year and month are first turned into a period id; a missing year or period
                // raises NegocioException with its message kept.
                return Ixmezo.Datos.Nomina.RolesPagoNomina.Get().ConsultarPorPeriodoContable(PeriodoContableId(ejercicio, mes));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A pay roll for each selected contract that has none in the month, its earnings and
        /// deductions worked out from the contract.
        /// </summary>
        public void ProcesarRemuneraciones(List<Ixmezo.Clases.ContratoNomina> contratos, int ejercicio, int mes)
        {
            try
            {
                int periodoContableId = PeriodoContableId(ejercicio, mes);
                foreach (Ixmezo.Clases.ContratoNomina contrato in contratos.FindAll(c => c.Seleccionado))
                {
                    // A contract that already has a roll in the period is skipped, so running
                    // again neither duplicates rolls nor refreshes existing ones.
                    if (Ixmezo.Datos.Nomina.RolesPagoNomina.Get().Consultar(contrato.ContratoNominaId, periodoContableId).Count > 0) continue;
                    // New rolls assume 30 days worked and no typed times or amounts; those are
                    // entered later through the other overload.
                    var rol = new Ixmezo.Entidades.RolPagoNomina { ContratoNominaId = contrato.ContratoNominaId, PeriodoContableId = periodoContableId, Serie = "", DiasTrabajados = 30 };
                    Calcular(rol, contrato, ejercicio, mes);
                    Ixmezo.Datos.Nomina.RolesPagoNomina.Get().Agregar(rol);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Works out again the selected pay rolls, with the times, days and other earnings and
        /// deductions typed in them; with contabilizar, each one is posted by the pay-roll process.
        /// </summary>
        public void ProcesarRemuneraciones(List<Ixmezo.Clases.RolPagoNomina> roles, int ejercicio, int mes, bool contabilizar)
        {
            try
            {
                foreach (Ixmezo.Clases.RolPagoNomina linea in roles.FindAll(r => r.Seleccionado))
                {
                    // Each selected line is reloaded by id, and only the fields copied below come
                    // from the screen. Indexing [0] fails if the roll no longer exists.
                    Ixmezo.Entidades.RolPagoNomina rol = Ixmezo.Datos.Nomina.RolesPagoNomina.Get().Consultar(linea.RolPagoNominaId)[0];
                    rol.DiasTrabajados = linea.DiasTrabajados;
                    rol.TiempoSuplementario = linea.TiempoSuplementario;
                    rol.TiempoExtraordinario = linea.TiempoExtraordinario;
                    rol.OtrosIngresos = linea.OtrosIngresos;
                    rol.BonoProductividad = linea.BonoProductividad;
                    rol.Viaticos = linea.Viaticos;
                    rol.Multas = linea.Multas;
                    rol.PrestamosQuirografarios = linea.PrestamosQuirografarios;
                    rol.PrestamosHipotecarios = linea.PrestamosHipotecarios;
                    rol.RetencionEmpleadoSRI = linea.RetencionEmpleadoSRI;
                    rol.ExtensionSaludIESS = linea.ExtensionSaludIESS;
                    rol.OtrosEgresos = linea.OtrosEgresos;
                    // The contract is read again, so its current salary and percentages apply
                    // rather than those in force when the roll was created.
                    Calcular(rol, Ixmezo.Datos.Nomina.ContratosNomina.Get().Consultar(rol.ContratoNominaId)[0], ejercicio, mes);
                    Ixmezo.Datos.Nomina.RolesPagoNomina.Get().Modificar(rol);
                    // Posting happens per roll right after saving it, so an error stops the loop
                    // with earlier rolls already saved and posted.
                    if (contabilizar) Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Ixmezo.Entorno.Constantes.PROCESOS.NOMINA_ROL_PAGOS, rol.RolPagoNominaId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Uses the first fiscal year returned, then its first period whose Periodo has the month
        /// as its last two digits. For example, a Periodo ending in 03 matches mes 3.
        /// </summary>
        private static int PeriodoContableId(int ejercicio, int mes)
        {
            List<Ixmezo.Entidades.EjercicioContable> ejercicios = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(ejercicio);
            if (ejercicios.Count == 0) throw new NegocioException("No existe el ejercicio contable " + ejercicio);
            // Find returns null when no period matches, which the next line turns into a
            // NegocioException.
            Ixmezo.Entidades.PeriodoContable periodo = Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().ConsultarPorEjercicio(ejercicios[0].EjercicioContableId).Find(p => p.Periodo % 100 == mes);
            if (periodo == null) throw new NegocioException("No existe el periodo contable " + mes + " del ejercicio " + ejercicio);
            return periodo.PeriodoContableId;
        }

        /// <summary>
        /// Earnings: the salary of the days worked, the overtime at the contract's hourly costs,
        /// commission and bonus, and the thirteenth and fourteenth salaries and reserve fund where
        /// the contract pays them monthly (else they are provisioned); deductions: the personal social security
        /// share and the month's advances, with what was typed. The total is their difference.
        /// </summary>
        private static void Calcular(Ixmezo.Entidades.RolPagoNomina rol, Ixmezo.Entidades.ContratoNomina contrato, int ejercicio, int mes)
        {
            rol.SueldoContrato = contrato.Sueldo;
            // Assumes a 30-day month: a Sueldo of 450 gives a daily cost of 15.00, and 20 days
            // worked give 450 * 20 / 30 = 300.00.
            rol.CostoDiario = Redondear(contrato.Sueldo / 30);
            rol.Sueldo = Redondear(contrato.Sueldo * rol.DiasTrabajados / 30);
            rol.Salario = contrato.Salario;
            rol.CostoHora = contrato.CostoHora;
            rol.IncrementoHoraSuplementaria = contrato.IncrementoHoraSuplementaria;
            rol.IncrementoHoraExtraordinaria = contrato.IncrementoHoraExtraordinaria;
            rol.CostoHoraSuplementaria = contrato.CostoHoraSuplementaria;
            rol.CostoHoraExtraordinaria = contrato.CostoHoraExtraordinaria;
            // Empty times become "00:00", so Horas gets a value it can parse and the saved roll
            // shows zero.
            rol.TiempoSuplementario = string.IsNullOrEmpty(rol.TiempoSuplementario) ? "00:00" : rol.TiempoSuplementario;
            rol.TiempoExtraordinario = string.IsNullOrEmpty(rol.TiempoExtraordinario) ? "00:00" : rol.TiempoExtraordinario;
            // For example, "02:30" at an overtime rate of 5.00 gives 2.5 * 5 = 12.50.
            rol.HorasSuplementarias = Redondear(Horas(rol.TiempoSuplementario) * contrato.CostoHoraSuplementaria);
            rol.HorasExtraordinarias = Redondear(Horas(rol.TiempoExtraordinario) * contrato.CostoHoraExtraordinaria);
            rol.Comisiones = contrato.Comision;
            rol.Bono = contrato.Bono;

            // Only salary, overtime and commission form this base. The thirteenth salary, reserve
            // fund, vacations and both social-security shares are taken from it.
            rol.TotalIngresosGravados = rol.Sueldo + rol.HorasSuplementarias + rol.HorasExtraordinarias + rol.Comisiones;
            decimal decimoTercero = Redondear(rol.TotalIngresosGravados / 12);
            // For example, a base of 600 at 8.33 % gives 49.98.
            decimal fondoReserva = Redondear(rol.TotalIngresosGravados * contrato.PorcentajeFondoReserva / 100);
            // Index 0 of the contract's choice is "Mensual": paid with each roll.
            rol.DecimoTercerSueldo = contrato.DecimoTercerSueldo == 0 ? decimoTercero : 0;
            // Exactly one of the paid and provisioned fields holds the thirteenth; the other is 0.
            rol.DecimoTercerSueldoProvision = contrato.DecimoTercerSueldo == 0 ? 0 : decimoTercero;
            // The fourteenth salary is a twelfth of the contract's basic wage for the days worked.
            decimal decimoCuarto = Redondear(contrato.Salario * rol.DiasTrabajados / 30 / 12);
            rol.DecimoCuartoSueldo = contrato.DecimoCuartoSueldo == 0 ? decimoCuarto : 0;
            rol.DecimoCuartoSueldoProvision = contrato.DecimoCuartoSueldo == 0 ? 0 : decimoCuarto;
            // Paid only when TipoFondoReserva is "EMPLEADO", ignoring case; otherwise it is
            // provisioned. If the computed amount is 0, both fields are 0.
            rol.FondoReserva = "EMPLEADO".Equals(contrato.TipoFondoReserva, StringComparison.OrdinalIgnoreCase) ? fondoReserva : 0;
            rol.FondoReservaProvision = rol.FondoReserva == 0 ? fondoReserva : 0;
            // Vacations, a 24th of the base, are computed only when Vacaciones is exactly "S".
            // Vacations, the employer share and the provisions are stored but not added to
            // TotalIngresos.
            rol.Vacaciones = "S".Equals(contrato.Vacaciones) ? Redondear(rol.TotalIngresosGravados / 24) : 0;
            rol.AportacionPatronalIESS = Redondear(rol.TotalIngresosGravados * contrato.PorcentajeAportePatronal / 100);
            // Bono, BonoProductividad, OtrosIngresos and Viaticos count as earnings but stay out
            // of the taxable base.
            rol.TotalIngresos = rol.TotalIngresosGravados + rol.DecimoTercerSueldo + rol.DecimoCuartoSueldo + rol.FondoReserva + rol.Bono
                + rol.BonoProductividad + rol.OtrosIngresos + rol.Viaticos;

            rol.AportacionPersonalIESS = Redondear(rol.TotalIngresosGravados * contrato.PorcentajeAporteIESS / 100);
            // Reset before summing, so a recalculation does not add the advances twice.
            rol.Anticipos = 0;
            // Sums the Monto of the advance rolls returned for this contract, year and month.
            foreach (Ixmezo.Entidades.RolAnticipoNomina anticipo in Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Consultar(contrato.ContratoNominaId, ejercicio, mes))
                rol.Anticipos += anticipo.Monto;
            rol.TotalEgresos = rol.AportacionPersonalIESS + rol.Anticipos + rol.Multas + rol.PrestamosQuirografarios + rol.PrestamosHipotecarios
                + rol.RetencionEmpleadoSRI + rol.ExtensionSaludIESS + rol.OtrosEgresos;
            // Can be negative when deductions exceed earnings.
            rol.Total = rol.TotalIngresos - rol.TotalEgresos;
        }

        // "HH:MM" as hours, e.g. "02:30" is 2.5.
        private static decimal Horas(string tiempo)
        {
            // A time without a colon counts as whole hours, so "3" is 3. Convert.ToDecimal throws
            // on non-numeric parts, and callers report that as NegocioException.
            string[] partes = tiempo.Split(':');
            return Convert.ToDecimal(partes[0]) + (partes.Length > 1 ? Convert.ToDecimal(partes[1]) / 60 : 0);
        }

        private static decimal Redondear(decimal valor)
        {
            // For example, 12.345 becomes 12.35, where banker's rounding would give 12.34.
            return Math.Round(valor, 2, MidpointRounding.AwayFromZero);
        }
    }
}
