/*
 * A flat record of one line of a payable account statement over a FechaDesde/FechaHasta range. It
 * combines the document, third party, journal voucher reference, payment progress and several
 * balance figures. All values come from the caller, and no balance is derived here.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorPagar
{
    public class CuentasPorPagarEstadoCuentaPorFecha
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public DateTime Serie { get; set; }
        public int Numero { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// TerceroId and CuentaPorPagarDebitoId are the only ids here, and both default to zero.
        /// </summary>
        public int CuentaPorPagarDebitoId { get; set; }
        public string SerieNumero { get; set; }
        public string DocumentoNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public string NumeroComprobanteDiario { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        public DateTime MontoUltimoPago { get; set; }
        /// <summary>
        /// CompraTotal, Monto and PagosAcumulados are stored independently. A Saldo of 20 from 80
        /// on 100 holds only if the caller sets it.
        /// </summary>
        public decimal CompraTotal { get; set; }
        public decimal Monto { get; set; }
        public decimal PagosAcumulados { get; set; }
        public decimal Saldo { get; set; }
        /// <summary>
        /// SaldoGeneral, SaldoInicial, SaldoAnterior and SaldoActual are separate decimals with no
        /// relation enforced.
        /// </summary>
        public decimal SaldoGeneral { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoActual { get; set; }
        public decimal MontoComprobanteDiario { get; set; }
    }
}
