/*
 * Holds a payroll slip line for one contract: the employee's identification, name, department and
 * position, the slip's date and numbers, salary with daily and hourly costs, overtime rates and
 * hours, thirteenth and fourteenth salary and reserve fund, other income items, deductions,
 * provisions, employer contribution and a selection flag. Every value is a plain stored property
 * with no calculation, so totals reflect only what the caller assigns.
 */
using System;

namespace Ixmezo.Clases
{
    public class RolPagoNomina
    {
        public RolPagoNomina(){}
        public int RolPagoNominaId { get; set; }
        public int ContratoNominaId { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string DepartamentoNominaNombre { get; set; }
        public string CargoNominaNombre { get; set; }
        public string ContratoNominaSerieNumero { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string SerieNumero { get; set; }
        public decimal SueldoContrato { get; set; }
        public decimal CostoDiario { get; set; }
        public decimal Sueldo { get; set; }
        public decimal Salario { get; set; }
        /// <summary>
        /// An int, so partial days cannot be recorded.
        /// </summary>
        public int DiasTrabajados { get; set; }
        public decimal CostoHora { get; set; }
        public decimal IncrementoHoraSuplementaria { get; set; }
        public decimal IncrementoHoraExtraordinaria { get; set; }
        public decimal CostoHoraSuplementaria { get; set; }
        public decimal CostoHoraExtraordinaria { get; set; }
        /// <summary>
        /// Kept as text while the hour counts below are decimals; no conversion between them exists
        /// here.
        /// </summary>
        public string TiempoSuplementario { get; set; }
        public string TiempoExtraordinario { get; set; }
        public decimal HorasSuplementarias { get; set; }
        public decimal HorasExtraordinarias { get; set; }
        public decimal DecimoTercerSueldo { get; set; }
        public decimal DecimoCuartoSueldo { get; set; }
        public decimal FondoReserva { get; set; }
        public decimal Comisiones { get; set; }
        public decimal Bono { get; set; }
        public decimal BonoProductividad { get; set; }
        public decimal Viaticos { get; set; }
        /// <summary>
        /// TotalIngresos, TotalIngresosGravados, TotalEgresos and Total are not derived from the
        /// items around them; changing one item does not update them.
        /// </summary>
        public decimal TotalIngresos { get; set; }
        public decimal TotalIngresosGravados { get; set; }
        public decimal AportacionPersonalIESS { get; set; }
        public decimal Anticipos { get; set; }
        public decimal Multas { get; set; }
        public decimal PrestamosQuirografarios { get; set; }
        public decimal PrestamosHipotecarios { get; set; }
        public decimal OtrosIngresos { get; set; }
        public decimal OtrosEgresos { get; set; }
        public decimal TotalEgresos { get; set; }
        public decimal RetencionEmpleadoSRI { get; set; }
        public decimal ExtensionSaludIESS { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// The provision fields are separate from DecimoTercerSueldo, DecimoCuartoSueldo and
        /// FondoReserva above, so one can be set without the other.
        /// </summary>
        public decimal DecimoTercerSueldoProvision { get; set; }
        public decimal DecimoCuartoSueldoProvision { get; set; }
        public decimal FondoReservaProvision { get; set; }
        public decimal Vacaciones { get; set; }
        public decimal AportacionPatronalIESS { get; set; }
        public bool Seleccionado { get; set; }
    }
}
