/*
 * Links a sale detail to a production order, keeping both the order's and the sale's dates, and
 * both this link's Total and the sale line's TotalDetalleVenta.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleVentaActivoBiologicoOrdenProduccion
    {
        public int DetalleVentaActivoBiologicoOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int DetalleVentaId { get; set; }
        public DateTime Fecha { get; set; }
        public string SerieNumero { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaEmisionVenta { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
        public decimal TotalDetalleVenta { get; set; }
    }
}
