/*
 * Holds a ZonaVenta with a code, name and notes and a TerceroCliente collection; the constructor
 * starts that collection as an empty HashSet so additions need no null check.
 */
using System.Collections.Generic;
		
namespace Ixmezo.Entidades
{
	public partial class ZonaVenta
	{
	    public ZonaVenta()
	    {
	        this.TerceroCliente = new HashSet<TerceroCliente>();
	    }

		public int ZonaVentaId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
		public string Notas { get; set; }

        public virtual ICollection<TerceroCliente> TerceroCliente { get; set; }
	}
}
