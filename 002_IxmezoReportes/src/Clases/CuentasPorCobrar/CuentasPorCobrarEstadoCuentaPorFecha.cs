/*
 * A flat record of one line of a receivable account statement over a FechaDesde/FechaHasta range.
 * It combines the document, third party, journal voucher reference, payment progress and several
 * balance figures. Every amount is stored as assigned; none is derived inside the class.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorCobrar
{
    public class CuentasPorCobrarEstadoCuentaPorFecha
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string SerieNumero { get; set; }
        public string DocumentoNombre { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// TerceroId and CuentaPorCobrarDebitoId are the only ids here, and both default to zero
        /// when unset.
        /// </summary>
        public int CuentaPorCobrarDebitoId { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public string NumeroComprobanteDiario { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        public decimal MontoUltimoPago { get; set; }

        /// <summary>
        /// VentaTotal, Monto, PagosAcumulados and the two retentions are independent. A Saldo of 70
        /// from Monto 100 and payments 30 appears only if the caller computes and sets it.
        /// </summary>
        public decimal VentaTotal { get; set; }
        public decimal Monto { get; set; }
        public decimal PagosAcumulados { get; set; }
        public decimal RetencionIVA { get; set; }
        public decimal RetencionRenta { get; set; }
        /// <summary>
        /// Saldo, SaldoGeneral, SaldoInicial, SaldoAnterior and SaldoActual are five separate
        /// stored decimals with no relation enforced between them.
        /// </summary>
        public decimal Saldo { get; set; }
        public decimal SaldoGeneral { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoActual { get; set; }        
        public decimal MontoComprobanteDiario { get; set; }
    }
}
