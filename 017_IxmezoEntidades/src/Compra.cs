/*
 * Purchase document header that gathers the ids of the voucher type, emission point, document,
 * supplier, payment form, state, tax support and purchase type. It also holds dates, numbering,
 * data of a referenced document and the amounts broken down by tax class, by goods and services,
 * and by tax. Payables, detail lines, inventory links and journal links hang off four collections
 * that other code fills. Every amount is a stored value with no arithmetic here, so the totals
 * match the detail lines only as long as whoever writes them keeps them in step.
 */
namespace Ixmezo.Entidades
{
    using System;
    using System.Collections.Generic;
    
    public partial class Compra
    {
        /// <summary>
        /// All four collections start as empty HashSets, so children can be attached to a new
        /// purchase without null checks.
        /// </summary>
        public Compra()
        {
            this.CuentaPorPagar_Compra = new HashSet<CuentaPorPagar_Compra>();
            this.DetalleCompra = new HashSet<DetalleCompra>();
            this.Inventario_Compra = new HashSet<Inventario_Compra>();
            this.LibroDiario_Compra = new HashSet<LibroDiario_Compra>();
        }
    
        public int CompraId { get; set; }
        public int TipoComprobanteId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int FormaPagoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int SustentoTributarioId { get; set; }
        public int TipoCompraId { get; set; }
        /// <summary>
        /// Gasto, SujetaRetencion and TipoSujetaRetencion are string flags; their accepted values
        /// are not defined in this class.
        /// </summary>
        public string Gasto { get; set; }
        public string SujetaRetencion { get; set; }
        public string TipoSujetaRetencion { get; set; }
        /// <summary>
        /// The DateTime fields are non-nullable, so a date that is never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int Numero { get; set; }
        public string Serie { get; set; }
        public string Autorizacion { get; set; }
        /// <summary>
        /// The fields ending in Referencia hold the numbering of a related document.
        /// FechaCaducidadReferencia is non-nullable, so it keeps DateTime.MinValue when no
        /// reference is filled in.
        /// </summary>
        public string NumeroReferencia { get; set; }
        public string SerieReferencia { get; set; }
        public string AutorizacionReferencia { get; set; }
        public System.DateTime FechaCaducidadReferencia { get; set; }
        public string Electronica { get; set; }
        public string ClaveAcceso { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        /// <summary>
        /// Amounts are kept per tax class, and the discount and subtotal for each class are stored
        /// separately below; nothing here derives one from another.
        /// </summary>
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal Subtotales { get; set; }
        public decimal DescuentoGravados { get; set; }
        public decimal DescuentoNoGravados { get; set; }
        public decimal DescuentoExcentos { get; set; }
        public decimal Descuento { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalExcentos { get; set; }
        public decimal Subtotal { get; set; }
        /// <summary>
        /// PorcentajeIVA is stored on each purchase, so the rate recorded with the document stays
        /// with it.
        /// </summary>
        public decimal PorcentajeIVA { get; set; }
        public decimal Miscelaneos { get; set; }
        public System.DateTime FechaContabilizacion { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
        /// <summary>
        /// IVA is also kept split into IVABienes and IVAServicios, beside the Bienes and Servicios
        /// bases with their own subtotals and discounts.
        /// </summary>
        public decimal IVABienes { get; set; }
        public decimal IVAServicios { get; set; }
        public decimal Bienes { get; set; }
        public decimal Servicios { get; set; }
        public decimal SubtotalServicios { get; set; }
        public decimal SubtotalBienes { get; set; }
        public decimal DescuentoServicios { get; set; }
        public decimal DescuentoBienes { get; set; }
        public decimal TotalRetenciones { get; set; }
        public decimal Total { get; set; }
        public decimal IRBP { get; set; }
        public string RegimenIVA { get; set; }
    
        /// <summary>
        /// Bodega has no matching id property on this class; Bodega_Compra pairs purchase and
        /// warehouse ids.
        /// </summary>
        public virtual Bodega Bodega { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual FormaPago FormaPago { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual TipoComprobante TipoComprobante { get; set; }
        /// <summary>
        /// These child collections refer back to this purchase and stay empty until they are
        /// filled.
        /// </summary>
        public virtual ICollection<CuentaPorPagar_Compra> CuentaPorPagar_Compra { get; set; }
        public virtual ICollection<DetalleCompra> DetalleCompra { get; set; }
        public virtual ICollection<Inventario_Compra> Inventario_Compra { get; set; }
        public virtual ICollection<LibroDiario_Compra> LibroDiario_Compra { get; set; }
        /// <summary>
        /// TerceroProveedor is a second party navigation beside Tercero and has no separate id
        /// property here.
        /// </summary>
        public virtual TerceroProveedor TerceroProveedor { get; set; }
    }
}
