/*
 * Links one inventory movement to one sales credit note, holding both ids and both object
 * references.
 */
namespace Ixmezo.Entidades
{
    public class Inventario_NotaCreditoVenta
    {
        public int Inventario_NotaCreditoVentaId { get; set; }
        public int InventarioId { get; set; }
        public int NotaCreditoVentaId { get; set; }
    
        public virtual Inventario Inventario { get; set; }
        public virtual NotaCreditoVenta NotaCreditoVenta { get; set; }
    }
}
