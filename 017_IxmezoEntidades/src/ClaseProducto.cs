/*
 * Product class under a LineaProducto that holds the Producto rows assigned to it.
 */
namespace Ixmezo.Entidades
{
    using System.Collections.Generic;
    
    public partial class ClaseProducto
    {
        public ClaseProducto()
        {
            // Starts the collection empty rather than null, so products can be added right after
            // construction.
            this.Producto = new HashSet<Producto>();
        }
    
        public int ClaseProductoId { get; set; }
        public int LineaProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string TipoDescuento { get; set; }
        public int Seleccionado { get; set; }
    
        public virtual LineaProducto LineaProducto { get; set; }
        public virtual ICollection<Producto> Producto { get; set; }
    }
}
