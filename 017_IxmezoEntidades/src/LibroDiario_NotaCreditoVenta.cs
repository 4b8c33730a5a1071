/*
 * Join row that links one LibroDiario entry to one NotaCreditoVenta, holding each side both by id
 * and by reference.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_NotaCreditoVenta
    {
        public int LibroDiario_NotaCreditoVentaId { get; set; }
        public int LibroDiarioId { get; set; }
        public int NotaCreditoVentaId { get; set; }



        public virtual LibroDiario LibroDiario { get; set; }
        public virtual NotaCreditoVenta NotaCreditoVenta { get; set; }
    }
}
