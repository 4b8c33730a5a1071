/*
 * Describes a LineaProducto with its code, name and settings. It owns a set of ClaseProducto
 * entries, which the constructor starts empty.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class LineaProducto
    {
        public LineaProducto()
        {
            this.ClaseProducto = new HashSet<ClaseProducto>();
        }
        public int LineaProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string TipoDescuento { get; set; }
        /// <summary>
        /// Seleccionado is an int rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int Seleccionado { get; set; }
        public string GeneroProducto { get; set; }
        public virtual ICollection<ClaseProducto> ClaseProducto { get; set; }
    }
}
