/*
 * Join record linking an inventory record to a purchase credit note through their ids and
 * references.
 */
namespace Ixmezo.Entidades
{
    public class Inventario_NotaCreditoCompra
    {
        public int Inventario_NotaCreditoCompraId { get; set; }
        public int InventarioId { get; set; }
        public int NotaCreditoCompraId { get; set; }

        public virtual Inventario Inventario { get; set; }
        public virtual NotaCreditoCompra NotaCreditoCompra { get; set; }
    }
}
