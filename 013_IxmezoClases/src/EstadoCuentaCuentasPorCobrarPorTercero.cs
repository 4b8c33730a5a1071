/*
 * Represents one row of a receivables statement for a party: the period, a document with its
 * dates, numbers and text, the last payment, accumulated payments, retentions and several
 * balances.
 */
using System;

namespace Ixmezo.Clases
{
    public class EstadoCuentaCuentasPorCobrarPorTercero
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string SerieNumero { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public string DocumentoNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Non-nullable, so a document with no payment shows DateTime.MinValue unless the caller
        /// sets a date.
        /// </summary>
        public DateTime FechaUltimoPago { get; set; }
        public decimal MontoUltimoPago { get; set; }
        public decimal VentaTotal { get; set; }
        public decimal DocumentoTotal { get; set; }
        public decimal Monto { get; set; }
        public decimal PagosAcumulados { get; set; }
        public decimal RetencionIVA { get; set; }
        public decimal RetencionRenta { get; set; }
        /// <summary>
        /// Saldo, SaldoDocumento, SaldoInicial, SaldoAnterior and SaldoActual are independent
        /// stored values; none is computed here, so each carries only what the caller fills in.
        /// </summary>
        public decimal Saldo { get; set; }
        public decimal SaldoDocumento { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoActual { get; set; }
    }
}
