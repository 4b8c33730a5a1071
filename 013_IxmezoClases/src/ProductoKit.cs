/*
 * Holds a kit row: the kit, product and component ids, the warehouse, a product code and name, a
 * quantity and an int Indice.
 */
namespace Ixmezo.Clases
{
   public class ProductoKit
    {
        public int BodegaId { get; set; }
        public int ProductoKitId { get; set; }
        public int ProductoId { get; set; }
        public int ComponenteId { get; set; }
        public string BodegaNombre { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        public decimal Cantidad { get; set; }
        public int Indice { get; set; }
    }
}
