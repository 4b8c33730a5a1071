/*
 * A flat record of one issued payable document, with numbering, third party, concept and a
 * breakdown into gross, net, retentions, payments and saldo.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorPagar
{
    public class CuentasPorPagarComprobantesEmitidos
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
        public decimal Monto { get; set; }
        /// <summary>
        /// MontoNeto, MontoRetenciones, MontoPagos and Saldo are stored separately. The class does
        /// not enforce, for example, that 100 minus 10 retained minus 50 paid gives a saldo of 40.
        /// </summary>
        public decimal MontoNeto { get; set; }
        public decimal MontoRetenciones { get; set; }
        public decimal MontoPagos { get; set; }
        public decimal Saldo { get; set; }
    }
}
