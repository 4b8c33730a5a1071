/*
 * Holds one summary line with a group label, a detail label and an optional amount.
 */
namespace Ixmezo.Clases
{
    public class DetalleResumenVentas
    {
        public string Grupo {get;set;}
        public string Detalle { get; set;}
        public decimal? Monto { get; set; }
    }
}
