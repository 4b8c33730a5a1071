/*
 * Join row that links one LibroDiario entry to one NotaDebitoVenta. The reference to the note is
 * named NotaDebito.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_NotaDebitoVenta
    {
        public int LibroDiario_NotaDebitoVentaId { get; set; }
        public int LibroDiarioId { get; set; }
        public int NotaDebitoVentaId { get; set; }


        public virtual LibroDiario LibroDiario { get; set; }
        public virtual NotaDebitoVenta NotaDebito { get; set; }
    }
}
