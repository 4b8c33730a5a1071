/*
 * Joins a purchase detail to a transformation by id and transformation number, with quantity, unit
 * cost and a virtual DetalleCompra reference that a derived type may override.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleCompra_TransformacionProducto
    {
        public int DetalleCompra_TransformacionProductoId { get; set; }
        public int DetalleCompraId { get; set; }
        public int NumeroTransformacion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public int TransformacionProductoId { get; set; }
        public virtual DetalleCompra DetalleCompra { get; set; }
    }
}
