/*
 * Join record pairing a TipoMetodoPagoId with a VentaId.
 */
namespace Ixmezo.Entidades
{
    public class TipoMetodoPago_Venta
    {
        public int TipoMetodoPago_VentaId { get; set; }
        public int TipoMetodoPagoId { get; set; }
        public int VentaId { get; set; }
    }
}
