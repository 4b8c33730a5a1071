/*
 * Pairs a product genre id with its name, with no behaviour.
 */
namespace Ixmezo.Entidades
{
    public class GeneroProducto
    {
        public int GeneroProductoId { get; set; }
        public string Nombre { get; set; }
    }
}
