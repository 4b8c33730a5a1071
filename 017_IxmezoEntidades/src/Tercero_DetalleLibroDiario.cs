/*
 * Join row holding only the Ids of a third party and a journal detail line.
 */
namespace Ixmezo.Entidades
{
    public class Tercero_DetalleLibroDiario
    {
        public int Tercero_DetalleLibroDiarioId { get; set; }
        public int TerceroId { get; set; }
        public int DetalleLibroDiarioId { get; set; }
    }
}
