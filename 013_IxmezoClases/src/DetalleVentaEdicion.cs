/*
 * Holds a Venta line in editable form: the DetalleVenta members, with Cantidad, CantidadBultos,
 * the unit prices, discount, subtotals, UnidadesAdicionalesBulto, Total and the PrecioVenta set as
 * Nullable<decimal>, plus a DatoAdicionalDetalleVenta object, two stock figures and a
 * PermitirModificarPrecioFacturaVenta flag. Both reference members start as new instances, so a
 * fresh line can be read through them at once. TotalCosto, PorcentajeIVA, IVAUnitario and the
 * other quantity fields remain plain decimals. Values are only stored; nothing here compares
 * Cantidad with the stock figures.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleVentaEdicion
    {
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        /// <summary>
        /// Created with the instance so reads through DatoAdicionalDetalleVenta do not fail on a
        /// new line; assigning null to the property removes that guarantee.
        /// </summary>
        private DatoAdicionalDetalleVenta _DatoAdicionalDetalleVenta = new DatoAdicionalDetalleVenta();
        public DatoAdicionalDetalleVenta DatoAdicionalDetalleVenta
        {
            get { return _DatoAdicionalDetalleVenta; }
            set { _DatoAdicionalDetalleVenta = value; }
        }

        public int DetalleVentaId { get; set; }
        public int VentaId { get; set; }
        public int ProductoId { get; set; }
        public int CodigoProductoId { get; set; }
        public int PrecioCodigoProductoId { get; set; }
        public int BodegaId { get; set; }        
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public int OrdenProduccionId { get; set; }
        public String NombreUnidadMedida { get; set; }
        public String NombreImpuestoValorAgregado { get; set; }
        public String NombreBodega { get; set; }
        public String Genero { get; set; }
        public String GestionarSeries { get; set; }
        public String GestionarStockGlobal { get; set; }
        public String FacturarSinStock { get; set; }
        public String PermitirFraccionUnidad { get; set; }
        public String PermitirFraccionBulto { get; set; }
        public String Lote { get; set; }
        public decimal UnidadesBulto { get; set; }
        /// <summary>
        /// With lifted operators a null Cantidad makes any product with it null; for example null
        /// times a PrecioUnitario of 3.00 gives null, not 0.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public decimal CantidadCodigoProducto { get; set; }
        public decimal CantidadPrecioCodigoProducto { get; set; }
        public decimal CantidadRemitidas { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public Nullable<decimal> CantidadBultos { get; set; }
        public Nullable<decimal> CostoUnitario { get; set; }
        public decimal TotalCosto { get; set; }
        public Nullable<decimal> PrecioUnitario { get; set; }
        public Nullable<decimal> PrecioNeto { get; set; }
        public Nullable<decimal> PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public Nullable<decimal> Subtotal { get; set; }
        public Nullable<decimal> SubtotalDescuento { get; set; }
        public Nullable<decimal> SubtotalNeto { get; set; }
        public Nullable<decimal> SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public Nullable<decimal> DescuentoUnitario { get; set; }
        public decimal NumeroBultos { get; set; }
        public Nullable<decimal> UnidadesAdicionalesBulto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public decimal CostoUltimaCompra { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public String CostoSeleccionado { get; set; }
        public String TipoDescuento { get; set; }
        public Nullable<decimal> PrecioVenta { get; set; }
        public Nullable<decimal> DescuentoUnitarioPrecioVenta { get; set; }
        public Nullable<decimal> SubtotalPrecioVenta { get; set; }
        public Nullable<decimal> SubtotalDescuentoPrecioVenta { get; set; }
        public DateTime FechaCaducidad { get; set; }
        /// <summary>
        /// StockDisponible and StockDisponibleGlobal hold whatever was set and are not refreshed by
        /// this class.
        /// </summary>
        public decimal StockDisponible { get; set; }
        public decimal StockDisponibleGlobal { get; set; }
        /// <summary>
        /// A string like the other Permitir and Gestionar values, so callers compare text and an
        /// unset one is null.
        /// </summary>
        public String PermitirModificarPrecioFacturaVenta { get; set; }

    }
}
