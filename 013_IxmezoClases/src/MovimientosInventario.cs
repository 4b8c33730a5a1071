/*
 * Holds one inventory movement line: document, product and third-party labels, quantity, incoming
 * and outgoing amounts, unit cost, balance and average cost. It also carries initial, previous and
 * inventory stock, cost and total figures. Every member is a plain auto-property, so none of these
 * figures is computed inside the class.
 */
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Clases
{
    public class MovimientosInventario
    {
        public int DetalleInventarioId { get; set; }
        public DateTime FechaEmision { get; set; }
        public int BodegaId { get; set; }
        public int ProductoId { get; set; }
        public int InventarioId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public string NombreDocumento { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string NombreTercero { get; set; }
        public string NumeroDocumento { get; set; }
        public string TipoMovimiento { get; set; }
        /// <summary>
        /// The emission date also appears here as a string, separate from the DateTime
        /// FechaEmision, so the two can hold different values.
        /// </summary>
        public string FechaEmisionModificada { get; set; }
        public string Concepto { get; set; }
        public string NumeroComprobanteDiario { get; set; }
        public decimal Cantidad { get; set; }
        public decimal MontoDetalleComprobanteDiario { get; set; }
        public decimal Ingreso { get; set; }
        public decimal Egreso { get; set; }
        /// <summary>
        /// Indice is a plain int that defaults to 0; the class neither assigns it nor orders by it.
        /// </summary>
        public int Indice { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
        public decimal Saldo { get; set; }
        public decimal CostoPromedio { get; set; }
        public decimal CostoInventario { get; set; }
        public decimal TotalIngresos { get; set; }
        public decimal TotalEgresos { get; set; }
        public decimal StockSaldoInicial { get; set; }
        public decimal CostoSaldoInicial { get; set; }
        public decimal TotalSaldoInicial { get; set; }
        public decimal StockSaldoAnterior { get; set; }
        public decimal CostoSaldoAnterior { get; set; }
        public decimal TotalSaldoAnterior { get; set; }
        public decimal StockInventario { get; set; }
        public decimal CostoPromedioInventario { get; set; }
        public decimal TotalInventario { get; set; }
    }
}
