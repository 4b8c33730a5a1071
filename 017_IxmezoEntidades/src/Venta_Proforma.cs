		
/*
 * Joins one Venta to one Proforma by their IDs, with virtual navigation references to both sides.
 */
namespace Ixmezo.Entidades
{
	public partial class Venta_Proforma
	{
		public int Venta_ProformaId { get; set; }
		public int VentaId { get; set; }
		public int ProformaId { get; set; }

        public virtual Proforma Proforma { get; set; }
        public virtual Venta Venta { get; set; }
	}
}
