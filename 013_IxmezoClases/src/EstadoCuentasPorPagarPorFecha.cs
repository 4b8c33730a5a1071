/*
 * Holds one row of a payables statement over a date range: the range bounds, document dates,
 * series and number, supplier, concept, last payment, and a family of balances. Members are plain
 * auto-properties with no computation between them.
 */
using System;

namespace Ixmezo.Clases
{
    public class EstadoCuentasPorPagarPorFecha
    {
        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        public DateTime FechaEmision { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public DateTime Serie { get; set; }

        public int Numero { get; set; }

        public int TerceroId { get; set; }

        public int CuentaPorPagarDebitoId { get; set; }

        public string SerieNumero { get; set; }

        public string DocumentoNombre { get; set; }

        public string TerceroIdentificacion { get; set; }

        public string TerceroNombre { get; set; }

        public string Concepto { get; set; }

        public string Referencia { get; set; }

        /// <summary>
        /// The diary voucher number is a string, and its amount is kept apart in
        /// MontoComprobanteDiario.
        /// </summary>
        public string NumeroComprobanteDiario { get; set; }

        public DateTime FechaUltimoPago { get; set; }

        public DateTime MontoUltimoPago { get; set; }

        public decimal CompraTotal { get; set; }

        public decimal Monto { get; set; }

        public decimal PagosAcumulados { get; set; }

        /// <summary>
        /// Saldo, SaldoGeneral, SaldoInicial, SaldoAnterior and SaldoActual are stored separately,
        /// with no arithmetic between them in this class.
        /// </summary>
        public decimal Saldo { get; set; }

        public decimal SaldoGeneral { get; set; }

        public decimal SaldoInicial { get; set; }

        public decimal SaldoAnterior { get; set; }

        public decimal SaldoActual { get; set; }

        public decimal MontoComprobanteDiario { get; set; }

    }
}
