/*
 * Describes a receivable movement row, pointing at the receivable, cash book, tax retention and
 * document by id, and showing the party, both document names, series-number, text, amount and
 * balance.
 */
using System;

namespace Ixmezo.Clases
{
    public class FacturasDebitosPagosCuentaPorCobrar
    {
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
        /// <summary>
        /// Stored as given; nothing here subtracts Monto from it.
        /// </summary>
        public decimal Saldo { get; set; }
    }
}
