/*
 * Carries a type id, two strings and a nullable Monto that stays null until it is set.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleCierreCaja
    {
        public int TipoDetalleCierreCajaId { get; set; }
        public string Tipo { get; set; }
        public string Detalle { get; set; }
        public decimal? Monto { get; set; }

    }
}
