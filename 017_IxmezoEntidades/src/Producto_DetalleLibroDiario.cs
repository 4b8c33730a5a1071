/*
 * Join record pairing a ProductoId with a DetalleLibroDiarioId, with ids only.
 */
namespace Ixmezo.Entidades
{
    public class Producto_DetalleLibroDiario
    {
        public int Producto_DetalleLibroDiarioId { get; set; }
        public int ProductoId { get; set; }
        public int DetalleLibroDiarioId { get; set; }
    }
}
