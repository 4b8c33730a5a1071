/*
 * Join row that links one CuentaPorCobrar to one LibroCaja entry, holding each side both by id and
 * by reference.
 */
namespace Ixmezo.Entidades
{
    public class LibroCaja_CuentaPorCobrar
    {
        public int LibroCaja_CuentaPorCobrarId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int LibroCajaId { get; set; }

        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
    }
}
