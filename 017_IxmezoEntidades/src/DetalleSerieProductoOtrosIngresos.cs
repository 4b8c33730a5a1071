/*
 * Ties a product series to an OtrosIngresos line, which refers to it singly. Seleccionado is a
 * plain int that starts at 0.
 */
namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoOtrosIngresos
    {
        public int DetalleSerieProductoOtrosIngresosId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleOtrosIngresosId { get; set; }
        public int Seleccionado { get; set; }

        public virtual DetalleOtrosIngresos DetalleOtrosIngresos { get; set; }
        public virtual SerieProducto SerieProducto { get; set; }
    }
}
