/*
 * Join row that links one CuentaPorCobrar to one LibroBanco entry, holding each side both as an id
 * and as a reference.
 */
namespace Ixmezo.Entidades
{
    public class CuentaPorCobrar_LibroDiario
    {
        public int CuentaPorCobrar_LibroDiarioId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int LibroBancoId { get; set; }
    
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual LibroBanco LibroBanco { get; set; }
    }
}
