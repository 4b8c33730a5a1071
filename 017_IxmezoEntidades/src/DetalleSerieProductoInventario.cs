/*
 * Ties a product series to an inventory line, with navigations to both and a nullable Seleccionado
 * that stays null until set.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleSerieProductoInventario
    {
        public int DetalleSerieProductoInventarioId { get; set; }
        public int SerieProductoId { get; set; }
        public int DetalleInventarioId { get; set; }
        public Nullable<int> Seleccionado { get; set; }

        public virtual DetalleInventario DetalleInventario { get; set; }
        public virtual SerieProducto SerieProducto { get; set; }
    }
}
