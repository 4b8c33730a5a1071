/*
 * Stores one cost per pairing of a Producto and a Bodega, holding both their ids and references to
 * the two related objects.
 */
namespace Ixmezo.Entidades
{
    public class CostoBodega
    {
        public int CostoBodegaId { get; set; }
        public int ProductoId { get; set; }
        public int BodegaId { get; set; }
        public decimal Costo { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual Bodega Bodega { get; set; }
        
    }
}
