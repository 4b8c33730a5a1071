/*
 * Links a payable to a purchase credit note by id alone, with no navigation properties.
 */
namespace Ixmezo.Entidades
{
    public class CuentaPorPagar_NotaCreditoCompra
    {
        public int CuentaPorPagar_NotaCreditoCompraId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int NotaCreditoCompraId { get; set; }
    }
}
