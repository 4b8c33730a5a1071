/*
 * Ties a product series to a purchase line by id. Devolucion is nullable here, unlike on
 * DetalleSerieProductoVenta.
 */
namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoCompra
    {
        public int DetalleSerieProductoCompraId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleCompraId { get; set; }
        public int? Devolucion { get; set; }
    }
}
