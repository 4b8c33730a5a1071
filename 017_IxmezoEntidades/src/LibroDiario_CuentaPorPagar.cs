/*
 * Pairs a LibroDiario with a CuentaPorPagar by required int ids, each with a virtual property to
 * the linked object.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_CuentaPorPagar
    {
        public int LibroDiario_CuentaPorPagarId { get; set; }
        public int LibroDiarioId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public virtual CuentaPorPagar CuentaPorPagar { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
