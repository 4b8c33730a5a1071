/*
 * Carries one receivable voucher row: issue and due dates, document and third-party labels, amount
 * and balance, credit and overdue day counts, and late-interest figures. All members are
 * independent auto-properties, so any relation between Monto, Saldo or the day counts must come
 * from the values assigned to them.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesCuentaPorCobrar
    {
        public DateTime Fecha { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public int CuentaPorCobrarId { get; set; }

        public string NombreDocumento { get; set; }

        public DateTime FechaEmision { get; set; }

        public string SerieNumero { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string Concepto { get; set; }

        public string Referencia { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public decimal Monto { get; set; }

        public decimal Saldo { get; set; }

        public int DiasCredito { get; set; }

        public int DiasVigencia { get; set; }

        public int DiasVencimiento { get; set; }

        public decimal PorcentajeInteresMora { get; set; }

        public decimal ValorInteresMora { get; set; }

    }
}
