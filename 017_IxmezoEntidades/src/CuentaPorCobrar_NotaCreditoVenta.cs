/*
 * Join row that pairs one CuentaPorCobrar with one NotaCreditoVenta. Both ids are non-nullable, so
 * every row names both sides.
 */
namespace Ixmezo.Entidades
{
    public class CuentaPorCobrar_NotaCreditoVenta
    {
        public int CuentaPorCobrar_NotaCreditoVentaId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int NotaCreditoVentaId { get; set; }
    
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual NotaCreditoVenta NotaCreditoVenta { get; set; }
    }
}
