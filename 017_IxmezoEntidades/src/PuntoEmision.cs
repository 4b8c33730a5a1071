/*
 * Models a PuntoEmision record that belongs to an Establecimiento and has a Bodega, a CajaId,
 * codes, names and text flags for electronic vouchers and liquidation. It is the parent of
 * eighteen collections: receivables, payables, sales, purchases, retentions, credit and debit
 * notes, ledgers, audit records and the PuntoVenta rows under it. Its constructor gives each of
 * them an empty set.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class PuntoEmision
    {
        public PuntoEmision()
        {
            this.CuentaPorCobrar = new HashSet<CuentaPorCobrar>();
            this.CuentaPorPagar = new HashSet<CuentaPorPagar>();
            this.Inventario = new HashSet<Inventario>();
            this.LibroDiario = new HashSet<LibroDiario>();
            this.NumeracionDocumento = new HashSet<NumeracionDocumento>();
            this.OrdenCompra = new HashSet<OrdenCompra>();
            this.OtrosEgresos = new HashSet<OtrosEgresos>();
            this.OtrosIngresos = new HashSet<OtrosIngresos>();
            this.Pedido = new HashSet<Pedido>();
            this.Proforma = new HashSet<Proforma>();
            this.RetencionImpuesto = new HashSet<RetencionImpuesto>();
            this.Venta = new HashSet<Venta>();
            // NotaCredito and NotaDebito hold NotaCreditoVenta and NotaDebitoVenta items, and
            // leaving out this changes nothing.
            NotaCredito = new HashSet<NotaCreditoVenta>();
            NotaDebito = new HashSet<NotaDebitoVenta>();
            this.LibroBanco = new HashSet<LibroBanco>();
            this.Compra = new HashSet<Compra>();
            this.AuditoriaDocumento = new HashSet<AuditoriaDocumento>();
            this.PuntoVenta = new HashSet<PuntoVenta>();
        }
    
        public int PuntoEmisionId { get; set; }
        public int EstablecimientoId { get; set; }
        public int BodegaId { get; set; }
        /// <summary>
        /// CajaId has no reference property here, while BodegaId and EstablecimientoId do.
        /// </summary>
        public int CajaId { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// Numero is a string here, whereas Proforma and RetencionImpuesto keep an int Numero, so
        /// compare it as text.
        /// </summary>
        public string Numero { get; set; }
        public string Nombre { get; set; }
        public string Alias { get; set; }
        /// <summary>
        /// ComprobantesElectronicos and LiquidacionElectronica are string flags, and this class
        /// does not restrict their values.
        /// </summary>
        public string ComprobantesElectronicos { get; set; }
        public string LiquidacionElectronica { get; set; }
        public string Ubicacion { get; set; }
        public string Notas { get; set; }
        public virtual Bodega Bodega { get; set; }
        /// <summary>
        /// Setters are public, so a caller can replace any set with null after construction. The
        /// empty-set guarantee holds only for a freshly built instance.
        /// </summary>
        public virtual ICollection<CuentaPorCobrar> CuentaPorCobrar { get; set; }
        public virtual ICollection<CuentaPorPagar> CuentaPorPagar { get; set; }
        public virtual ICollection<Inventario> Inventario { get; set; }
        public virtual ICollection<LibroDiario> LibroDiario { get; set; }
        public virtual ICollection<NumeracionDocumento> NumeracionDocumento { get; set; }
        public virtual ICollection<OrdenCompra> OrdenCompra { get; set; }
        public virtual ICollection<OtrosEgresos> OtrosEgresos { get; set; }
        public virtual ICollection<OtrosIngresos> OtrosIngresos { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
        public virtual ICollection<Proforma> Proforma { get; set; }
        public virtual ICollection<RetencionImpuesto> RetencionImpuesto { get; set; }
        public virtual ICollection<Venta> Venta { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        public virtual ICollection<NotaCreditoVenta> NotaCredito { get; set; }
        public virtual ICollection<NotaDebitoVenta> NotaDebito { get; set; }
        public virtual ICollection<LibroBanco> LibroBanco { get; set; }
        public virtual ICollection<Compra> Compra { get; set; }
        public virtual ICollection<AuditoriaDocumento> AuditoriaDocumento { get; set; }
        public virtual ICollection<PuntoVenta> PuntoVenta { get; set; }
    }
}
