/*
 * Holds the per-warehouse stock figures for one product.
 */
namespace Ixmezo.Entidades
{
    public class StockBodega
    {
        public int StockBodegaId { get; set; }
        public int BodegaId { get; set; }
        public int ProductoId { get; set; }
        public decimal StockMinimo { get; set; }
        public decimal StockMaximo { get; set; }
        /// <summary>
        /// Actual, reserved and available stock are stored as separate values, and nothing here
        /// recomputes StockDisponible when StockReservado moves from 0 to 5, so callers update
        /// both.
        /// </summary>
        public decimal StockActual { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal StockReservado { get; set; }
        public decimal StockDisponible { get; set; }

        public virtual Producto Producto { get; set; }
        public virtual Bodega Bodega { get; set; }
    }
}
