/*
 * Holds a single decimal cost for one Producto, with a reference back to that Producto.
 */
namespace Ixmezo.Entidades
{
    public class CostoProducto
    {
        public int CostoProductoId { get; set; }
        public int ProductoId { get; set; }
        public decimal Costo { get; set; }



        public virtual  Producto Producto { get; set; }
    }
}
