/*
 * Holds a NotaCreditoVenta with its Tercero, vendor, PuntoEmision, Documento and EstadoDocumento,
 * its dates, numbering and authorization, and its DetalleNotaCreditoVenta lines. Its amounts are
 * split into gravados, no gravados, excentos and no objeto buckets, with subtotals, discounts,
 * IVA, ICE and Total. Every amount is a stored decimal with no computation here. The code that
 * fills a note must keep the subtotals, discounts and Total consistent with the lines.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class NotaCreditoVenta
    {
        public NotaCreditoVenta()
        {
            // The HashSet starts empty, so lines can be added right after construction.
            this.DetalleNotaCreditoVenta = new HashSet<DetalleNotaCreditoVenta>();
        }
        public int NotaCreditoVentaId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// VendedorId has no navigation property here, unlike TerceroId.
        /// </summary>
        public int VendedorId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal SubtotalExcentos { get; set; }
        public decimal SubtotalNoObjeto { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
        public decimal Total { get; set; }
        public decimal DescuentoGravados { get; set; }
        public decimal DescuentoNoGravados { get; set; }
        public decimal DescuentoExcentos { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public string Autorizacion { get; set; }
        /// <summary>
        /// Each DateTime is non-nullable, so one left unset stays DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Miscelaneos { get; set; }
        public string Notas { get; set; }
        public System.DateTime FechaElaboracion { get; set; }
        public System.DateTime FechaCaducidad { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Excentos { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal Descuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal Subtotales { get; set; }
        public decimal GravadosNetos { get; set; }
        public decimal SubtotalesNetos { get; set; }
        public decimal TotalCostos { get; set; }
        /// <summary>
        /// ClaveAcceso is a plain string with no length or format check in this class.
        /// </summary>
        public string ClaveAcceso { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        /// <summary>
        /// FormaPago has a navigation property but no FormaPagoId in this class.
        /// </summary>
        public virtual FormaPago FormaPago { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleNotaCreditoVenta> DetalleNotaCreditoVenta { get; set; }
    }
}
