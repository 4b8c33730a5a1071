/*
 * Join row between a support type and a journal entry, with its own Id and a free-text Referencia
 * for the link.
 */
namespace Ixmezo.Entidades
{
    public class SoporteContable_LibroDiario
    {
        public int SoporteContable_LibroDiarioId { get; set; }
        public int SoporteContableId { get; set; }
        public int LibroDiarioId { get; set; }
        public string Referencia { get; set; }

        public virtual SoporteContable SoporteContable { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
