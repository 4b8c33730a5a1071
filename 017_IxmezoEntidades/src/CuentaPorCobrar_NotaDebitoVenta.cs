/*
 * Join row that pairs one CuentaPorCobrar with one NotaDebitoVenta. Both ids are non-nullable, so
 * every row names both sides.
 */
namespace Ixmezo.Entidades
{
    public class CuentaPorCobrar_NotaDebitoVenta
    {
        public int CuentaPorCobrar_NotaDebitoVentaId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int NotaDebitoVentaId { get; set; }

        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual NotaDebitoVenta NotaDebitoVenta { get; set; }
    }
}
