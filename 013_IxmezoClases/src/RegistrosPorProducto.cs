/*
 * Carries a per-product record tied to a warehouse balance and a purchase detail, with its date,
 * quantity, a separate production-order quantity and an Indice.
 */
using System;

namespace Ixmezo.Clases
{
    public class RegistrosPorProducto
    {
        public int SaldoBodegaId { get; set; }
        public int DetalleCompraId { get; set; }
        public int CompraId { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadOrdenesProduccion { get; set; }
        public int Indice { get; set; }
    }
}
