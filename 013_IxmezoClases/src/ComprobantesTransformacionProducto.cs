/*
 * Holds one row of ids, dates, document labels and cost figures with no methods. All the cost
 * totals and differences are plain stored decimals.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class ComprobantesTransformacionProducto
	{
		public int TransformacionProductoId { get; set; }
		public int OtrosIngresosId { get; set; }
		public int OtrosEgresosId { get; set; }
		public DateTime Fecha { get; set; }
		public DateTime FechaEmision { get; set; }
		public string Serie { get; set; }
		public int Numero { get; set; }
		public string NombreMotivoMovimientoInventario { get; set; }
		public string NombreTercero { get; set; }
		public string SerieNumeroOtrosEgresos { get; set; }
		public string SerieNumeroOtrosIngresos { get; set; }
		public string SerieNumeroVenta { get; set; }
		public decimal DetalleCompraCantidad { get; set; }
		public decimal DetalleCompraTotal { get; set; }
		public decimal TotalCostosOtrosEgresos { get; set; }
		public decimal TotalCostosOtrosIngresos { get; set; }
		public decimal TotalCostosVenta { get; set; }
		/// <summary>
		/// Neither Diferencia field nor Total is derived from the cost totals above. Whoever fills
		/// the row must keep them consistent, or they stay at zero.
		/// </summary>
		public decimal DiferenciaCostoInventario { get; set; }
		public decimal DiferenciaCostoVenta { get; set; }
		public decimal Total { get; set; }
	}
}
