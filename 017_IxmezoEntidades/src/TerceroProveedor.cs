/*
 * Holds the supplier-specific data of a third party: payment terms, tax support, supplier type,
 * credit and balance, last transaction and payment, purchase voucher authorization data and a
 * purchase cap. Farms and certifications hang off it in collections that start empty.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TerceroProveedor
    {
        public TerceroProveedor()
        {
            this.Finca = new HashSet<Finca>();
            this.Certificacion = new HashSet<Certificacion>();
        }

        public int TerceroProveedorId { get; set; }
        public int TerceroId { get; set; }
        public int FormaPagoId { get; set; }
        public int CuentaContableId { get; set; }
        public int SustentoTributarioId { get; set; }
        public int TipoProveedorId { get; set; }
        public decimal MaximoCredito { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// Dates are non-nullable, so an unset last transaction or payment date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaUltimaTransaccion { get; set; }
        public decimal MontoUltimaTransaccion { get; set; }
        public string NumeroUltimaTransaccion { get; set; }
        public string ReferenciaUltimaTransaccion { get; set; }
        public System.DateTime FechaUltimoPago { get; set; }
        public decimal MontoUltimoPago { get; set; }
        public string NumeroUltimoPago { get; set; }
        public decimal PorcentajeInteresMora { get; set; }
        public string AutorizacionComprobanteCompra { get; set; }
        public string SerieComprobanteCompra { get; set; }
        public System.DateTime FechaCaducidadComprobanteCompra { get; set; }
        public System.DateTime FechaInicioRimpe { get; set; }
        /// <summary>
        /// ModificarFechaInicioRimpe is stored as a bool beside FechaInicioRimpe, and the class
        /// enforces no tie between the two.
        /// </summary>
        public bool ModificarFechaInicioRimpe { get; set; }
        /// <summary>
        /// The cap, its type and the remaining amount are independent values. With CupoMaximoCompra
        /// at 1000 and purchases of 300, nothing here sets CupoDisponible to 700.
        /// </summary>
        public decimal CupoMaximoCompra { get; set; }
        public string TipoCupoMaximoCompra { get; set; }
        public decimal CupoDisponible { get; set; }
        /// <summary>
        /// "N" marks a supplier who trades the product rather than grows it.
        /// </summary>
        public string Productor { get; set; }

        public virtual FormaPago FormaPago { get; set; }
        public virtual SustentoTributario SustentoTributario { get; set; }
        public virtual TipoProveedor TipoProveedor { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<Finca> Finca { get; set; }
        public virtual ICollection<Certificacion> Certificacion { get; set; }
    }
}
