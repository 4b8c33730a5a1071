/*
 * Holds one product row whose Cantidad, PrecioUnitario and Total are stored decimals. Total is not
 * computed from the other two here.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleGasto
	{
		public int DetalleGastoId { get; set; }
		public int GastoId { get; set; }
		public int ProductoId { get; set; }
		public string CodigoProducto { get; set; }
		public string NombreProducto { get; set; }
		public decimal Cantidad { get; set; }
		public decimal PrecioUnitario { get; set; }
		public decimal Total { get; set; }
		public bool Seleccionado { get; set; } 
	}
}
