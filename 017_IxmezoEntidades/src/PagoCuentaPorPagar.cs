/*
 * Links a credit and a debit payable by id with an amount and, unlike the receivable counterpart,
 * carries no navigation properties.
 */
namespace Ixmezo.Entidades
{
    public partial class PagoCuentaPorPagar
    {
        public int PagoCuentaPorPagarId { get; set; }
        public int CuentaPorPagarCreditoId { get; set; }
        public int CuentaPorPagarDebitoId { get; set; }
        public decimal Monto { get; set; }
    }
}
