/*
 * Pairs a LibroDiario with a Venta. LibroDiario.LibroDiario_Venta holds these rows.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_Venta
    {
        public int LibroDiario_VentaId { get; set; }
        public int LibroDiarioId { get; set; }
        public int VentaId { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
        public virtual Venta Venta { get; set; }
    }
}
