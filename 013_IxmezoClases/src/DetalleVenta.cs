/*
 * Holds one line of a Venta as plain settable values, following the DetalleProforma layout and
 * adding BodegaId with NombreBodega, OrdenProduccionId, TotalCosto, Lote and FechaCaducidad. All
 * numbers here are plain decimals, CantidadBultos included, so an unset amount reads 0. The class
 * only stores values; computing subtotals and totals, and keeping them consistent with the unit
 * figures, happens outside it.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Clases
{
    public class DetalleVenta
    {
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public int DetalleVentaId { get; set; }
        public int VentaId { get; set; }
        /// <summary>
        /// BodegaId and OrdenProduccionId are ints; an unset one reads 0, which this class does not
        /// tell apart from a real key of 0.
        /// </summary>
        public int BodegaId { get; set; }
        public int ProductoId { get; set; }
        public int CodigoProductoId { get; set; }
        public int PrecioCodigoProductoId { get; set; }
        public int OrdenProduccionId { get; set; }
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
        public String NombreBodega { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public String NombreUnidadMedida { get; set; }
        public String NombreImpuestoValorAgregado { get; set; }
        public String Genero { get; set; }
        public String GestionarSeries { get; set; }
        public String GestionarStockGlobal { get; set; }
        public String FacturarSinStock { get; set; }
        public String PermitirFraccionUnidad { get; set; }
        public String PermitirFraccionBulto { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadRemitidas { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public decimal CantidadCodigoProducto { get; set; }
        public decimal CantidadPrecioCodigoProducto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        /// <summary>
        /// TotalCosto is stored apart from CostoUnitario and Cantidad; for example CostoUnitario
        /// 2.50 and Cantidad 4 do not set TotalCosto to 10 here.
        /// </summary>
        public decimal TotalCosto { get; set; }
        public decimal PrecioNeto { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal Subtotal { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalNeto { get; set; }
        public decimal SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal Total { get; set; }
        public decimal CostoUltimaCompra { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public String CostoSeleccionado { get; set; }
        public String TipoDescuento { get; set; }
        public String Lote { get; set; }
        public decimal PrecioVenta { get; set; }
        public decimal DescuentoUnitarioPrecioVenta { get; set; }
        public decimal SubtotalPrecioVenta { get; set; }
        public decimal SubtotalDescuentoPrecioVenta { get; set; }
        /// <summary>
        /// FechaCaducidad is a non-nullable DateTime, so a line without one reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
    }
}
