/*
 * Holds one sales credit-note row with the same members as the debit-note row plus TotalCostos:
 * keys and status, dates, series, number and authorization, customer, reference, tax-base amounts,
 * discount, subtotal, VAT and total. It also carries concept, notes, document name and a selection
 * flag.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesNotaCreditoVenta
    {
        public int NotaCreditoVentaId { get; set; }

        public int EstadoDocumentoId { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public string SerieNumero { get; set; }

        public string Autorizacion { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public string Referencia { get; set; }

        /// <summary>
        /// TotalCostos is stored on its own and is not part of Subtotal or Total in this class.
        /// </summary>
        public decimal TotalCostos { get; set; }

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
