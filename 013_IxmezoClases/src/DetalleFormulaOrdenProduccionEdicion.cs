/*
 * Mirrors DetalleFormulaOrdenProduccion member for member, except that Cantidad, Porcentaje, Total
 * and Indice are nullable and start null. CantidadAcumulada stays a plain decimal.
 */
namespace Ixmezo.Clases
{
	public class DetalleFormulaOrdenProduccionEdicion
	{
		public int DetalleFormulaOrdenProduccionId { get; set; }
		public int FormulaOrdenProduccionId { get; set; }
		public int ProductoId { get; set; }
		public string CodigoProducto { get; set; }
		public string NombreProducto { get; set; }
		public string NombreClaseProducto { get; set; }
		public string NombreUnidadMedida { get; set; }
		/// <summary>
		/// Copying into the non-nullable class needs a default such as Cantidad ?? 0, because
		/// .Value throws when the value is null.
		/// </summary>
		public decimal? Cantidad { get; set; }
		public decimal CantidadAcumulada { get; set; }
		public decimal? Porcentaje { get; set; }
		public decimal? Total { get; set; }
		public decimal? Indice { get; set; }
		public bool Seleccionado { get; set; }
		public int OtrosEgresosId { get; set; }
	}
}
