/*
 * Stores a product's Utilidad and Precio for a ListaVenta and a Bodega, plus a Referencia string
 * and an EsListaPorReferencia value typed as long.
 */
namespace Ixmezo.Entidades
{
    public class Producto_ListaVenta
    {
        public int Producto_ListaVentaId { get; set; }
        public int ProductoId { get; set; }
        public int ListaVentaId { get; set; }
        public int BodegaId { get; set; }
        public decimal Utilidad { get; set; }
        public decimal Precio { get; set; }
        public long EsListaPorReferencia { get; set; }
        public string Referencia { get; set; }
    
        public virtual Bodega Bodega { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
    }
}
