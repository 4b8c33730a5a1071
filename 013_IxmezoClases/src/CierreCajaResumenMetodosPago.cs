/*
 * Pairs a MetodoPagoId and name with two separately stored decimals, Monto and Total.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class CierreCajaResumenMetodosPago
    {
        public int MetodoPagoId { get; set; }
        public string NombreMetodoPago { get; set; }
        public decimal Monto { get; set; }
        public decimal Total { get; set; }

    }
}
