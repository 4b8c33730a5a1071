/*
 * Join row that links one LibroDiario entry to one RetencionImpuesto. The id for the retention is
 * named RetencionImpuestoaId.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_RetencionImpuesto
    {
        public int LibroDiario_RetencionImpuestoId { get; set; }
        public int LibroDiarioId { get; set; }
        public int RetencionImpuestoaId { get; set; }



        public virtual RetencionImpuesto RetencionImpuesto { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
