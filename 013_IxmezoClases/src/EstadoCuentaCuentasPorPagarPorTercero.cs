/*
 * Holds one EstadoCuentaCuentasPorPagarPorTercero row as settable properties, with no logic; each
 * row carries its own date range, document data, payment figures and balances.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class EstadoCuentaCuentasPorPagarPorTercero
    {
        /// <summary>
        /// FechaDesde and FechaHasta sit on every row, so rows built for the same range each hold
        /// their own copy.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public String Serie { get; set; }
        public Int32 Numero { get; set; }
        /// <summary>
        /// SerieNumero is stored apart from Serie and Numero, and nothing here builds one from the
        /// others.
        /// </summary>
        public String SerieNumero { get; set; }
        public Int32 ComprobanteId { get; set; }
        public Int32 DocumentoId { get; set; }
        public String DocumentoNombre { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String TerceroNombre { get; set; }
        public String Concepto { get; set; }
        public String Referencia { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        public Decimal MontoUltimoPago { get; set; }
        public Decimal CompraTotal { get; set; }
        public Decimal DocumentoTotal { get; set; }
        /// <summary>
        /// Monto, PagosAcumulados, MontoRetencion and the saldo values are independent decimals, so
        /// no balance is worked out here from the payments.
        /// </summary>
        public Decimal Monto { get; set; }
        public Decimal PagosAcumulados { get; set; }
        public Decimal MontoRetencion { get; set; }
        public Decimal Saldo { get; set; }
        public Decimal SaldoDocumento { get; set; }
        public Decimal SaldoInicial { get; set; }
        public Decimal SaldoAnterior { get; set; }
        public Decimal SaldoActual { get; set; }
    }
}
