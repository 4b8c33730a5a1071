/*
 * Has exactly the members of DetalleNotaDebitoCompra, used as a separate type for the edit form of
 * a debit-note line.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Clases
{
    public class DetalleNotaDebitoCompraEdicion
    {
        public int NotaDebitoCompraId { get; set; }
        public int CuentaContableId { get; set; }
        public string Concepto { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
        public decimal Monto { get; set; }
        public bool Seleccionado { get; set; }
    }
}
