/*
 * Holds one product row with decimal quantities, percentage, total and index plus a selection
 * flag. Unlike DetalleFormulaOrdenProduccionEdicion, its Cantidad, Porcentaje, Total and Indice
 * are non-nullable and default to zero.
 */
namespace Ixmezo.Clases
{
	public class DetalleFormulaOrdenProduccion
	{
		public int DetalleFormulaOrdenProduccionId { get; set; }
		public int FormulaOrdenProduccionId { get; set; }
		public int ProductoId { get; set; }
		public string CodigoProducto { get; set; }
		public string NombreProducto { get; set; }
		public string NombreClaseProducto { get; set; }
		public string NombreUnidadMedida { get; set; }
		public decimal Cantidad { get; set; }
		public decimal CantidadAcumulada { get; set; }
		public decimal Porcentaje { get; set; }
		public decimal Total { get; set; }
		public decimal Indice { get; set; }
		public bool Seleccionado { get; set; }
		public int OtrosEgresosId { get; set; }
	}
}
