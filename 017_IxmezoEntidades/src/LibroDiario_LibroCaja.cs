/*
 * Joins a LibroCaja to a LibroDiario. Both classes hold these rows in their LibroDiario_LibroCaja
 * collections.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_LibroCaja
    {
        public int LibroDiario_LibroCajaId { get; set; }
        public int LibroCajaId { get; set; }
        public int LibroDiarioId { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
