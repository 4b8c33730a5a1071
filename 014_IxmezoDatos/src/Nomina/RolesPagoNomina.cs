/*
 * Stores, updates and reads payroll pay slips through MySQL stored procedures. Agregar and
 * Modificar copy a long fixed set of pay, overtime, income, deduction, total and provision fields
 * from the entity into MySqlParameter objects, add them to a list in declaration order, and pass
 * the array to Insert or Update. The query methods send one or two ids to Select and return the
 * rows as a list. No state is shared between calls, and every method rethrows any failure as a
 * BaseDatosException that carries only the message text.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Nomina
{
    /// <summary>
    /// Data-access class for pay slips; it has no fields, so each method works on its own arguments
    /// alone.
    /// </summary>
    public class RolesPagoNomina
    {
        /// <summary>
        /// The private constructor means instances come only from Get.
        /// </summary>
        private RolesPagoNomina() { }

        /// <summary>
        /// Returns whatever Singleton&lt;RolesPagoNomina&gt;.Instancia holds; sharing it is
        /// harmless because the class keeps no per-call state.
        /// </summary>
        public static RolesPagoNomina Get()
        {
            return Singleton<RolesPagoNomina>.Instancia;
        }



        #region "Agregar"

        /// <summary>
        /// Inserts a pay slip from 43 values: four header values (contract id, accounting period
        /// id, series, number) followed by 39 pay and deduction figures that Modificar also sends.
        /// Returns the int from Insert unchanged.
        /// </summary>
        public int Agregar(Entidades.RolPagoNomina _RolPagoNomina)
        {
            try
            {
                Servicios<Entidades.RolPagoNomina> _Servicios = new Servicios<Entidades.RolPagoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                #region "Parámetros"

                // The first parameter carries the entity's ContratoNominaId, even though the
                // variable is named pRolPagoNominaId.
                MySqlParameter pRolPagoNominaId = new MySqlParameter("_TerceroId", _RolPagoNomina.ContratoNominaId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_TerceroId", _RolPagoNomina.PeriodoContableId);
                MySqlParameter pSerie = new MySqlParameter("_FechaEmision", _RolPagoNomina.Serie);
                MySqlParameter pNumero = new MySqlParameter("_FechaEmision", _RolPagoNomina.Numero);

                // Base pay group: contract salary, daily cost, sueldo, salario and days worked,
                // all read from the entity with no checks.
                MySqlParameter pSueldoContrato = new MySqlParameter("_FechaEmision", _RolPagoNomina.SueldoContrato);
                MySqlParameter pCostoDiario = new MySqlParameter("_FechaEmision", _RolPagoNomina.CostoDiario);
                MySqlParameter pSueldo = new MySqlParameter("_FechaEmision", _RolPagoNomina.Sueldo);
                MySqlParameter pSalario = new MySqlParameter("_Numero", _RolPagoNomina.Salario);
                MySqlParameter pDiasTrabajados = new MySqlParameter("_TipoContratoNominaId", _RolPagoNomina.DiasTrabajados);

                // Hourly cost and the two overtime increments are taken as already set on the
                // entity; nothing here works out a rate from the salary.
                MySqlParameter pCostoHora = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.CostoHora);
                MySqlParameter pIncrementoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.IncrementoHoraSuplementaria);
                MySqlParameter pIncrementohoraExtraordinaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.IncrementoHoraExtraordinaria);

                // The overtime hourly costs are sent as they stand; this method does not multiply
                // base cost by the increments.
                MySqlParameter pCostoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.CostoHoraSuplementaria);
                MySqlParameter pCostoHoraExtraordinaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.CostoHoraExtraordinaria);

                // Overtime amounts and hour counts, two of each, passed in the order supplementary
                // time, extraordinary time, supplementary hours, extraordinary hours.
                MySqlParameter pTiempoSuplementario = new MySqlParameter("_HorarioNominaId", _RolPagoNomina.TiempoSuplementario);
                MySqlParameter pTiempoExtraordinario = new MySqlParameter("_DepartamentoNominaId", _RolPagoNomina.TiempoExtraordinario);
                MySqlParameter pHorasSuplementarias = new MySqlParameter("_HorarioNominaId", _RolPagoNomina.HorasSuplementarias);
                MySqlParameter pHorasExtraordinarias = new MySqlParameter("_DepartamentoNominaId", _RolPagoNomina.HorasExtraordinarias);

                // Income items, from the thirteenth and fourteenth salaries through to travel
                // allowances; each is copied from the entity as is.
                MySqlParameter pDecimoTercerSueldo = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoTercerSueldo);
                MySqlParameter pDecimoCuartoSueldo = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoCuartoSueldo);
                MySqlParameter pFondoReservas = new MySqlParameter("_CargoNominaId", _RolPagoNomina.FondoReserva);
                MySqlParameter pComisiones = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Comisiones);
                MySqlParameter pOtrosIngresos = new MySqlParameter("_CargoNominaId", _RolPagoNomina.OtrosIngresos);
                MySqlParameter pBono = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Bono);
                MySqlParameter pBonoProductividad = new MySqlParameter("_CargoNominaId", _RolPagoNomina.BonoProductividad);
                MySqlParameter pViaticos = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Viaticos);

                // Totals come from the entity and are not summed from the items above, so the
                // caller must keep them consistent before calling.
                MySqlParameter pTotalIngresosGravados = new MySqlParameter("_FechaDesde", _RolPagoNomina.TotalIngresosGravados);
                MySqlParameter pTotalIngresos = new MySqlParameter("_FechaDesde", _RolPagoNomina.TotalIngresos);
                MySqlParameter pAportacionPersonalIESS = new MySqlParameter("_FechaHasta", _RolPagoNomina.AportacionPersonalIESS);

                // Deduction items, from advances through other deductions; as with income, no
                // value is worked out here.
                MySqlParameter pAnticipos = new MySqlParameter("_Sueldo", _RolPagoNomina.Anticipos);
                MySqlParameter pMultas = new MySqlParameter("_Salario", _RolPagoNomina.Multas);
                MySqlParameter pPrestamosQuirografarios = new MySqlParameter("_TipoSalario", _RolPagoNomina.PrestamosQuirografarios);
                MySqlParameter pPrestamosHipotecarios = new MySqlParameter("_TipoSalario", _RolPagoNomina.PrestamosHipotecarios);
                MySqlParameter pRetencionEmpleadoSRI = new MySqlParameter("_FechaEmision", _RolPagoNomina.RetencionEmpleadoSRI);
                MySqlParameter pExtensionSaludIESS = new MySqlParameter("_FechaEmision", _RolPagoNomina.ExtensionSaludIESS);
                MySqlParameter pOtrosEgresos = new MySqlParameter("_Anticipo", _RolPagoNomina.OtrosEgresos);

                // Total deductions and the net total are read from the entity. For example, income
                // of 500 and deductions of 120 give 380 only if the caller has set these fields
                // that way.
                MySqlParameter pTotalEgresos = new MySqlParameter("_Bono", _RolPagoNomina.TotalEgresos);
                MySqlParameter pTotal = new MySqlParameter("_Comision", _RolPagoNomina.Total);

                // Employer-side provisions and contributions close the list; they are sent with
                // the other amounts but are not part of the totals computed here.
                MySqlParameter pDecimoTerceroProvision = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoTercerSueldoProvision);
                MySqlParameter pDecimoCuartoProvision = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoCuartoSueldoProvision);
                MySqlParameter pFondoReservaProvision = new MySqlParameter("_CargoNominaId", _RolPagoNomina.FondoReservaProvision);
                MySqlParameter pVacaciones = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Vacaciones);
                MySqlParameter pAportacionPatronalIESS = new MySqlParameter("_CargoNominaId", _RolPagoNomina.AportacionPatronalIESS);

                // A value reaches the procedure only if it is added in this list; the order
                // follows the declarations above, so a new field needs both a declaration and an
                // Add.
                Parametros.Add(pRolPagoNominaId);
                Parametros.Add(pPeriodoContableId);
                Parametros.Add(pSerie);
                Parametros.Add(pNumero);
                Parametros.Add(pSueldoContrato);
                Parametros.Add(pCostoDiario);
                Parametros.Add(pSueldo);
                Parametros.Add(pSalario);
                Parametros.Add(pDiasTrabajados);
                Parametros.Add(pCostoHora);
                Parametros.Add(pIncrementoHoraSuplementaria);
                Parametros.Add(pIncrementohoraExtraordinaria);
                Parametros.Add(pCostoHoraSuplementaria);
                Parametros.Add(pCostoHoraExtraordinaria);
                Parametros.Add(pTiempoSuplementario);
                Parametros.Add(pTiempoExtraordinario);
                Parametros.Add(pHorasSuplementarias);
                Parametros.Add(pHorasExtraordinarias);
                Parametros.Add(pDecimoTercerSueldo);
                Parametros.Add(pDecimoCuartoSueldo);
                Parametros.Add(pFondoReservas);
                Parametros.Add(pComisiones);
                Parametros.Add(pOtrosIngresos);
                Parametros.Add(pBono);
                Parametros.Add(pBonoProductividad);
                Parametros.Add(pViaticos);
                Parametros.Add(pTotalIngresosGravados);
                Parametros.Add(pTotalIngresos);
                Parametros.Add(pAportacionPersonalIESS);
                Parametros.Add(pAnticipos);
                Parametros.Add(pMultas);
                Parametros.Add(pPrestamosQuirografarios);
                Parametros.Add(pPrestamosHipotecarios);
                Parametros.Add(pRetencionEmpleadoSRI);
                Parametros.Add(pExtensionSaludIESS);
                Parametros.Add(pOtrosEgresos);
                Parametros.Add(pTotalEgresos);
                Parametros.Add(pTotal);
                Parametros.Add(pDecimoTerceroProvision);
                Parametros.Add(pDecimoCuartoProvision);
                Parametros.Add(pFondoReservaProvision);
                Parametros.Add(pVacaciones);
                Parametros.Add(pAportacionPatronalIESS);
                #endregion

                // Whatever int Insert returns is passed back without interpretation.
                return _Servicios.Insert("spRolPagoNominaAgregar", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are
                // dropped.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Agregar"



        #region "Modificar"

        /// <summary>
        /// Rewrites an existing pay slip identified by RolPagoNominaId. Contract, period, series
        /// and number are not sent, so this method cannot change them; only the 39 figures are
        /// replaced.
        /// </summary>
        public void Modificar(Entidades.RolPagoNomina _RolPagoNomina)
        {
            try
            {
                Servicios<Entidades.RolPagoNomina> _Servicios = new Servicios<Entidades.RolPagoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                #region "Parámetros"

                // The record id is the first parameter, ahead of all the amounts.
                MySqlParameter pRolPagoNominaId = new MySqlParameter("_TerceroId", _RolPagoNomina.RolPagoNominaId);
                // From here the declarations match Agregar's 39 figures one for one, so a field
                // added to one method usually has to be added to the other as well.
                MySqlParameter pSueldoContrato = new MySqlParameter("_FechaEmision", _RolPagoNomina.SueldoContrato);
                MySqlParameter pCostoDiario = new MySqlParameter("_FechaEmision", _RolPagoNomina.CostoDiario);
                MySqlParameter pSueldo = new MySqlParameter("_FechaEmision", _RolPagoNomina.Sueldo);
                MySqlParameter pSalario = new MySqlParameter("_Numero", _RolPagoNomina.Salario);
                MySqlParameter pDiasTrabajados = new MySqlParameter("_TipoContratoNominaId", _RolPagoNomina.DiasTrabajados);

                MySqlParameter pCostoHora = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.CostoHora);
                MySqlParameter pIncrementoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.IncrementoHoraSuplementaria);
                MySqlParameter pIncrementohoraExtraordinaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.IncrementoHoraExtraordinaria);

                MySqlParameter pCostoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.CostoHoraSuplementaria);
                MySqlParameter pCostoHoraExtraordinaria = new MySqlParameter("_HorasSumplementarias", _RolPagoNomina.CostoHoraExtraordinaria);

                MySqlParameter pTiempoSuplementario = new MySqlParameter("_HorarioNominaId", _RolPagoNomina.TiempoSuplementario);
                MySqlParameter pTiempoExtraordinario = new MySqlParameter("_DepartamentoNominaId", _RolPagoNomina.TiempoExtraordinario);
                MySqlParameter pHorasSuplementarias = new MySqlParameter("_HorarioNominaId", _RolPagoNomina.HorasSuplementarias);
                MySqlParameter pHorasExtraordinarias = new MySqlParameter("_DepartamentoNominaId", _RolPagoNomina.HorasExtraordinarias);

                MySqlParameter pDecimoTercerSueldo = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoTercerSueldo);
                MySqlParameter pDecimoCuartoSueldo = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoCuartoSueldo);
                MySqlParameter pFondoReservas = new MySqlParameter("_CargoNominaId", _RolPagoNomina.FondoReserva);
                MySqlParameter pComisiones = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Comisiones);
                MySqlParameter pOtrosIngresos = new MySqlParameter("_CargoNominaId", _RolPagoNomina.OtrosIngresos);
                MySqlParameter pBono = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Bono);
                MySqlParameter pBonoProductividad = new MySqlParameter("_CargoNominaId", _RolPagoNomina.BonoProductividad);
                MySqlParameter pViaticos = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Viaticos);

                // As in Agregar, the totals are not recomputed here and must already agree with
                // the items.
                MySqlParameter pTotalIngresosGravados = new MySqlParameter("_FechaDesde", _RolPagoNomina.TotalIngresosGravados);
                MySqlParameter pTotalIngresos = new MySqlParameter("_FechaDesde", _RolPagoNomina.TotalIngresos);
                MySqlParameter pAportacionPersonalIESS = new MySqlParameter("_FechaHasta", _RolPagoNomina.AportacionPersonalIESS);

                MySqlParameter pAnticipos = new MySqlParameter("_Sueldo", _RolPagoNomina.Anticipos);
                MySqlParameter pMultas = new MySqlParameter("_Salario", _RolPagoNomina.Multas);
                MySqlParameter pPrestamosQuirografarios = new MySqlParameter("_TipoSalario", _RolPagoNomina.PrestamosQuirografarios);
                MySqlParameter pPrestamosHipotecarios = new MySqlParameter("_TipoSalario", _RolPagoNomina.PrestamosHipotecarios);
                MySqlParameter pRetencionEmpleadoSRI = new MySqlParameter("_FechaEmision", _RolPagoNomina.RetencionEmpleadoSRI);
                MySqlParameter pExtensionSaludIESS = new MySqlParameter("_FechaEmision", _RolPagoNomina.ExtensionSaludIESS);
                MySqlParameter pOtrosEgresos = new MySqlParameter("_Anticipo", _RolPagoNomina.OtrosEgresos);

                MySqlParameter pTotalEgresos = new MySqlParameter("_Bono", _RolPagoNomina.TotalEgresos);
                MySqlParameter pTotal = new MySqlParameter("_Comision", _RolPagoNomina.Total);

                // Provision fields are last, in the same order as in Agregar.
                MySqlParameter pDecimoTerceroProvision = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoTercerSueldoProvision);
                MySqlParameter pDecimoCuartoProvision = new MySqlParameter("_CargoNominaId", _RolPagoNomina.DecimoCuartoSueldoProvision);
                MySqlParameter pFondoReservaProvision = new MySqlParameter("_CargoNominaId", _RolPagoNomina.FondoReservaProvision);
                MySqlParameter pVacaciones = new MySqlParameter("_CargoNominaId", _RolPagoNomina.Vacaciones);
                MySqlParameter pAportacionPatronalIESS = new MySqlParameter("_CargoNominaId", _RolPagoNomina.AportacionPatronalIESS);

                // Forty parameters are added: the id, then the 39 figures in the order declared
                // above.
                Parametros.Add(pRolPagoNominaId);
                Parametros.Add(pSueldoContrato);
                Parametros.Add(pCostoDiario);
                Parametros.Add(pSueldo);
                Parametros.Add(pSalario);
                Parametros.Add(pDiasTrabajados);
                Parametros.Add(pCostoHora);
                Parametros.Add(pIncrementoHoraSuplementaria);
                Parametros.Add(pIncrementohoraExtraordinaria);
                Parametros.Add(pCostoHoraSuplementaria);
                Parametros.Add(pCostoHoraExtraordinaria);
                Parametros.Add(pTiempoSuplementario);
                Parametros.Add(pTiempoExtraordinario);
                Parametros.Add(pHorasSuplementarias);
                Parametros.Add(pHorasExtraordinarias);
                Parametros.Add(pDecimoTercerSueldo);
                Parametros.Add(pDecimoCuartoSueldo);
                Parametros.Add(pFondoReservas);
                Parametros.Add(pComisiones);
                Parametros.Add(pOtrosIngresos);
                Parametros.Add(pBono);
                Parametros.Add(pBonoProductividad);
                Parametros.Add(pViaticos);
                Parametros.Add(pTotalIngresosGravados);
                Parametros.Add(pTotalIngresos);
                Parametros.Add(pAportacionPersonalIESS);
                Parametros.Add(pAnticipos);
                Parametros.Add(pMultas);
                Parametros.Add(pPrestamosQuirografarios);
                Parametros.Add(pPrestamosHipotecarios);
                Parametros.Add(pRetencionEmpleadoSRI);
                Parametros.Add(pExtensionSaludIESS);
                Parametros.Add(pOtrosEgresos);
                Parametros.Add(pTotalEgresos);
                Parametros.Add(pTotal);
                Parametros.Add(pDecimoTerceroProvision);
                Parametros.Add(pDecimoCuartoProvision);
                Parametros.Add(pFondoReservaProvision);
                Parametros.Add(pVacaciones);
                Parametros.Add(pAportacionPatronalIESS);

                #endregion

                // The Update result is discarded; callers learn only of failures, through the
                // exception.
                _Servicios.Update("spRolPagoNominaModificar", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Modificar"



        #region "Consultar"


        /// <summary>
        /// Fetches pay slips by record id and returns them as a list, which callers must check for
        /// emptiness.
        /// </summary>
        public List<Entidades.RolPagoNomina> Consultar(Int32 _RolPagoNominaId)
        {
            try
            {
                Servicios<Entidades.RolPagoNomina> _Servicios = new Servicios<Entidades.RolPagoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pRolPagoNominaId = new MySqlParameter("_RolPagoNominaId", _RolPagoNominaId);

                Parametros.Add(pRolPagoNominaId);

                return _Servicios.Select("spRolPagoNominaConsultar", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the pay slips of one accounting period, selected by its id rather than by year and
        /// month, and maps the rows into Clases.RolPagoNomina instead of the Entidades type.
        /// </summary>
        public List<Clases.RolPagoNomina> ConsultarPorPeriodoContable(Int32 _PeriodoContableId)
        {
            try
            {
                // The Servicios type argument sets the class the rows are mapped into and must
                // agree with the return type.
                Servicios<Clases.RolPagoNomina> _Servicios = new Servicios<Clases.RolPagoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pPeriodoContableId = new MySqlParameter("_TerceroId", _PeriodoContableId);

                Parametros.Add(pPeriodoContableId);

                return _Servicios.Select("spRolPagoNominaConsultarPorPeriodoContable", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Overload that narrows the query to one contract within one period; it is told apart from
        /// the single-id Consultar by its two arguments.
        /// </summary>
        public List<Entidades.RolPagoNomina> Consultar(Int32 _ContratoNominaId, Int32 _PeriodoContableId)
        {
            try
            {
                Servicios<Entidades.RolPagoNomina> _Servicios = new Servicios<Entidades.RolPagoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                // Contract id goes first and period id second.
                MySqlParameter pContratoNominaId = new MySqlParameter("_ContratoNominaId", _ContratoNominaId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_TerceroId", _PeriodoContableId);

                Parametros.Add(pContratoNominaId);
                Parametros.Add(pPeriodoContableId);

                return _Servicios.Select("spRolPagoNominaConsultarPorContratoNomina", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                // As elsewhere, only the message text of the original failure is kept.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Consultar"

    }
}
