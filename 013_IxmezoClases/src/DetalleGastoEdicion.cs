/*
 * Mirrors DetalleGasto, but with nullable Cantidad, PrecioUnitario and Total and an added Producto
 * object.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleGastoEdicion
	{
		public DetalleGastoEdicion()
		{
			// Creating an empty Producto makes the property non-null right after construction.
			// ProductoId, CodigoProducto and NombreProducto are separate values and are not synced
			// with it.
			Producto = new Producto();
		}
		public Producto Producto { get; set; }
		public int DetalleGastoId { get; set; }
		public int GastoId { get; set; }
		public int ProductoId { get; set; }
		public string CodigoProducto { get; set; }
		public string NombreProducto { get; set; }
		public decimal? Cantidad { get; set; }
		public decimal? PrecioUnitario { get; set; }
		public decimal? Total { get; set; }
		public bool Seleccionado { get; set; } 
	}
}
