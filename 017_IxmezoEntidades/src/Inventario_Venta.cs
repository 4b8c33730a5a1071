/*
 * Links one inventory movement to one sale through their two ids and matching object references.
 */
namespace Ixmezo.Entidades
{
    public class Inventario_Venta
    {
        public int Inventario_VentaId { get; set; }
        public int InventarioId { get; set; }
        public int VentaId { get; set; }
    
        public virtual Inventario Inventario { get; set; }
        public virtual Venta Venta { get; set; }
    }
}
