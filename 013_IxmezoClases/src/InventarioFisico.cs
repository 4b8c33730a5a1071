/*
 * Holds a product's system stock, cost and total in one warehouse beside its physically counted
 * stock, with Saldo as a separately stored value and a selection flag.
 */
using System;

namespace Ixmezo.Clases
{
    public class InventarioFisico
    {
        public int InventarioFisicoId { get; set; }
        public int BodegaId { get; set; }
        public int ProductoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal StockActual { get; set; }
        public decimal CostoActual { get; set; }
        public decimal TotalActual { get; set; }
        public decimal StockFisico { get; set; }
        public decimal Saldo { get; set; }
        public bool Seleccionado { get; set; }
    }
}
