/*
 * Purchase credit note header recording the third party, issue point, document type, state, dates,
 * series, authorization and number. It also carries the series, number and authorization of a
 * referenced document. Amounts are split by tax category (gravados, no gravados, exentos, no
 * objeto), each with its own figures, alongside IVA, ICE, Miscelaneos and Total. All values are
 * plain stored properties, and this class enforces no relation between them.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class NotaCreditoCompra
    {
        /// <summary>
        /// Lines start in an empty set, so a new note can collect details before it is saved.
        /// </summary>
        public NotaCreditoCompra()
        {
            this.DetalleNotaCreditoCompra = new HashSet<DetalleNotaCreditoCompra>();
        }
        public int NotaCreditoCompraId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// Each tax category has separate Subtotal, Descuento and bare category figures, and none
        /// is derived from the others here; NoObjeto has no discount field.
        /// </summary>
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
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public string Autorizacion { get; set; }
        public string NumeroReferencia { get; set; }
        public string SerieReferencia { get; set; }
        public string AutorizacionReferencia { get; set; }
        public decimal Miscelaneos { get; set; }
        public string Notas { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Excentos { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal Descuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        /// <summary>
        /// SubtotalGravados+SubtotalNoGravados+SubtotalExcentos
        /// </summary>
        public decimal Subtotales { get; set; }
        /// <summary>
        /// GravadosNetos and SubtotalesNetos are stored figures like the rest; nothing in this
        /// class subtracts discounts to produce them.
        /// </summary>
        public decimal GravadosNetos { get; set; }
        public decimal SubtotalesNetos { get; set; }

        /// <summary>
        /// Each reference sits beside the id of the same name above; they are separate properties
        /// that this class does not keep in step.
        /// </summary>
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual FormaPago FormaPago { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleNotaCreditoCompra> DetalleNotaCreditoCompra { get; set; }
    }
}
