/*
 * Holds one sales debit-note row: keys and status, dates, series and number with authorization,
 * customer, reference, tax-base amounts, discount, subtotal, VAT and total. It also carries
 * concept, notes, document name and a selection flag. The amounts are separate decimals with
 * nothing computed between them.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesNotaDebitoVenta
    {
        public int NotaDebitoVentaId { get; set; }

        public int EstadoDocumentoId { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public string SerieNumero { get; set; }

        public string Autorizacion { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public string NombreTercero { get; set; }

        public string Referencia { get; set; }

        /// <summary>
        /// Each amount starts at 0 in a new instance, so Total stays 0 even if Gravados and IVA are
        /// set.
        /// </summary>
        public decimal Gravados { get; set; }

        public decimal NoGravados { get; set; }

        public decimal NoObjeto { get; set; }

        public decimal Excentos { get; set; }

        public decimal Descuento { get; set; }

        public decimal Subtotal { get; set; }

        public decimal IVA { get; set; }

        public decimal Total { get; set; }

        public string Concepto { get; set; }

        public string Notas { get; set; }

        public string DocumentoNombre { get; set; }

        public bool Seleccionado { get; set; }

    }
}
