/*
 * Ties a NotaCreditoVenta to a Venta. The navigation to the note is named NotaCredito, not after
 * its type.
 */
namespace Ixmezo.Entidades
{
    public partial class NotaCreditoVenta_Venta
    {
        public int NotaCreditoVenta_VentaId { get; set; }
        public int  NotaCreditoVentaId { get; set; }
        public int VentaId { get; set; }
        public virtual Venta Venta { get; set; }
        public virtual NotaCreditoVenta NotaCredito { get; set; }
    }
}
