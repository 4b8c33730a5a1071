/*
 * Holds one line of a Proforma as plain settable values, following the DetallePedido layout and
 * adding CodigoProductoId, PrecioCodigoProductoId and their quantity fields. CantidadBultos is
 * nullable while the other numbers are plain decimals. The class computes nothing and ties no unit
 * value to a subtotal or Total; its only reference member, the DetalleSeriesProductos list, starts
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Clases
{
    public class DetalleProforma
    {
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public int DetalleProformaId { get; set; }
        public int ProformaId { get; set; }
        public int ProductoId { get; set; }
        /// <summary>
        /// CodigoProductoId and PrecioCodigoProductoId are ints, so an unset one reads 0 and the
        /// class cannot tell 0 from not set.
        /// </summary>
        public int CodigoProductoId { get; set; }
        public int PrecioCodigoProductoId { get; set; }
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
        public decimal Cantidad { get; set; }
        public decimal CantidadRemitidas { get; set; }
        public decimal CantidadDevueltas { get; set; }
        /// <summary>
        /// The one Nullable&lt;decimal&gt; in this class; reading .Value while HasValue is false
        /// throws InvalidOperationException, so check first or use GetValueOrDefault.
        /// </summary>
        public Nullable<decimal> CantidadBultos { get; set; }
        public decimal CantidadCodigoProducto { get; set; }
        public decimal CantidadPrecioCodigoProducto { get; set; }        
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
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
        /// <summary>
        /// The PrecioVenta fields form a second price set stored next to PrecioUnitario and its
        /// subtotals; nothing here links the two sets.
        /// </summary>
        public decimal PrecioVenta { get; set; }
        public decimal DescuentoUnitarioPrecioVenta { get; set; }
        public decimal SubtotalPrecioVenta { get; set; }
        public decimal SubtotalDescuentoPrecioVenta { get; set; }
    }
}
