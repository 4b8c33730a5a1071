/*
 * Carrier data for a third party, holding only its Placa string.
 */
namespace Ixmezo.Entidades
{
    public class TerceroTransportista
    {
        public int TerceroTransportistaId { get; set; }
        public int TerceroId { get; set; }
        public string Placa { get; set; }

        public virtual Tercero Tercero { get; set; }
    }
}
