/*
 * Ties a NotaDebitoVenta to a Venta. NotaDebitoVenta.NotaDebito_Venta holds these rows, and each
 * row reaches its note through the NotaDebito property.
 */
namespace Ixmezo.Entidades
{
    public partial class NotaDebitoVenta_Venta
    {
        public int NotaDebitoVenta_VentaId { get; set; }
        public int NotaDebitoVentaId { get; set; }
        public int VentaId { get; set; }
        public virtual Venta Venta { get; set; }
        public virtual NotaDebitoVenta NotaDebito { get; set; }
    }
}
