/*
 * Holds one line of a sales debit note, made up of an account, a concept and an amount.
 */
namespace Ixmezo.Entidades
{
    public class DetalleNotaDebitoVenta
    {
        public int DetalleNotaDebitoVentaId { get; set; }
        public int NotaDebitoVentaId { get; set; }
        public int CuentaContableId { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }
        public int Seleccionado { get; set; }
        /// <summary>
        /// Named NotaDebito rather than after its type, NotaDebitoVenta.
        /// </summary>
        public virtual NotaDebitoVenta NotaDebito { get; set; }
    }
}
