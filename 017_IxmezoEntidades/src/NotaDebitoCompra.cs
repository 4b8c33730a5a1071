/*
 * Purchase debit note header recording the third party, issue point, document type, state, dates,
 * series, authorization and number, plus the series, number and authorization of a referenced
 * document. Amounts are kept per tax category with subtotals and discounts, then IVA, Total and
 * TotalRetenciones. The note owns its detail lines, its links to payable accounts and its links to
 * purchases. Those purchase links go through NotaDebitoCompra_Compra records, so one note can
 * relate to several purchases.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class NotaDebitoCompra
    {
        /// <summary>
        /// All three collections start as empty sets, so details and links can be added to a new
        /// note before it is saved.
        /// </summary>
        public NotaDebitoCompra()
        {
            CuentaPorPagar_NotaDebito = new HashSet<CuentaPorPagar_NotaDebitoCompra>();
            DetalleNotaDebito = new HashSet<DetalleNotaDebitoCompra>();
            NotaDebito_Compra = new HashSet<NotaDebitoCompra_Compra>();
        }
        public int NotaDebitoCompraId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// SujetaRetencion is a string flag, and its kind is recorded in TipoSujetaRetencion.
        /// </summary>
        public string SujetaRetencion { get; set; }
        /// <summary>
        /// T=Tercero, L=Local, E=Exterior
        /// </summary>
        public string TipoSujetaRetencion { get; set; }
        public int DocumentoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// As in the credit note, the per-category subtotal, discount and base figures are
        /// independent stored values, and this header has no ICE field.
        /// </summary>
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal SubtotalExcentos { get; set; }
        public decimal SubtotalNoObjeto { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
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
        public decimal TotalRetenciones { get; set; }

        /// <summary>
        /// Collection and reference names drop the Compra suffix, for example NotaDebito rather
        /// than NotaDebitoCompra, while their element types keep it.
        /// </summary>
        public virtual ICollection<CuentaPorPagar_NotaDebitoCompra> CuentaPorPagar_NotaDebito { get; set; }
        public virtual ICollection<DetalleNotaDebitoCompra> DetalleNotaDebito { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual ICollection<NotaDebitoCompra_Compra> NotaDebito_Compra { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
