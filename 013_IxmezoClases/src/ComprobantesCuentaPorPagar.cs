/*
 * Carries one payable voucher row: dates, document and third-party labels, gross, net, withheld
 * and paid amounts, balance, day counts and late-interest figures. Each member is a standalone
 * auto-property with no computation, so Saldo is not derived here from Monto or MontoPagos.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesCuentaPorPagar
    {
        public DateTime Fecha { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public int CuentaPorPagarId { get; set; }

        public string NombreDocumento { get; set; }

        public DateTime FechaEmision { get; set; }

        public string SerieNumero { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string Concepto { get; set; }

        public string Referencia { get; set; }

        /// <summary>
        /// Unlike ComprobantesCompra, this reference label is a plain stored string and is not
        /// built from separate parts.
        /// </summary>
        public string SerieNumeroReferencia { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public decimal Monto { get; set; }

        public decimal MontoNeto { get; set; }

        public decimal MontoRetenciones { get; set; }

        public decimal MontoPagos { get; set; }

        public decimal Saldo { get; set; }

        public int DiasCredito { get; set; }

        public int DiasVigencia { get; set; }

        public int DiasVencimiento { get; set; }

        public decimal PorcentajeInteresMora { get; set; }

        public decimal ValorInteresMora { get; set; }

    }
}
