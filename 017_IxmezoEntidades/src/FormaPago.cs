/*
 * Names a payment method by code and name with a number of days. It lists the purchase orders,
 * orders, proformas, clients, suppliers, sales, credit notes, debit notes and purchases that refer
 * to it, and the constructor starts each collection empty.
 */
namespace Ixmezo.Entidades
{
    using System.Collections.Generic;
    
    public class FormaPago
    {
        public FormaPago()
        {
            this.OrdenCompra = new HashSet<OrdenCompra>();
            this.Pedido = new HashSet<Pedido>();
            this.Proforma = new HashSet<Proforma>();
            this.TerceroCliente = new HashSet<TerceroCliente>();
            this.TerceroProveedor = new HashSet<TerceroProveedor>();
            this.Venta = new HashSet<Venta>();
            this.NotaCredito = new HashSet<NotaCreditoVenta>();
            this.NotaDebito = new HashSet<NotaDebitoVenta>();
            this.Compra = new HashSet<Compra>();
        }
    
        public int FormaPagoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Dias is a plain int with no range check here, so 0 is both the default and a valid
        /// value. A caller cannot tell an unset count from one set to 0.
        /// </summary>
        public int Dias { get; set; }
    
        public virtual ICollection<OrdenCompra> OrdenCompra { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
        public virtual ICollection<Proforma> Proforma { get; set; }
        public virtual ICollection<TerceroCliente> TerceroCliente { get; set; }
        public virtual ICollection<TerceroProveedor> TerceroProveedor { get; set; }
        public virtual ICollection<Venta> Venta { get; set; }
        public virtual ICollection<NotaCreditoVenta> NotaCredito { get; set; }
        public virtual ICollection<NotaDebitoVenta> NotaDebito { get; set; }
        public virtual ICollection<Compra> Compra { get; set; }
    }
}
