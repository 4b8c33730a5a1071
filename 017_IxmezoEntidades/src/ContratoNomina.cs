/*
 * Holds one payroll contract: its numbering, the Tercero, the type, schedule, department and post
 * ids, the pay amounts, hourly and overtime rates, benefit and contribution settings, and the
 * ledger account id for each payroll line. No value is computed from another. Every amount, rate
 * and id is stored exactly as set, so any relation between them must be kept by the code that
 * fills the object.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Ixmezo.Entidades
{
    public class ContratoNomina
    {
        
        public int ContratoNominaId { set; get; }
        public int PuntoEmisionId { get; set; }
        public DateTime  Fecha { set; get; }
        public DateTime FechaEmision { set; get; }
        public string Serie { set; get; }              
        public int Numero { set; get; }
        /// <summary>
        /// SerieNumero is stored apart from Serie and Numero and is not built from them, so callers
        /// must keep the three consistent.
        /// </summary>
        public string SerieNumero { set; get; }
        public int TerceroId { set; get; }
        public int TipoContratoNominaId { set; get; }
        public int HorarioNominaId { set; get; }
        public int DepartamentoNominaId { set; get; }
        public int CargoNominaId { set; get; }
        public decimal Anticipo { set; get; }
        /// <summary>
        /// FechaDesde and FechaHasta are not checked against each other, and an unset date holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaDesde { set; get; }
        public DateTime FechaHasta { set; get; }
        public decimal Sueldo { set; get; }
        public decimal Salario { set; get; }
        public string TipoSalario { set; get; }
        public decimal Bono { set; get; }
        public decimal Comision { set; get; }
        public string TipoComision { set; get; }
        public decimal CostoHora { get; set; }
        /// <summary>
        /// The increment fields sit beside CostoHoraSuplementaria and CostoHoraExtraordinaria, but
        /// no formula links them here, so changing one does not change the other.
        /// </summary>
        public decimal IncrementoHoraSuplementaria { get; set; }
        public decimal IncrementoHoraExtraordinaria { get; set; }
        public decimal CostoHoraSuplementaria { get; set; }
        public decimal CostoHoraExtraordinaria { get; set; }
        /// <summary>
        /// These three are ints, not decimals like the money fields around them.
        /// </summary>
        public int DecimoTercerSueldo { get; set; }
        public int DecimoCuartoSueldo { get; set; }
        public int SalarioDigno { get; set; }
        public decimal PorcentajeFondoReserva { get; set; }
        public string TipoFondoReserva { get; set; }
        public decimal Lunch { get; set; }
        public string Vacaciones { get; set; }
        public decimal PorcentajeAporteIESS { get; set; }
        public decimal MontoFalta { get; set; }
        public string TipoMontoFalta { get; set; }
        public decimal PorcentajeAportePatronal { get; set; }
        public string Activo { get; set; }     
        public int NumeroArchivoAsistencia { set; get; }             
        public int TiempoLunch { set; get; }        

        /// <summary>
        /// Each Cuenta_Contable_Nomina field holds one account id as an int, and an unset one stays
        /// 0.
        /// </summary>
        public int Cuenta_Contable_Nomina_Gasto_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Bonificaciones { get; set; }
        public int Cuenta_Contable_Nomina_Horas_Extras { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Fondos_Reserva { get; set; }
        public int Cuenta_Contable_Nomina_Anticipo_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Aporte_Personal { get; set; }
        public int Cuenta_Contable_Nomina_Retenciones { get; set; }
        public int Cuenta_Contable_Nomina_Prestamos_Quirografarios { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Vacaciones { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Vacaciones { get; set; }
        public int Cuenta_Contable_Nomina_Aporte_Patronal { get; set; }


        public string Notas { get; set; }
    }
}
