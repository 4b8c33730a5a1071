/*
 * Holds a payroll advance for one contract and party: date, series and number, the contract
 * number, the linked cash-book number and amount, advance, salary and amount, job details and a
 * selection flag.
 */
using System;

namespace Ixmezo.Clases
{
    public class RolAnticipoNomina
    {
        public RolAnticipoNomina() { }
        public int RolAnticipoNominaId { get; set; }
        public int ContratoNominaId { get; set; }
        public int TerceroId { get; set; }
        public int LibroCajaId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// Stored apart from Serie and Numero; nothing here builds it from them.
        /// </summary>
        public string SerieNumero { get; set; }
        public string TerceroNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string LibroCajaNumero { get; set; }
        public decimal LibroCajaMonto { get; set; }
        public string ContratoNominaNumero { get; set; }
        public decimal Anticipo { get; set; }
        public decimal Sueldo { get; set; }
        public decimal Monto { get; set; }
        public bool Seleccionado { get; set; }
        public string DepartamentoNominaNombre { get; set; }
        public string CargoNominaNombre { get; set; }
        public string CargoNominaActividadSectorial { get; set; }
    }
}
