/*
 * Pairs one LibroDiario with one Compra. Both ids are non-nullable ints, so an unset side reads 0.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_Compra
    {
        public int LibroDiario_CompraId { get; set; }
        public int LibroDiarioId { get; set; }
        public int CompraId { get; set; }
        public virtual Compra Compra { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
