/*
 * Employee data for a third party: its code and an hourly cost held as a decimal.
 */
namespace Ixmezo.Entidades
{
    public class TerceroEmpleado
    {
        public int TerceroEmpleadoId { get; set; }
        public int TerceroId { get; set; }
        public string Codigo { get; set; }

        public decimal CostoHora { get; set; }

        public virtual Tercero Tercero { get; set; }
    }
}
