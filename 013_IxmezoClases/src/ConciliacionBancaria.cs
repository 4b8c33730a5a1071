/*
 * Holds a bank-reconciliation line: the period, one bank-book movement with its document and
 * account, the book and statement balances, and the previous and current balances.
 */
using System;

namespace Ixmezo.Clases
{
    public class ConciliacionBancaria
    {
        public int LibroBancoId { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public string NombreDocumento { get; set; }
        public int Numero { get; set; }
        public string NumeroDocumento { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public string NombreCuentaCorriente { get; set; }
        public decimal SaldoLibroBanco { get; set; }
        public decimal SaldoEstadoCuenta { get; set; }
        public decimal Monto { get; set; }
        /// <summary>
        /// A decimal rather than a bool, so it holds an amount set by the caller.
        /// </summary>
        public decimal Conciliado { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoActual { get; set; }
    }
}
