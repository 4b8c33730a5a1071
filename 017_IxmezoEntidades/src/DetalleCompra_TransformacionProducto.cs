/*
 * Links a DetalleCompra to a TransformacionProducto by id and by navigation object, and the two
 * are not kept in step here.
 */
namespace Ixmezo.Entidades
{
    public class DetalleCompra_TransformacionProducto
    {
        public int DetalleCompra_TransformacionProductoId { get; set; }
        public int DetalleCompraId { set; get; }
        public int TransformacionProductoId { set; get; }

        public virtual DetalleCompra DetalleCompra { get; set; }
        public virtual TransformacionProducto TransformacionProducto { get; set; }
    }
}
