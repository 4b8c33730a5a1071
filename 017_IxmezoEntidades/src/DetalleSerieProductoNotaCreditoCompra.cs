/*
 * Ties a product series to a purchase credit note line by ids only, without navigations.
 */
namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoNotaCreditoCompra
    {
        public int DetalleSerieProductoNotaCreditoCompraId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleNotaCreditoCompraId { get; set; }
    }
}
