/*
 * Join record linking a product transformation to a sale through their ids and virtual references.
 */
namespace Ixmezo.Entidades
{
    public class TransformacionProducto_Venta
    {
        public int TransformacionProducto_VentaId { get; set; }
        public int TransformacionProductoId { get; set; }
        public int VentaId { get; set; }

        public virtual TransformacionProducto TransformacionProducto { get; set; }
        public virtual Venta Venta { get; set; }
    }
}
