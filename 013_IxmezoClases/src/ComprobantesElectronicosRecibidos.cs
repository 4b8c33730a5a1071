/*
 * Describes one received electronic voucher as a list row. It holds the document, emission point
 * and voucher ids, the issue and authorization dates, and the series and number both split and
 * combined. It also holds the access key, the supplier as flattened fields and as a Tercero
 * entity, a state and selection flag, and the linked retention's number and sums.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class ComprobantesElectronicosRecibidos
    {
        public int DocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int ComprobanteId { get; set; }
        public int TerceroId { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaEmisionAutorizacion { get; set; }
        public string SerieNumero { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreDocumento { get; set; }
        public string ClaveAcceso { get; set; }
        /// <summary>
        /// Nothing ties this entity to TerceroId, IdentificacionTercero or NombreTercero; each is
        /// set on its own, and this reference may be null while the others are filled.
        /// </summary>
        public Tercero Tercero { get; set; }
        public int Estado { get; set; }
        public bool Seleccionado { get; set; }
        public string SerieNumeroRetencion { get; set; }
        /// <summary>
        /// Sums of the retention voucher read from its XML: bases, VAT, retained amounts, total.
        /// </summary>
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal TotalBasesImponibles { get; set; }
        public decimal IVA { get; set; }
        public decimal RetencionIVA { get; set; }
        public decimal RetencionRenta { get; set; }
        public decimal RetencionTotal { get; set; }
        public decimal Total { get; set; }
    }
}
