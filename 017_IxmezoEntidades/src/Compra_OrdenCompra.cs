/*
 * Pairs a CompraId with an OrdenCompraId under its own integer key.
 */
namespace Ixmezo.Entidades
{
    public class Compra_OrdenCompra
    {
        public int Compra_OrdenCompraId { get; set; }
        public int CompraId { get; set; }
        public int OrdenCompraId { get; set; }
    }
}
