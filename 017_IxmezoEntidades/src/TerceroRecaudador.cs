/*
 * Collector data for a third party: a code and a commission percentage held as a decimal.
 */
namespace Ixmezo.Entidades
{
    public class TerceroRecaudador
    {
        public int TerceroRecaudadorId { get; set; }
        public int TerceroId { get; set; }
        public string Codigo { get; set; }
        public decimal PorcentajeComision { get; set; }

        public virtual Tercero Tercero { get; set; }
    }
}
