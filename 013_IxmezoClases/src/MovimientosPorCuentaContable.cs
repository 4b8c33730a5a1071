/*
 * Holds one ledger movement line for an accounting account: journal and detail keys, date range
 * and emission date, account code and name, voucher and document numbers, debit, credit, several
 * balances, and a selection flag.
 */
using System;

namespace Ixmezo.Clases
{
    public class MovimientosPorCuentaContable
    {
        public int LibroDiarioId { get; set; }

        public int DetalleLibroDiarioId { get; set; }

        public int DocumentoId { get; set; }

        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        public DateTime FechaEmision { get; set; }

        public int CuentaContableId { get; set; }

        public string CodigoCuentaContable { get; set; }

        public string NombreCuentaContable { get; set; }

        public string NumeroComprobante { get; set; }

        public string NumeroDocumento { get; set; }

        public string ReferenciaDetalle { get; set; }

        public string Concepto { get; set; }

        public string Nombre { get; set; }

        /// <summary>
        /// Debe, Haber and the balance members are independent, and no balance is computed here
        /// from debit minus credit.
        /// </summary>
        public decimal Debe { get; set; }

        public decimal Haber { get; set; }

        public decimal SaldoInicial { get; set; }

        public decimal SaldoActual { get; set; }

        public decimal SaldoAnterior { get; set; }

        public decimal Saldo { get; set; }

        public bool Seleccionado { get; set; }

    }
}
