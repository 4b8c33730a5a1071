/*
 * Join row that links one LibroDiario entry to one PuntoVenta, holding each side both by id and by
 * reference.
 */
namespace Ixmezo.Entidades
{
    public class LibroDiario_PuntoVenta
    {
        public int LibroDiario_PuntoVentaId { get; set; }
        public int LibroDiarioId { get; set; }
        public int PuntoVentaId { get; set; }


        public virtual LibroDiario LibroDiario { get; set; }
        public virtual PuntoVenta PuntoVenta { get; set; }
    }
}
