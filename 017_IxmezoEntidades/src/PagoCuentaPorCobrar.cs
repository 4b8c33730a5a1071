/*
 * Links a credit and a debit receivable by id with an amount, and exposes both receivables as
 * navigation properties.
 */
namespace Ixmezo.Entidades
{
    public partial class PagoCuentaPorCobrar
    {
        public int PagoCuentaPorCobrarId { get; set; }
        public int CuentaPorCobrarCreditoId { get; set; }
        public int CuentaPorCobrarDebitoId { get; set; }
        public decimal Monto { get; set; }

        /// <summary>
        /// Both navigations are of type CuentaPorCobrar; the class does not state which one pairs
        /// with CuentaPorCobrarCreditoId and which with CuentaPorCobrarDebitoId.
        /// </summary>
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual CuentaPorCobrar CuentaPorCobrar1 { get; set; }
    }
}
