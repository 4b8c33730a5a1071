/*
 * Join record linking a SerieProducto row to a DetallePedido row by id; it declares no
 * constructor.
 */
namespace Ixmezo.Entidades
{
    public partial class DetalleSerieProductoPedido
    {
        public int DetalleSerieProductoPedidoId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetallePedidoId { get; set; }
    }
}
