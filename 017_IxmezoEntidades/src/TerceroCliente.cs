/*
 * Holds the customer-specific data of a third party: price list, payment terms, sales zone,
 * seller, credit limit, balance and figures on the last transaction and payment. Delivery data
 * rows hang off it in a collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TerceroCliente
    {
        public TerceroCliente()
        {
            this.DatoEntregaTerceroCliente = new HashSet<DatoEntregaTerceroCliente>();
        }

        public int TerceroClienteId { get; set; }
        public int TerceroId { get; set; }
        public int ListaVentaId { get; set; }
        public int FormaPagoId { get; set; }
        public int CuentaContableId { get; set; }
        public int ZonaVentaId { get; set; }
        public int VendedorId { get; set; }
        public decimal MaximoCredito { get; set; }
        public decimal Balance { get; set; }
        public System.DateTime FechaUltimaTransaccion { get; set; }
        public decimal MontoUltimaTransaccion { get; set; }
        /// <summary>
        /// Types differ between fields: the last transaction number is a nullable int and the last
        /// payment number a plain int, while TerceroProveedor keeps both as strings, so copying
        /// between the two needs conversion.
        /// </summary>
        public Nullable<int> NumeroUltimaTransaccion { get; set; }
        public string ReferenciaUltimaTransaccion { get; set; }
        public System.DateTime FechaUltimoPago { get; set; }
        public decimal MontoUltimoPago { get; set; }
        public int NumeroultimoPago { get; set; }

        public virtual FormaPago FormaPago { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual ZonaVenta ZonaVenta { get; set; }
        /// <summary>
        /// There are two separate Tercero references, Tercero and Tercero1, and nothing in this
        /// class binds either one to TerceroId or VendedorId.
        /// </summary>
        public virtual Tercero Tercero { get; set; }
        public virtual Tercero Tercero1 { get; set; }
        public virtual ICollection<DatoEntregaTerceroCliente> DatoEntregaTerceroCliente { get; set; }
        public string TipoDescuento { get; set; }
        public decimal PorcentajeInteresMora { get; set; }
    }
}
