/*
 * One line of a Gasto, holding a product, quantity, unit price and total. Total is a stored field,
 * and this class does not recompute it from Cantidad and PrecioUnitario.
 */
namespace Ixmezo.Entidades
{
    public class DetalleGasto
    {
        public int DetalleGastoId { get; set; }
        public int GastoId { get; set; }
        public int ProductoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Total { get; set; }

        public virtual Gasto Gasto { get; set; }
        public virtual Producto Producto { get; set; }
    }
}
