/*
 * Holds one material line with document, third-party and product identifiers, quantities, unit
 * prices, discounts and totals, and no logic. Every amount is stored as assigned.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleMaterialesOrdenProduccion
	{
		public int DetalleOtrosEgresosId { get; set; }
		public int DetalleCompraId { get; set; }
		public int OtrosEgresosId { get; set; }
		public int CompraId { get; set; }
		public int VentaId { get; set; }
		public DateTime FechaEmision { get; set; }
		public string SerieNumero { get; set; }
		public string SerieNumeroReferencia { get; set; }
		public int Numero { get; set; }
		public int ProductoId { get; set; }
		public string IdentificacionTercero { get; set; }
		public string CodigoTercero { get; set; }
		public string NombreTercero { get; set; }
		public string NombreDocumento { get; set; }
		public string CodigoProducto { get; set; }
		public string NombreProducto { get; set; }
		/// <summary>
		/// GestionarSeries and GestionarStockGlobal are strings, not bools, so any test on them
		/// compares text.
		/// </summary>
		public string GestionarSeries { get; set; }
		public string GestionarStockGlobal { get; set; }
		public int UnidadMedidaId { get; set; }
		public string NombreUnidadMedida { get; set; }
		public string Lote { get; set; }
		public decimal Cantidad { get; set; }
		public decimal CantidadOptima { get; set; }
		public decimal CostoUnitario { get; set; }
		public decimal PrecioUnitario { get; set; }
		/// <summary>
		/// Nothing here derives DescuentoUnitario from PorcentajeDescuento or Subtotal from
		/// Cantidad and price. Each figure keeps what the caller sets.
		/// </summary>
		public decimal PorcentajeDescuento { get; set; }
		public decimal DescuentoUnitario { get; set; }
		public decimal SubtotalDescuento { get; set; }
		public decimal Subtotal { get; set; }
		public decimal Total { get; set; }
		/// <summary>
		/// The four underscore-prefixed decimals repeat CostoUnitario, PrecioUnitario, Subtotal and
		/// Total as separate values, so changing one side leaves the other unchanged.
		/// </summary>
		public decimal _CostoUnitario { get; set; }
		public decimal _PrecioUnitario { get; set; }
		public decimal _Subtotal { get; set; }
		public decimal _Total { get; set; }
		public bool Seleccionado { get; set; }
	}
}
