/*
 * Join record linking a purchase credit note to a purchase; the note reference is named
 * NotaCredito.
 */
namespace Ixmezo.Entidades
{
    public class NotaCreditoCompra_Compra
    {
        public int NotaCreditoCompra_CompraId { get; set; }
        public int NotaCreditoCompraId { get; set; }
        public int CompraId { get; set; }

        public virtual Compra Compra { get; set; }
        public virtual NotaCreditoCompra NotaCredito { get; set; }
    }
}
