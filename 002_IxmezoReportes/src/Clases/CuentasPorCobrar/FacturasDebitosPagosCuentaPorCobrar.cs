/*
 * A flat record of one invoice, debit or payment entry on a receivable. It carries the ids of the
 * receivable, cash book, tax retention and document alongside display fields.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorCobrar
{
    public class FacturasDebitosPagosCuentaPorCobrar
    {
        /// <summary>
        /// Several ids sit on one row. Any of them may stay zero when the row does not come from
        /// that source.
        /// </summary>
        public int CuentaPorCobrarId { get; set; }
        public int LibroCajaId { get; set; }
        public int RetencionImpuestoId { get; set; }
        public int DocumentoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string NombreDocumento { get; set; }
        public string NombreDocumentoPago { get; set; }
        public string SerieNumero { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
    }
}
