/*
 * Stores a product's price and profit percentage per ListaVenta and Bodega. It has the same fields
 * as PrecioBodega but no discount collection.
 */
namespace Ixmezo.Entidades
{
    public class PrecioProducto
    {
        /// <summary>
        /// The constructor has nothing to initialize, because the class declares no collection
        /// properties.
        /// </summary>
        public PrecioProducto()
        {
        }
    
        public int PrecioProductoId { get; set; }
        public int ListaVentaId { get; set; }
        public int ProductoId { get; set; }
        public int BodegaId { get; set; }
        public decimal Precio { get; set; }
        public decimal PorcentajeUtilidad { get; set; }
    
        public virtual Bodega Bodega { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual Producto Producto { get; set; }
    }
}
