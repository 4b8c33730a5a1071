/*
 * Holds one sales debit-note line during editing, with the same fields as DetalleNotaDebitoVenta
 * and a non-nullable amount.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleNotaDebitoVentaEdicion
    {
        public int NotaDebitoVentaId { get; set; }
        public int CuentaContableId { get; set; }
        public string Concepto { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
        public decimal Monto { get; set; }
        public bool Seleccionado { get; set; }
    } 
}
