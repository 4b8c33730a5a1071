		
/*
 * Joins a Venta to a TurnoVenta by IDs, plus the integer Venta_TurnoVenta1.
 */
namespace Ixmezo.Entidades
{
	public partial class Venta_TurnoVenta
	{
		public int Venta_TurnoVenta1 { get; set; }
		public int VentaId { get; set; }
		public int TurnoVentaId { get; set; }
	}
}
