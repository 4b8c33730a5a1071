/*
 * Links a CuentaPorPagar to a NotaDebitoCompra. Only the CuentaPorPagar side has a reference; the
 * note is held by id alone.
 */
namespace Ixmezo.Entidades
{
    public class CuentaPorPagar_NotaDebitoCompra
    {
        public int CuentaPorPagar_NotaDebitoCompraId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int NotaDebitoCompraId { get; set; }

        public virtual CuentaPorPagar CuentaPorPagar { get; set; }
    }
}
