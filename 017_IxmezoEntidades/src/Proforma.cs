/*
 * Holds a proforma header: the PuntoEmision, Tercero, ListaVenta, vendor, FormaPago, state and
 * user ids, its dates and number, a long set of totals, references to related records, and its
 * detail lines. Every amount is a plain decimal property, and nothing in the class recomputes one
 * from another. Whoever fills Subtotal, IVA, Total and the discount fields must therefore keep
 * them consistent.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Proforma
    {
        public Proforma()
        {
            // DetalleProforma starts as an empty set and is the only collection here.
            this.DetalleProforma = new HashSet<DetalleProforma>();
        }
    
        public int ProformaId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int TerceroId { get; set; }
        public int ListaVentaId { get; set; }
        /// <summary>
        /// VendedorId and UsuarioId have no reference properties, unlike PuntoEmisionId, TerceroId,
        /// ListaVentaId, FormaPagoId and EstadoDocumentoId.
        /// </summary>
        public int VendedorId { get; set; }
        public int FormaPagoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int UsuarioId { get; set; }
        /// <summary>
        /// All five DateTime fields are non-nullable, so any left unset hold DateTime.MinValue.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal SubtotalExcentos { get; set; }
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
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Miscelaneos { get; set; }
        public string Notas { get; set; }
        public decimal SubtotalDevoluciones { get; set; }
        public decimal IVADevoluciones { get; set; }
        public decimal TotalDevoluciones { get; set; }
        public System.DateTime FechaElaboracion { get; set; }
        public System.DateTime FechaCaducidad { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Excentos { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal Descuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal Subtotales { get; set; }
        /// <summary>
        /// MontoEntrega and Cambio are separate stored values, and no code here sets Cambio from
        /// MontoEntrega and Total.
        /// </summary>
        public decimal MontoEntrega { get; set; }
        public decimal Cambio { get; set; }
        public decimal GravadosNetos { get; set; }
        public decimal SubtotalesNetos { get; set; }
        public decimal PagosPrevios { get; set; }
        public decimal TotalCostos { get; set; }
    
        /// <summary>
        /// Documento is reachable only through this reference, because the class has no DocumentoId
        /// property.
        /// </summary>
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual FormaPago FormaPago { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleProforma> DetalleProforma { get; set; }
    }
}
