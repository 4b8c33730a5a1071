/*
 * Join record linking a customs district to a port, with both ids and the matching references.
 */
namespace Ixmezo.Entidades
{
    public class DistritoAduanero_Puerto
    {
        public int DistritoAduanero_PuertoId { get; set; }
        public int DistritoAduaneroId { get; set; }
        public int PuertoId { get; set; }

        public virtual DistritoAduanero DistritoAduanero { get; set; }
        public virtual Puerto Puerto { get; set; }
    }
}
