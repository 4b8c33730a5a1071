/*
 * Declares five classes made only of properties, for sales by product, debit notes, credit notes,
 * sale vouchers and sales with withholdings. None has logic or a constructor, so every amount
 * starts at 0 and every string at null until set. Each class stores taxed, untaxed, discount, tax
 * and total figures as independent decimals, so no property keeps a total equal to the sum of its
 * parts. ReporteNotasDebito and ReporteNotasCredito differ only in their id field.
 * ReporteVentasRetencionesPorProductos repeats the ReporteVentas amount block and adds range
 * dates, withholding totals and a net total.
 */
using System;

namespace Ixmezo.Reportes.Clases.Ventas
{
    public class ReporteVentasPorProductos
    {
        public int VentaId { get; set; }
        public int TerceroId { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public string Serie { get; set; }

        /// <summary>
        /// Numero is an int while SerieNumero is a separate string, so the two are not kept in step
        /// here.
        /// </summary>
        public int Numero { get; set; }

        public string SerieNumero { get; set; }

        public string CodigoTercero { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string IdentificacionVendedor { get; set; }

        public string NombreVendedor { get; set; }

        public string CodigoProducto { get; set; }

        public string NombreProducto { get; set; }

        public string NombreFormaPago { get; set; }

        /// <summary>
        /// Each row holds one product's Cantidad and PrecioUnitario beside the amount fields that
        /// follow, and no amount is computed from those two values.
        /// </summary>
        public decimal Cantidad { get; set; }

        public decimal PrecioUnitario { get; set; }

        public decimal Gravados { get; set; }

        public decimal NoGravados { get; set; }

        public decimal Excentos { get; set; }

        public decimal Descuento { get; set; }

        public decimal Subtotal { get; set; }

        public decimal IVA { get; set; }

        public decimal Miscelaneos { get; set; }

        public decimal Total { get; set; }

    }

    public class ReporteNotasDebito
    {
        public int NotaDebitoId { get; set; }
        public int TerceroId { get; set; }

        public DateTime FechaEmision { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        /// <summary>
        /// SerieVenta and NumeroVenta are both strings, whereas the note's own Numero is an int.
        /// The same holds in ReporteNotasCredito.
        /// </summary>
        public string SerieVenta { get; set; }

        public string NumeroVenta { get; set; }

        public decimal Gravados { get; set; }

        public decimal NoGravados { get; set; }

        public decimal Descuento { get; set; }

        public decimal Subtotal { get; set; }

        public decimal IVA { get; set; }

        public decimal Miscelaneos { get; set; }

        public decimal Total { get; set; }

    }

    public class ReporteNotasCredito
    {
        public int NotaCreditoId { get; set; }
        public int TerceroId { get; set; }

        public DateTime FechaEmision { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string SerieVenta { get; set; }

        public string NumeroVenta { get; set; }

        public decimal Gravados { get; set; }

        public decimal NoGravados { get; set; }

        public decimal Descuento { get; set; }

        public decimal Subtotal { get; set; }

        public decimal IVA { get; set; }

        public decimal Miscelaneos { get; set; }

        public decimal Total { get; set; }

    }

    public class ReporteVentas
    {

        public int VentaId { get; set; }
        public int TerceroId { get; set; }

        public DateTime VentaFecha { get; set; }

        public DateTime VentaFechaEmision { get; set; }

        public string VentaSerie { get; set; }

        /// <summary>
        /// VentaNumero is a string in this class, unlike the int Numero in
        /// ReporteVentasPorProductos.
        /// </summary>
        public string VentaNumero { get; set; }

        public string VentaSerieNumero { get; set; }

        public string TerceroIdentificacion { get; set; }

        public string TerceroCodigo { get; set; }

        public string TerceroNombre { get; set; }

        public string VendedorIdentificacion { get; set; }

        public string VendedorNombre { get; set; }

        public string FormaPagoNombre { get; set; }

        public decimal VentaGravados { get; set; }

        public decimal VentaNoGravados { get; set; }

        public decimal VentaExcentos { get; set; }

        /// <summary>
        /// Discounts and subtotals are kept once per tax class (Gravados, NoGravados, Excentos) and
        /// again as the single VentaDescuento and VentaSubtotal. Nothing here ties the overall
        /// values to the per-class ones.
        /// </summary>
        public decimal VentaDescuentoGravados { get; set; }

        public decimal VentaDescuentoNoGravados { get; set; }

        public decimal VentaDescuentoExcentos { get; set; }

        public decimal VentaSubtotalGravados { get; set; }

        public decimal VentaSubtotalNoGravados { get; set; }

        public decimal VentaSubtotalExcentos { get; set; }

        public decimal VentaDescuento { get; set; }

        public decimal VentaSubtotal { get; set; }

        public decimal VentaIVA { get; set; }

        public decimal VentaMiscelaneos { get; set; }

        public decimal VentaTotal { get; set; }

        public string ProductoCodigo { get; set; }

        public string ProductoNombre { get; set; }

        /// <summary>
        /// TotalLetras is stored text and is not produced from VentaTotal by this class.
        /// </summary>
        public string TotalLetras { get; set; }

        public decimal DetalleVentaCantidad { get; set; }
        public decimal DetalleVentaPrecioUnitario { get; set; }

        public string TipoMetodoPagoNombre { get; set; }

        /// <summary>
        /// Campo1DetalleVenta to Campo3DetalleVenta are plain strings with no type or format
        /// imposed here.
        /// </summary>
        public string Campo1DetalleVenta { get; set; }

        public string Campo2DetalleVenta { get; set; }

        public string Campo3DetalleVenta { get; set; }

        public string VentaNotas { get; set; }

    }

    public class ReporteVentasRetencionesPorProductos
    {
        /// <summary>
        /// FechaDesde and FechaHasta appear on every row. Nothing orders them or keeps
        /// VentaFechaEmision between them.
        /// </summary>
        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        public int VentaId { get; set; }
        public int TerceroId { get; set; }

        public DateTime VentaFecha { get; set; }

        public DateTime VentaFechaEmision { get; set; }

        public string VentaAutorizacion { get; set; }

        public string VentaSerie { get; set; }

        public string VentaNumero { get; set; }

        public string VentaSerieNumero { get; set; }

        public string TerceroIdentificacion { get; set; }

        public string TerceroCodigo { get; set; }

        public string TerceroNombre { get; set; }

        public string VendedorIdentificacion { get; set; }

        public string VendedorNombre { get; set; }

        public string FormaPagoNombre { get; set; }

        public decimal VentaGravados { get; set; }

        public decimal VentaNoGravados { get; set; }

        public decimal VentaExcentos { get; set; }

        public decimal VentaDescuentoGravados { get; set; }

        public decimal VentaDescuentoNoGravados { get; set; }

        public decimal VentaDescuentoExcentos { get; set; }

        public decimal VentaSubtotalGravados { get; set; }

        public decimal VentaSubtotalNoGravados { get; set; }

        public decimal VentaSubtotalExcentos { get; set; }

        public decimal VentaDescuento { get; set; }

        public decimal VentaSubtotal { get; set; }

        public decimal VentaIVA { get; set; }

        public decimal VentaMiscelaneos { get; set; }

        public decimal VentaTotal { get; set; }

        /// <summary>
        /// VentaTotalNeto is stored beside VentaTotal and the two withholding totals, and it is not
        /// computed from them.
        /// </summary>
        public decimal VentaTotalRetencionIVA { get; set; }

        public decimal VentaTotalRetencionRenta { get; set; }

        /// <summary>
        /// VentaNumeroRetencionImpuesto is a string, so it keeps whatever numbering text it is
        /// given.
        /// </summary>
        public string VentaNumeroRetencionImpuesto { get; set; }

        public decimal VentaTotalNeto { get; set; }

        public int ProductoId { get; set; }

        public string ProductoCodigo { get; set; }

        public string ProductoNombre { get; set; }

        /// <summary>
        /// DetalleVentaId is decimal while ProductoId and VentaId are int. An int id converts to it
        /// implicitly, but reading it back into an int needs an explicit cast.
        /// </summary>
        public decimal DetalleVentaId { get; set; }
        public decimal DetalleVentaCantidad { get; set; }
        public decimal DetalleVentaPrecioUnitario { get; set; }
    }

}
