/*
 * Links a LineaProducto to an Establecimiento by id and by navigation object, and neither updates
 * the other.
 */
namespace Ixmezo.Entidades
{
    public class LineaProducto_Establecimiento
    {
        public int LineaProducto_EstablecimientoId { get; set; }
        public int LineaProductoId { get; set; }
        public int EstablecimientoId { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }
        public virtual LineaProducto LineaProducto { get; set; }
    }
}
