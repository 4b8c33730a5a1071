/*
 * Carries one row of a kardex report as plain settable properties with no logic of its own: the
 * identifiers and names of the movement, its quantity split into Ingreso and Egreso, unit and
 * average costs, a running Saldo, and three sets of stock, cost and total for the initial,
 * previous and current inventory.
 */
using System;

namespace Ixmezo.Clases
{
    public class Kardex
    {
        public int DetalleInventarioId { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public int InventarioId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public string NombreDocumento { get; set; }
        public string NombreTercero { get; set; }
        public string NombreProducto { get; set; }
        public string NumeroDocumento { get; set; }
        public string TipoMovimiento { get; set; }
        /// <summary>
        /// A string kept apart from FechaEmision; nothing here keeps the two in step.
        /// </summary>
        public string FechaEmisionModificada { get; set; }
        public string Concepto { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Ingreso { get; set; }
        public decimal Egreso { get; set; }
        public Int32 Indice { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
        public decimal Saldo { get; set; }
        public decimal CostoPromedio { get; set; }
        public decimal CostoInventario { get; set; }
        public decimal TotalIngresos { get; set; }
        public decimal TotalEgresos { get; set; }        
        /// <summary>
        /// Each of these groups repeats stock, cost and total; nothing in this class computes or
        /// checks them against each other.
        /// </summary>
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
