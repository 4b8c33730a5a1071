/*
 * Holds one detail row of document, product, quantity and money values as auto-properties only. No
 * member computes, validates or links another, so every total and unit value is whatever the
 * caller assigns.
 */
using System;

namespace Ixmezo.Reportes.Clases {
    public class DetalleMaterialesOrdenProduccion {
        public Int32 DetalleOtrosEgresosId { get; set; }
        public Int32 DetalleCompraId { get; set; }
        public Int32 OtrosEgresosId { get; set; }
        public Int32 CompraId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string SerieNumero { get; set; }
        public Int32 Numero { get; set; }
        public Int32 ProductoId { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreDocumento { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        /// <summary>
        /// These two flags are strings rather than bool, so their text is kept exactly as assigned.
        /// </summary>
        public string GestionarSeries { get; set; }
        public string GestionarStockGlobal { get; set; }
        public Int32 UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadOptima { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// The underscore-prefixed cost, price, subtotal and total are separate stored values, and
        /// nothing here keeps them in step with the unprefixed members.
        /// </summary>
        public decimal _CostoUnitario { get; set; }
        public decimal _PrecioUnitario { get; set; }
        public decimal _Subtotal { get; set; }
        public decimal _Total { get; set; }
        public bool Seleccionado { get; set; }
    }
}
