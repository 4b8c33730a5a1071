/*
 * Join record pairing a Bodega id with a NotaCreditoVenta id under its own surrogate key,
 * Bodega_NotaCreditoVentaId.
 */
namespace Ixmezo.Entidades
{
    public partial class Bodega_NotaCreditoVenta
    {
        public Bodega_NotaCreditoVenta()
        {
        }

        public int Bodega_NotaCreditoVentaId { get; set; }
        public int BodegaId { get; set; }
        public int NotaCreditoVentaId { get; set; }
    }
}
