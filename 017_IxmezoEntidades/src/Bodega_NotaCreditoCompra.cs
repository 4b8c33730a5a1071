/*
 * Join record pairing a Bodega id with a NotaCreditoCompra id under its own surrogate key,
 * Bodega_NotaCreditoCompraId.
 */
namespace Ixmezo.Entidades
{
    public partial class Bodega_NotaCreditoCompra
    {
        public Bodega_NotaCreditoCompra()
        {
        }

        public int Bodega_NotaCreditoCompraId { get; set; }
        public int BodegaId { get; set; }
        public int NotaCreditoCompraId { get; set; }
    }
}
