/*
 * A flat record that ties one sold product line to its sale header, third party, payment form,
 * retentions and receivable amounts, plus a FechaDesde/FechaHasta pair. It is declared in the
 * CuentasPorCobrar namespace.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorCobrar
{
    public class CuentasPorPagarPorProductos
    {
        public int ProductoId { get; set; }
        public int TerceroId { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime VentaFechaEmision { get; set; }
        public string VentaSerieNumero { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string FormaPagoNombre { get; set; }
        public decimal VentaTotal { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        /// <summary>
        /// Quantity and unit price are stored. No line total is computed from them here.
        /// </summary>
        public decimal DetalleVentaCantidad { get; set; }
        public decimal DetalleVentaPrecioUnitario { get; set; }
        public decimal VentaTotalRetencionRenta { get; set; }
        public decimal VentaTotalRetencionIVA { get; set; }
        /// <summary>
        /// VentaTotalNeto is not derived from VentaTotal and the two retentions inside this class.
        /// </summary>
        public decimal VentaTotalNeto { get; set; }
        public decimal CuentaPorCobrarMonto { get; set; }
        public decimal CuentaPorCobrarPagosAcumulados { get; set; }
        public decimal CuentaPorCobrarSaldo { get; set; }
    }
}
