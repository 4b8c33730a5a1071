/*
 * Holds a NotaDebitoVenta with the same party, point, document, state, date, numbering and amount
 * fields as NotaCreditoVenta. It lacks VendedorId, ICE, Miscelaneos and the net and cost totals.
 * Besides its DetalleNotaDebito lines, it collects link rows to the Venta records and
 * CuentaPorCobrar records it concerns.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class NotaDebitoVenta
    {
        public NotaDebitoVenta()
        {
            // All three collections start as empty HashSets. CuentaPorCobrar_NotaDebito holds
            // CuentaPorCobrar_NotaDebitoVenta rows and DetalleNotaDebito holds
            // DetalleNotaDebitoVenta lines; these property names differ from their types.
            this.CuentaPorCobrar_NotaDebito = new HashSet<CuentaPorCobrar_NotaDebitoVenta>();
            this.DetalleNotaDebito = new HashSet<DetalleNotaDebitoVenta>();
            this.NotaDebito_Venta = new HashSet<NotaDebitoVenta_Venta>();
        }
        public int NotaDebitoVentaId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int DocumentoId { get; set; }
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal SubtotalExcentos { get; set; }
        public decimal SubtotalNoObjeto { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        /// <summary>
        /// Total is stored, not computed from Subtotal and IVA here, so callers must set it
        /// themselves.
        /// </summary>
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
        /// None of these DateTime fields is nullable, so an unset date stays DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaVencimiento { get; set; }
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
        public string ClaveAcceso { get; set; }
        public virtual ICollection<CuentaPorCobrar_NotaDebitoVenta> CuentaPorCobrar_NotaDebito { get; set; }
        public virtual ICollection<DetalleNotaDebitoVenta> DetalleNotaDebito { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual ICollection<NotaDebitoVenta_Venta> NotaDebito_Venta { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
