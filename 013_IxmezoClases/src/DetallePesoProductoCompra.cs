/*
 * Wraps a single decimal PesoBruto that defaults to zero when unset.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetallePesoProductoCompra
	{
		public decimal PesoBruto { get; set; }
	}
}
