/*
 * Join record linking a purchase debit note to a purchase; its note reference is named NotaDebito.
 */
namespace Ixmezo.Entidades
{
    public class NotaDebitoCompra_Compra
    {
        public int NotaDebitoCompra_CompraId { get; set; }
        public int NotaDebitoCompraId { get; set; }
        public int CompraId { get; set; }

        public virtual Compra Compra { get; set; }
        public virtual NotaDebitoCompra NotaDebito { get; set; }
    }
}
