/*
 * Ties a product series to a sales credit note line by ids only, without navigations.
 */
namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoNotaCreditoVenta
    {
        public int DetalleSerieProductoNotaCreditoVentaId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleNotaCreditoVentaId { get; set; }
    }
}
