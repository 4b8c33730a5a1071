/*
 * Pairs a LibroDiario with an OtrosIngresos record by required ids. It is the element type of the
 * LibroDiario_OtrosIngresos collection in LibroDiario.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_OtrosIngresos
    {
        public int LibroDiario_OtrosIngresosId { get; set; }
        public int LibroDiarioId { get; set; }
        public int OtrosIngresosId { get; set; }
        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
