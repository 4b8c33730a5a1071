/*
 * Holds one purchase voucher row: identifiers, dates, document and third-party names, tax-base
 * amounts and totals, plus a selection flag. Every member is a plain property except
 * SerieNumeroReferencia, which builds its value from the reference series and number backing
 * fields.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesCompra
    {
        /// <summary>
        /// Backing fields for the reference series and number; SerieNumeroReferencia reads these
        /// two directly.
        /// </summary>
        private string _SerieReferencia;
        private string _NumeroReferencia;
        private string _SerieNumeroReferencia;

        public string SerieReferencia
        {
            get { return _SerieReferencia; }
            set { _SerieReferencia = value; }
        }

        public string NumeroReferencia
        {
            get { return _NumeroReferencia; }
            set { _NumeroReferencia = value; }
        }

        /// <summary>
        /// Each read joins _SerieReferencia and _NumeroReferencia with " - " between them. For
        /// example, "001" and "45" give "001 - 45". A null part concatenates as empty, so two nulls
        /// give " - ".
        /// </summary>
        public string SerieNumeroReferencia
        {
            get { return _SerieReferencia + " - " + _NumeroReferencia; }
            set { _SerieNumeroReferencia = value; }
        }

        public int CompraId { get; set; }

        public int TerceroId { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public string SerieNumero { get; set; }

        public string AutorizacionReferencia { get; set; }

        public string Autorizacion { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public int EstadoDocumentoId { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string NombreFormaPago { get; set; }

        public string NombreDocumento { get; set; }

        /// <summary>
        /// Amount fields are decimals that start at 0 in a new instance, and nothing here computes
        /// one from another.
        /// </summary>
        public decimal Gravados { get; set; }

        public decimal NoGravados { get; set; }

        public decimal NoObjeto { get; set; }

        public decimal Excentos { get; set; }

        public decimal Descuento { get; set; }

        public decimal Subtotal { get; set; }

        public decimal IVA { get; set; }

        public decimal Total { get; set; }

        public decimal ProductoCantidad { get; set; }

        public string Concepto { get; set; }

        public string Notas { get; set; }

        public string Destino { get; set; }

        public string SujetaRetencion { get; set; }

        public string Auditoria { get; set; }

        public string DocumentoNombre { get; set; }

        public string Electronica { get; set; }

        /// <summary>
        /// Defaults to false for a new instance until it is set.
        /// </summary>
        public bool Seleccionado { get; set; }
    }
}
