/*
 * Holds one cash-closing sales summary row as plain decimal amounts: taxed, untaxed, discount,
 * subtotal, VAT and total, keyed by Numero.
 */
namespace Ixmezo.Clases
{
    public class CierreCajaResumenVentas
    {
        public int Numero { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
    }
}
