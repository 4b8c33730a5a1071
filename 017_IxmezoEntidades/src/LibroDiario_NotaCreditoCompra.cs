/*
 * Join record linking a journal entry to a purchase credit note through their ids and references.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_NotaCreditoCompra
    {
        public int LibroDiario_NotaCreditoCompraId { get; set; }
        public int LibroDiarioId { get; set; }
        public int NotaCreditoCompraId { get; set; }

        public virtual LibroDiario LibroDiario { get; set; }
        public virtual NotaCreditoCompra NotaCreditoCompra { get; set; }
    }
}
