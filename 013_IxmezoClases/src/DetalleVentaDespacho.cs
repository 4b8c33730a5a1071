/*
 * Holds one sale line used in despachos; both DetalleDespacho and _VentaDespacho keep lists of it,
 * and each line owns a list of DetalleRemisionPorOrdenProduccion entries.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleVentaDespacho
    {
        public Int32 DetalleVentaId { get; set; }
        public Int32 VentaId { get; set; }
        public Int32 BodegaId { get; set; }
        public Int32 ProductoId { get; set; }
        public Int32 CodigoProductoId { get; set; }
        public Int32 PrecioCodigoProductoId { get; set; }
        public Int32 OrdenProduccionId { get; set; }
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
        public String NombreBodega { get; set; }
        public Int32 UnidadMedidaId { get; set; }
        public Int32 ImpuestoValorAgregadoId { get; set; }
        public String NombreUnidadMedida { get; set; }
        public String NombreImpuestoValorAgregado { get; set; }
        /// <summary>
        /// Genero and the five Gestionar/Facturar/Permitir settings are strings, not booleans, so
        /// their accepted values are whatever the filling code uses.
        /// </summary>
        public String Genero { get; set; }
        public String GestionarSeries { get; set; }
        public String GestionarStockGlobal { get; set; }
        public String FacturarSinStock { get; set; }
        public String PermitirFraccionUnidad { get; set; }
        public String PermitirFraccionBulto { get; set; }
        /// <summary>
        /// UnidadesBulto, CantidadBultos, NumeroBultos and UnidadesAdicionalesBulto are separate
        /// decimals, and the class never converts units to bultos or back.
        /// </summary>
        public Decimal UnidadesBulto { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal CantidadRemitidas { get; set; }
        public Decimal CantidadDevueltas { get; set; }
        public Decimal CantidadCodigoProducto { get; set; }
        public Decimal CantidadPrecioCodigoProducto { get; set; }
        public Decimal CantidadBultos { get; set; }
        /// <summary>
        /// All the cost, price, discount, IVA and subtotal values are independent decimals, so
        /// setting PrecioUnitario or Cantidad does not update Subtotal, SubtotalIVA or Total.
        /// </summary>
        public Decimal CostoUnitario { get; set; }
        public Decimal PrecioUnitario { get; set; }
        public Decimal TotalCosto { get; set; }
        public Decimal PrecioNeto { get; set; }
        public Decimal PorcentajeDescuento { get; set; }
        public Decimal PorcentajeIVA { get; set; }
        public Decimal Subtotal { get; set; }
        public Decimal SubtotalDescuento { get; set; }
        public Decimal SubtotalNeto { get; set; }
        public Decimal SubtotalIVA { get; set; }
        public Decimal IVAUnitario { get; set; }
        public Decimal DescuentoUnitario { get; set; }
        public Decimal NumeroBultos { get; set; }
        public Decimal UnidadesAdicionalesBulto { get; set; }
        public Decimal Total { get; set; }
        public Decimal CostoUltimaCompra { get; set; }
        /// <summary>
        /// Seleccionado and InputDescuento start false.
        /// </summary>
        public Boolean Seleccionado { get; set; }
        public Boolean InputDescuento { get; set; }
        /// <summary>
        /// CostoSeleccionado and TipoDescuento are strings, so the choice they record is not
        /// limited to a fixed set here.
        /// </summary>
        public String CostoSeleccionado { get; set; }
        public String TipoDescuento { get; set; }
        public String Lote { get; set; }
        /// <summary>
        /// The PrecioVenta group is stored apart from PrecioUnitario and its discounts, and nothing
        /// here links the two groups.
        /// </summary>
        public Decimal PrecioVenta { get; set; }
        public Decimal DescuentoUnitarioPrecioVenta { get; set; }
        public Decimal SubtotalPrecioVenta { get; set; }
        public Decimal SubtotalDescuentoPrecioVenta { get; set; }
        /// <summary>
        /// FechaCaducidad defaults to DateTime.MinValue when no date has been set.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }

        /// <summary>
        /// A public field that starts as an empty list, so entries can be added at once, though any
        /// code may replace it.
        /// </summary>
        public List<DetalleRemisionPorOrdenProduccion> DetalleRemisionPorOrdenProduccion = new List<DetalleRemisionPorOrdenProduccion>();             
    }
}
