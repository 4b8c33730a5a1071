/*
 * Join record linking a SerieProducto row to a DetalleProforma row by id; it declares no
 * constructor.
 */
namespace Ixmezo.Entidades
{
    public partial class DetalleSerieProductoProforma
    {
        public int DetalleSerieProductoProformaId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleProformaId { get; set; }
    }
}
