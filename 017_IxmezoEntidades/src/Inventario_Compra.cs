/*
 * Links one inventory movement to one purchase through their two ids and matching object
 * references.
 */
namespace Ixmezo.Entidades
{
    public class Inventario_Compra
    {
        public int Inventario_CompraId { get; set; }
        public int InventarioId { get; set; }
        public int CompraId { get; set; }
    
        public virtual Inventario Inventario { get; set; }
        public virtual Compra Compra { get; set; }
    }
}
