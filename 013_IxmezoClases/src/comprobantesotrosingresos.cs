/*
 * Holds one other-income voucher row: dates, series and number, warehouse and inventory-movement
 * reason names, status, third party, concept, total, an item count and notes.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesOtrosIngresos
    {
        public int OtrosIngresosId { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public string SerieNumero { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string NombreBodega { get; set; }

        public string NombreMotivoMovimientoInventario { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string Concepto { get; set; }

        public decimal Total { get; set; }

        /// <summary>
        /// Items is a plain int count and is not derived from any collection here.
        /// </summary>
        public int Items { get; set; }

        public string Notas { get; set; }
    }
}
