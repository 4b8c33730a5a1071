/*
 * Payroll slip for one contract in one accounting period, identified by series and number. Each
 * figure of the payment is a separate field: contract salary, daily and hourly costs, overtime
 * rates and hours, the thirteenth and fourteenth salaries and reserve fund, other income, income
 * totals, IESS contributions, deductions, SRI withholding, the final total and employer-side
 * provisions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Ixmezo.Entidades
{
    #region RolPagoNomina
    ///<summary>
    ///Clase RolPagoNomina
    ///</summary>
    public class RolPagoNomina
    {
        public RolPagoNomina()
        {
        }

        public int RolPagoNominaId { get; set; }

        public int ContratoNominaId { get; set; }

        public int PeriodoContableId { get; set; }

        public String Serie { get; set; }

        public int Numero { get; set; }

        public decimal SueldoContrato { get; set; }

        public decimal CostoDiario { get; set; }

        public decimal Sueldo { get; set; }

        public decimal Salario { get; set; }

        public decimal DiasTrabajados { get; set; }

        public decimal CostoHora { get; set; }

        public decimal IncrementoHoraSuplementaria { get; set; }

        public decimal IncrementoHoraExtraordinaria { get; set; }

        public decimal CostoHoraSuplementaria { get; set; }

        public decimal CostoHoraExtraordinaria { get; set; }

        /// <summary>
        /// Overtime time is kept as text next to the decimal hour counts below; nothing in the
        /// class converts one into the other.
        /// </summary>
        public String TiempoSuplementario { get; set; }

        public String TiempoExtraordinario { get; set; }

        public decimal HorasSuplementarias { get; set; }

        public decimal HorasExtraordinarias { get; set; }

        public decimal DecimoTercerSueldo { get; set; }

        public decimal DecimoCuartoSueldo { get; set; }

        public decimal FondoReserva { get; set; }

        public decimal Comisiones { get; set; }

        public decimal OtrosIngresos { get; set; }

        public decimal Bono { get; set; }

        public decimal BonoProductividad { get; set; }

        public decimal Viaticos { get; set; }

        /// <summary>
        /// Totals are stored fields like the rest, and the class does not sum income or deductions.
        /// They match their parts only if the code that fills the slip sets them that way.
        /// </summary>
        public decimal TotalIngresos { get; set; }

        public decimal TotalIngresosGravados { get; set; }

        public decimal AportacionPersonalIESS { get; set; }

        public decimal Anticipos { get; set; }

        public decimal Multas { get; set; }

        public decimal PrestamosQuirografarios { get; set; }

        public decimal PrestamosHipotecarios { get; set; }

        public decimal OtrosEgresos { get; set; }

        public decimal TotalEgresos { get; set; }

        public decimal RetencionEmpleadoSRI { get; set; }

        public decimal ExtensionSaludIESS { get; set; }

        public decimal Total { get; set; }

        /// <summary>
        /// The provisions and the employer IESS contribution come after Total and are stored
        /// independently of it.
        /// </summary>
        public decimal DecimoTercerSueldoProvision { get; set; }

        public decimal DecimoCuartoSueldoProvision { get; set; }

        public decimal FondoReservaProvision { get; set; }

        public decimal Vacaciones { get; set; }

        public decimal AportacionPatronalIESS { get; set; }
    }
    #endregion RolPagoNomina
}
