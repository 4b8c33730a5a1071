/*
 * Holds a Proforma line in editable form, with the DetalleProforma members but with Cantidad, the
 * unit prices, discount, subtotals, Total and the PrecioVenta set as Nullable<decimal>.
 * PorcentajeIVA, IVAUnitario, UnidadesBulto, NumeroBultos, the remitted and returned quantities
 * and the two CodigoProducto quantities stay plain decimals. Copying to DetalleProforma therefore
 * needs each nullable value resolved to a decimal, for instance GetValueOrDefault() turning null
 * into 0.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Clases
{
    public class DetalleProformaEdicion
    {
        /// <summary>
        /// The setter stores the given list reference without copying it, so later changes the
        /// caller makes to that list show through this property.
        /// </summary>
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public int CodigoProductoId { get; set; }
        public int PrecioCodigoProductoId { get; set; }
        public int DetalleProformaId { get; set; }
        public int ProformaId { get; set; }
        public int ProductoId { get; set; }
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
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
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> CantidadBultos { get; set; }
        public decimal CantidadRemitidas { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public decimal CantidadCodigoProducto { get; set; }
        public decimal CantidadPrecioCodigoProducto { get; set; }
        public Nullable<decimal> CostoUnitario { get; set; }
        public Nullable<decimal> PrecioUnitario { get; set; }
        public Nullable<decimal> PrecioNeto { get; set; }
        public Nullable<decimal> PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        /// <summary>
        /// Subtotal, SubtotalNeto and Total are independent nullable values; one can be null while
        /// another holds a number, since no member derives one from another.
        /// </summary>
        public Nullable<decimal> Subtotal { get; set; }
        public Nullable<decimal> SubtotalDescuento { get; set; }
        public Nullable<decimal> SubtotalNeto { get; set; }
        public Nullable<decimal> SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public Nullable<decimal> DescuentoUnitario { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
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
    }
}
