/*
 * Holds one sales debit-note line: ledger account id, code and name, concept, amount and a
 * selection flag, with no logic.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleNotaDebitoVenta
    {
        public int NotaDebitoVentaId { get; set; }
        public int CuentaContableId { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }
        public bool Seleccionado { get; set; }
    } 
}
