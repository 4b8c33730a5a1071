/*
 * Ties a product series to an OtrosEgresos line, which holds it in a HashSet. It has a nullable
 * Seleccionado and navigations to both ends.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoOtrosEgresos
    {
        public int DetalleSerieProductoOtrosEgresosId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleOtrosEgresosId { get; set; }
        public Nullable<int> Seleccionado { get; set; }

        public virtual DetalleOtrosEgresos DetalleOtrosEgresos { get; set; }
        public virtual SerieProducto SerieProducto { get; set; }
    }
}
