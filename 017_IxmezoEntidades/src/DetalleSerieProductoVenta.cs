/*
 * Ties a product series to a sales line. Devolucion is a plain int that defaults to 0.
 */
namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoVenta
    {
        public int DetalleSerieProductoVentaId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleVentaId { get; set; }
        public int Devolucion { get; set; }
    }
}
