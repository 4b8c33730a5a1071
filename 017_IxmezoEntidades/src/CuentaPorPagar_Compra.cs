/*
 * Links one payable to one purchase through their ids and navigations, using a long key while the
 * ids it points to are int.
 */
namespace Ixmezo.Entidades
{
    public class CuentaPorPagar_Compra
    {
        public long CuentaPorPagar_CompraId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int CompraId { get; set; }
        public virtual CuentaPorPagar CuentaPorPagar { get; set; }
        public virtual Compra Compra { get; set; }
    }
}
