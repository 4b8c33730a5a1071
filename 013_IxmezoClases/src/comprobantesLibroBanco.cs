/*
 * Represents one bank-book voucher row for reconciliation: bank and cash-book keys, document and
 * voucher numbers, several dates, third party, concept, debit, credit and amount. It also holds a
 * reconciled flag with its date, previous and current balances, and a selection flag.
 */
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesLibroBanco
    {
        public int LibroBancoId { get; set; }

        public int LibroCajaId { get; set; }

        public int DocumentoId { get; set; }

        public string SerieNumero { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string NumeroDocumento { get; set; }

        public string NumeroComprobante { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public string NombreDocumento { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string Concepto { get; set; }

        public string Referencia { get; set; }

        public decimal Debe { get; set; }

        public decimal Haber { get; set; }

        public decimal Monto { get; set; }

        /// <summary>
        /// Conciliado and FechaConciliado are independent. An unreconciled row still holds a date,
        /// which is DateTime.MinValue when never assigned.
        /// </summary>
        public bool Conciliado { get; set; }

        public DateTime FechaComprobante { get; set; }

        public DateTime FechaConciliado { get; set; }

        public decimal SaldoAnterior { get; set; }

        public decimal SaldoActual { get; set; }

        public bool Seleccionado { get; set; }
    }
}
