/*
 * Holds a stock row for a product under its product line and class, with current, minimum,
 * maximum, reserved and available quantities.
 */
namespace Ixmezo.Clases
{
    public class ExistenciasFisicasProductos
    {
        public int LineaProductoId { get; set; }
        public string LineaProductoCodigo { get; set; }
        public string LineaProductoNombre { get; set; }
        public int ClaseProductoId { get; set; }
        public string ClaseProductoCodigo { get; set; }
        public string ClaseProductoNombre { get; set; }
        public int ProductoId { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        public string UnidadMedidaNombre { get; set; }
        public decimal ProductoStockActual { get; set; }
        public decimal ProductoStockMinimo { get; set; }
        public decimal ProductoStockMaximo { get; set; }
        public decimal ProductoStockReservado { get; set; }
        /// <summary>
        /// Stored like the others; no property here derives it from the current or reserved stock.
        /// </summary>
        public decimal ProductoStockDisponible { get; set; }
    }
}
