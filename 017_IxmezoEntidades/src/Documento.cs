/*
 * Describes a kind of document by module, name, code, format, voucher and report text, and gives
 * the integer ids of several document kinds as constants. The constructor fills all sixteen
 * collection properties with empty HashSets. Code working on a new instance can therefore add to
 * CuentaPorCobrar, Venta, Compra and the rest without a null check. Modulo is the only reference
 * property the constructor leaves null.
 */
namespace Ixmezo.Entidades
{
    using System.Collections.Generic;
    
    public class Documento
    {
        /// <summary>
        /// Each HashSet keeps an instance once, so adding the same object twice leaves a single
        /// entry. A setter can still replace any of these collections later.
        /// </summary>
        public Documento()
        {
            this.CuentaPorCobrar = new HashSet<CuentaPorCobrar>();
            this.CuentaPorPagar = new HashSet<CuentaPorPagar>();
            this.DetalleDocumento = new HashSet<DetalleDocumento>();
            this.FormatoDocumento = new HashSet<FormatoDocumento>();
            this.LibroCaja = new HashSet<LibroCaja>();
            this.NumeracionDocumento = new HashSet<NumeracionDocumento>();
            this.NumeracionDocumento_PuntoVenta = new HashSet<NumeracionDocumento_PuntoVenta>();
            this.OrdenCompra = new HashSet<OrdenCompra>();
            this.Pedido = new HashSet<Pedido>();
            this.Proceso = new HashSet<Proceso>();
            this.Inventario = new HashSet<Inventario>();
            this.LibroDiario = new HashSet<LibroDiario>();
            this.Venta = new HashSet<Venta>();
            this.LibroBanco = new HashSet<LibroBanco>();
            this.Compra = new HashSet<Compra>();
            this.AuditoriaDocumento = new HashSet<AuditoriaDocumento>();
        }
    
        /// <summary>
        /// Ids of the documents the forms name through this class: the values of
        /// Constantes.DOCUMENTOS, which this assembly cannot reach. A purchase ticket is the
        /// purchase liquidation.
        /// </summary>
        public const int FACTURA = 1;
        public const int TICKET = 9;
        /// <summary>
        /// Shares the value 9 with TICKET, so both names match the same DocumentoId. A switch over
        /// these constants cannot list both as case labels, since duplicate constant labels do not
        /// compile.
        /// </summary>
        public const int Liquidacion_Compra = 9;
        public const int NOTA_VENTA = 59;
        /// <summary>
        /// Same id as NOTA_VENTA, so comparing DocumentoId against either constant gives the same
        /// result.
        /// </summary>
        public const int Pago_Inventario_Peso_Producto = 59;
        public const int Factura_Venta = 6;
        /// <summary>
        /// Equal to Factura_Venta (6). FACTURA, VentaNotaRestaurante and PesoBascula are the only
        /// constants here without a twin.
        /// </summary>
        public const int VentaFacturaRestaurante = 6;
        public const int VentaNotaRestaurante = 5;
        public const int PesoBascula = 67;

        public int DocumentoId { get; set; }
        public int ModuloId { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public string Formato { get; set; }
        public string Comprobante { get; set; }
        public string Reporte { get; set; }
        /// <summary>
        /// Seleccionado is a plain int, not a bool or a nullable, so an unset instance reads 0.
        /// </summary>
        public int Seleccionado { get; set; }
        public string Tipo { get; set; }
    
        public virtual ICollection<CuentaPorCobrar> CuentaPorCobrar { get; set; }
        public virtual ICollection<CuentaPorPagar> CuentaPorPagar { get; set; }
        public virtual ICollection<DetalleDocumento> DetalleDocumento { get; set; }
        public virtual Modulo Modulo { get; set; }
        public virtual ICollection<FormatoDocumento> FormatoDocumento { get; set; }
        public virtual ICollection<LibroCaja> LibroCaja { get; set; }
        public virtual ICollection<NumeracionDocumento> NumeracionDocumento { get; set; }
        public virtual ICollection<NumeracionDocumento_PuntoVenta> NumeracionDocumento_PuntoVenta { get; set; }
        public virtual ICollection<OrdenCompra> OrdenCompra { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
        public virtual ICollection<Proceso> Proceso { get; set; }
        public virtual ICollection<Inventario> Inventario { get; set; }
        public virtual ICollection<LibroDiario> LibroDiario { get; set; }
        public virtual ICollection<Venta> Venta { get; set; }
        public virtual ICollection<LibroBanco> LibroBanco { get; set; }
        public virtual ICollection<Compra> Compra { get; set; }
        public virtual ICollection<AuditoriaDocumento> AuditoriaDocumento { get; set; }
    }
}
