/*
 * A flat record of one payable debit document, with dates, numbering, third party, concept, amount
 * and saldo.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorPagar
{
    public class CuentasPorPagarDebitosPorPagar
    {
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public DateTime Serie { get; set; }
        public int Numero { get; set; }
        public string SerieNumero { get; set; }
        public string NombreDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        public DateTime MontoUltimoPago { get; set; }
        /// <summary>
        /// Monto and Saldo are independent stored decimals, and both default to zero.
        /// </summary>
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
    }
}
