/*
 * Carries one reimbursement line tied to a sale by VentaId and to a purchase by CompraId, with its
 * reference data, tax breakdown and total as plain properties.
 */
namespace Ixmezo.Clases
{
    using System;

    public class DetalleReembolsoVenta
    {
        private string _SerieNumero = string.Empty;

        public int DetalleReembolsoVentaId { get; set; }
        public int VentaId { get; set; }
        public int CompraId { get; set; }
        public string SerieNumero { get; set; }
        public string AutorizacionReferencia { get; set; }
        public string SerieNumeroReferencia { get; set; }
        public string DocumentoNombre { get; set; }
        public string Identificacion { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
        /// <summary>
        /// Total is not computed from Gravados, NoGravados, NoObjeto, Excentos, IVA and ICE; it
        /// holds whatever value was assigned.
        /// </summary>
        public decimal Total { get; set; }
    }
}
