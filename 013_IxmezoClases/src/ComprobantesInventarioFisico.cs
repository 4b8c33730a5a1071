/*
 * Holds one physical-inventory voucher as a summary row, with warehouse, movement reason, state
 * and party given as display names rather than ids.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesInventarioFisico
    {
        public int InventarioFisicoId { get; set; }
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
        /// A plain count set by the caller, not derived from any detail list.
        /// </summary>
        public int Items { get; set; }
        public string Notas { get; set; }
    }
}
