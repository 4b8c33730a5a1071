/*
 * Stores a price for a product within a ListaVenta and an Establecimiento. Unlike the Bodega-based
 * price classes, it has no profit percentage and keys on EstablecimientoId instead of BodegaId.
 */
namespace Ixmezo.Entidades
{
    public class PrecioServicio
    {
        public PrecioServicio()
        {
        }
    
        public int PrecioServicioId { get; set; }
        public int ProductoId { get; set; }
        public int ListaVentaId { get; set; }
        public int EstablecimientoId { get; set; }
        public decimal Precio { get; set; }
    
        public virtual Establecimiento Establecimiento { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual Producto Producto { get; set; }
    }
}
