/*
 * A MarcaProducto record holding only an id, Codigo and Nombre.
 */
namespace Ixmezo.Entidades
{
    public partial class MarcaProducto
    {
        public int MarcaProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
