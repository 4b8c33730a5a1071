/*
 * Purchase debit note line charged to an accounting account, with a concept and an amount; its
 * parent reference is named NotaDebito while its type is NotaDebitoCompra.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleNotaDebitoCompra
    {
        public int DetalleNotaDebitoCompraId { get; set; }
        public int NotaDebitoCompraId { get; set; }
        public int CuentaContableId { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }
        public Int32 Seleccionado { get; set; }

        public virtual NotaDebitoCompra NotaDebito { get; set; }
    }
}
