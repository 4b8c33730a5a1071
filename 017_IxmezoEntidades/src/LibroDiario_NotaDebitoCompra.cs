/*
 * Links a LibroDiario to a NotaDebitoCompra by id and navigation object.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_NotaDebitoCompra
    {
        public int LibroDiario_NotaDebitoCompraId { get; set; }
        public int LibroDiarioId { get; set; }
        public int NotaDebitoCompraId { get; set; }

        public virtual LibroDiario LibroDiario { get; set; }
        /// <summary>
        /// This navigation property is named NotaDebito, not after NotaDebitoCompraId.
        /// </summary>
        public virtual NotaDebitoCompra NotaDebito { get; set; }
    }
}
