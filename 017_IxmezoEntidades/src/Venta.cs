/*
 * Models one sale document with integer foreign keys, several dates, decimal amounts split into
 * Gravados, NoGravados and Excentos buckets, discounts, returns and payment, free-text fields, and
 * navigation properties to related entities. The constructor seeds every collection navigation
 * with an empty HashSet, so a caller can add detail lines or links to a new Venta at once. The
 * class computes none of the amounts and does not keep them consistent with each other. Being
 * partial, it can gain more members from other declarations.
 */
using System;
using System.Collections.Generic;
		
namespace Ixmezo.Entidades
{
	public partial class Venta
	{
	    /// <summary>
	    /// Creates all nine collections, but each setter can later replace one, even with null, so
	    /// readers cannot rely on non-null collections after construction alone.
	    /// </summary>
	    public Venta()
	    {
	        this.CuentaPorCobrar_Venta = new HashSet<CuentaPorCobrar_Venta>();
	        this.Inventario_Venta = new HashSet<Inventario_Venta>();
	        this.LibroDiario_Venta = new HashSet<LibroDiario_Venta>();
	        this.NotaCredito_Venta = new HashSet<NotaCreditoVenta_Venta>();
	        this.NotaDebito_Venta = new HashSet<NotaDebitoVenta_Venta>();
	        this.Remision_Venta = new HashSet<Remision_Venta>();
	        this.Venta_Proforma = new HashSet<Venta_Proforma>();
	        this.Venta_Pedido = new HashSet<Venta_Pedido>();
            this.DetalleVenta = new HashSet<DetalleVenta>();
	    }

		public int VentaId { get; set; }
		public int PuntoEmisionId { get; set; }
		public int DocumentoId { get; set; }
		public int TerceroId { get; set; }
		public int ListaVentaId { get; set; }
		public int VendedorId { get; set; }
		public int FormaPagoId { get; set; }
		public int EstadoDocumentoId { get; set; }
		public int UsuarioId { get; set; }
		public int TipoVentaId { get; set; }
		/// <summary>
		/// Fecha, FechaEmision, FechaVencimiento, FechaElaboracion and FechaCaducidad are
		/// non-nullable, so an unassigned one reads as DateTime.MinValue instead of null.
		/// </summary>
		public System.DateTime Fecha { get; set; }
		public int Numero { get; set; }
		/// <summary>
		/// Amounts use decimal, which keeps exact base-10 cents; for example 0.1m + 0.2m equals
		/// 0.3m exactly, where double would not.
		/// </summary>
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
		public string ClaveAcceso { get; set; }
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
		public decimal NoObjeto { get; set; }
		public decimal PorcentajeDescuento { get; set; }
		public decimal Descuento { get; set; }
		public decimal PorcentajeIVA { get; set; }
		public decimal Subtotales { get; set; }
		/// <summary>
		/// MontoEntrega and Cambio are stored independently; nothing here derives Cambio from
		/// MontoEntrega and Total.
		/// </summary>
		public decimal MontoEntrega { get; set; }
		public decimal Cambio { get; set; }
		public decimal GravadosNetos { get; set; }
		public decimal SubtotalesNetos { get; set; }
		public decimal PagosPrevios { get; set; }
		public decimal TotalCostos { get; set; }
		/// <summary>
		/// Exportacion, Exterior and Reembolso are virtual unlike the other scalar fields, so a
		/// derived type can override them.
		/// </summary>
		public virtual string Exportacion { get; set; }
		public virtual string Exterior { get; set; }
		public virtual string Reembolso { get; set; }
		public string Bultos { get; set; }
		public string DatoAdicional1 { get; set; }
		public string DatoAdicional2 { get; set; }
		public string DatoAdicional3 { get; set; }
		public string DatoAdicional4 { get; set; }

        public virtual ICollection<CuentaPorCobrar_Venta> CuentaPorCobrar_Venta { get; set; }
        /// <summary>
        /// The constructor leaves single references null, and nothing in this class keeps each one
        /// in step with its Id field, for example Documento with DocumentoId.
        /// </summary>
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual FormaPago FormaPago { get; set; }
        public virtual ICollection<Inventario_Venta> Inventario_Venta { get; set; }
        public virtual ICollection<LibroDiario_Venta> LibroDiario_Venta { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual ICollection<NotaCreditoVenta_Venta> NotaCredito_Venta { get; set; }
        public virtual ICollection<NotaDebitoVenta_Venta> NotaDebito_Venta { get; set; }
        public virtual ICollection<Remision_Venta> Remision_Venta { get; set; }
        public virtual ICollection<Venta_Proforma> Venta_Proforma { get; set; }
        public virtual ICollection<Venta_Pedido> Venta_Pedido { get; set; }
        public virtual TipoMetodoPago TipoMetodoPago { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        /// <summary>
        /// Tercero and Tercero1 are both Tercero references; this class does not tie either to
        /// TerceroId or VendedorId.
        /// </summary>
        public virtual Tercero Tercero1 { get; set; }
        public virtual ICollection<DetalleVenta> DetalleVenta { get; set; }
	}
}
