		
/*
 * Joins one Venta to one Pedido by their IDs, with virtual navigation references to both.
 */
namespace Ixmezo.Entidades
{
	public partial class Venta_Pedido
	{
		public int VentaPedidoId { get; set; }
		public int VentaId { get; set; }
		public int PedidoId { get; set; }

        public virtual Pedido Pedido { get; set; }
        public virtual Venta Venta { get; set; }
	}
}
