/*
 * Join row that links one LibroDiario entry to one OtrosEgresos record, holding each side both by
 * id and by reference.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_OtrosEgresos
    {
        public int LibroDiario_OtrosEgresosId { get; set; }
        public int LibroDiarioId { get; set; }
        public int OtrosEgresosId { get; set; }


        public virtual OtrosEgresos OtrosEgresos { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
