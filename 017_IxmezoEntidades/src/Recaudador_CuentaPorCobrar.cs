/*
 * Links a Tercero acting as Recaudador to one CuentaPorCobrar, keeping both ids and both
 * references.
 */
namespace Ixmezo.Entidades
{
    public class Recaudador_CuentaPorCobrar
    {
        public int Recaudador_CuentaPorCobrarId { get; set; }
        public int TerceroId { get; set; }
        public int CuentaPorCobrarId { get; set; }
    
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
