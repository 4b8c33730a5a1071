/*
 * An advance document for a ContratoNomina with state, dates, numbering and a Monto.
 */
using System;

namespace Ixmezo.Entidades
{
    public class RolAnticipoNomina
    {
        public RolAnticipoNomina() { }
        public int RolAnticipoNominaId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int ContratoNominaId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public decimal Monto { get; set; }
        /// <summary>
        /// Anio and Mes are stored apart from the dates, and nothing here checks that Mes lies in 1
        /// to 12 or matches Fecha.
        /// </summary>
        public int Anio { get; set; }
        public int Mes { get; set; }
    }
}
