/*
 * Represents a ListaVenta by code, name and Orden. It collects the Pedido, Proforma, Venta,
 * NotaCreditoVenta, NotaDebitoVenta, TerceroCliente, PrecioProducto and PrecioServicio records
 * that refer to it. The constructor starts each of these collections as an empty HashSet.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class ListaVenta
    {
        public ListaVenta()
        {
            this.Pedido = new HashSet<Pedido>();
            this.Proforma = new HashSet<Proforma>();
            this.TerceroCliente = new HashSet<TerceroCliente>();
            this.Venta = new HashSet<Venta>();
            this.PrecioProducto = new HashSet<PrecioProducto>();
            // The property named NotaCredito holds NotaCreditoVenta objects, and NotaDebito holds
            // NotaDebitoVenta objects. The property names differ from the type names.
            this.NotaCredito = new HashSet<NotaCreditoVenta>();
            this.NotaDebito = new HashSet<NotaDebitoVenta>();
            this.PrecioServicio = new HashSet<PrecioServicio>();
        }
        public int ListaVentaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
        public virtual ICollection<Proforma> Proforma { get; set; }
        public virtual ICollection<TerceroCliente> TerceroCliente { get; set; }
        public virtual ICollection<Venta> Venta { get; set; }
        public virtual ICollection<PrecioProducto> PrecioProducto { get; set; }
        public virtual ICollection<NotaCreditoVenta> NotaCredito { get; set; }
        public virtual ICollection<NotaDebitoVenta> NotaDebito { get; set; }
        public virtual ICollection<PrecioServicio> PrecioServicio { get; set; }
    }
}
