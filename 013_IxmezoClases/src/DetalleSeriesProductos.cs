/*
 * One Serie entry with its SerieProductoId and a Seleccionado flag, initially false.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleSeriesProductos
    {
        public int SerieProductoId { get; set; }
        public String Serie { get; set; }
        public bool Seleccionado { get; set; }   
    }
}
