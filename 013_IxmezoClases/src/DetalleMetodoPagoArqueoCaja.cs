/*
 * Holds one payment method's debit, credit and balance in a cash count. Saldo is stored and never
 * computed here.
 */
namespace Ixmezo.Clases
{
    public class DetalleMetodoPagoArqueoCaja
    {
        public int MetodoPagoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public decimal Saldo { get; set; }
    }
}
