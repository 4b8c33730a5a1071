/*
 * Pairs one LibroCaja with one CuentaPorCobrar and a decimal Monto, holding the ids of both and
 * navigations to them.
 */
namespace Ixmezo.Entidades
{
    public class PagoLibroCajaCuentaPorCobrar
    {
        public int PagoLibroCajaCuentaPorCobrarId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int LibroCajaId { get; set; }
        public decimal Monto { get; set; }
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
    }
}
