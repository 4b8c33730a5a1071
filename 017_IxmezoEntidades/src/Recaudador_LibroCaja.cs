/*
 * Links a Tercero acting as Recaudador to one LibroCaja entry, by id and by reference.
 */
namespace Ixmezo.Entidades
{
    public class Recaudador_LibroCaja
    {
        public int Recaudador_LibroCajaId { get; set; }
        public int TerceroId { get; set; }
        public int LibroCajaId { get; set; }
    
        public virtual LibroCaja LibroCaja { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
