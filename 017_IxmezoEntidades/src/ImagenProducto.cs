/*
 * Holds a product's image and thumbnail as byte arrays, tied by ProductoId to its Producto.
 */
namespace Ixmezo.Entidades
{
    public class ImagenProducto
    {
        public int ImagenProductoId { get; set; }
        public int ProductoId { get; set; }
        public byte[] Imagen { get; set; }
        public byte[] Miniatura { get; set; }
    
        public virtual Producto Producto { get; set; }
    }
}
