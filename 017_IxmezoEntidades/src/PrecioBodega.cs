/*
 * Stores one price and one profit percentage for a product within a ListaVenta and a Bodega. It
 * references all three, plus the DescuentoPrecioProducto rows that point at it.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class PrecioBodega
    {
        public PrecioBodega()
        {
            this.DescuentoPrecioProducto = new HashSet<DescuentoPrecioProducto>();
        }
    
        public int PrecioBodegaId { get; set; }
        public int ListaVentaId { get; set; }
        public int ProductoId { get; set; }
        public int BodegaId { get; set; }
        /// <summary>
        /// Precio and PorcentajeUtilidad are stored side by side, and nothing in this class derives
        /// one from the other.
        /// </summary>
        public decimal Precio { get; set; }
        public decimal PorcentajeUtilidad { get; set; }
    
        public virtual Bodega Bodega { get; set; }
        public virtual ICollection<DescuentoPrecioProducto> DescuentoPrecioProducto { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual Producto Producto { get; set; }
    }
}
