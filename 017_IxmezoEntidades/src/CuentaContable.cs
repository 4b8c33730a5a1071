/*
 * Describes one ledger account: its code, name, level and type, a running balance with the amount
 * and date of its last transaction, several flags held as strings, and a parent account id. It
 * also exposes nine collections of the records that point at this account, from retention concepts
 * and payment methods to journal and cash-book detail lines. The class is marked serializable. Its
 * constructor fills every collection with an empty set, so a new account can take related records
 * without a null check.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    [Serializable]
    public class CuentaContable
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so adding the same instance twice keeps only
        /// one copy.
        /// </summary>
        public CuentaContable()
        {
            this.ConceptoRetencionImpuestoRenta = new HashSet<ConceptoRetencionImpuestoRenta>();
            this.PorcentajeRetencionIVA = new HashSet<ConceptoRetencionIVA>();
            this.DetalleLibroCaja = new HashSet<DetalleLibroCaja>();
            this.DetalleLibroDiario = new HashSet<DetalleLibroDiario>();
            // This set holds the same DetalleLibroCaja type as DetalleLibroCaja above but is a
            // separate collection, so the two are filled and read independently.
            this.DetalleMetodoPagoLibroCaja = new HashSet<DetalleLibroCaja>();
            this.MetodoPago = new HashSet<MetodoPago>();
            this.MotivoMovimientoCaja = new HashSet<MotivoMovimientoCaja>();
            this.TarjetaCredito = new HashSet<TarjetaCredito>();
            this.Tercero_CuentaContable = new HashSet<Tercero_CuentaContable>();
        }
    
        public int CuentaContableId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int Nivel { get; set; }
        public string Tipo { get; set; }
        public decimal Balance { get; set; }
        public System.DateTime FechaUltimaTransaccion { get; set; }
        public decimal MontoUltimaTransaccion { get; set; }
        public string Genero { get; set; }
        public string Naturaleza { get; set; }
        public string Tercero { get; set; }
        public string Producto { get; set; }
        public string CuentaCorriente { get; set; }
        public string Auxiliar { get; set; }
        public string CentroCosto { get; set; }
        /// <summary>
        /// This is a non-nullable int, so an account with no parent still stores a number here, and
        /// no navigation property to the parent is declared.
        /// </summary>
        public int CuentaContablePadreId { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string Bloqueada { get; set; }



        public virtual ICollection<ConceptoRetencionImpuestoRenta> ConceptoRetencionImpuestoRenta { get; set; }
        public virtual ICollection<ConceptoRetencionIVA> PorcentajeRetencionIVA { get; set; }
        public virtual ICollection<DetalleLibroCaja> DetalleLibroCaja { get; set; }
        public virtual ICollection<DetalleLibroDiario> DetalleLibroDiario { get; set; }
        public virtual ICollection<DetalleLibroCaja> DetalleMetodoPagoLibroCaja { get; set; }
        public virtual ICollection<MetodoPago> MetodoPago { get; set; }
        public virtual ICollection<MotivoMovimientoCaja> MotivoMovimientoCaja { get; set; }
        public virtual ICollection<TarjetaCredito> TarjetaCredito { get; set; }
        public virtual ICollection<Tercero_CuentaContable> Tercero_CuentaContable { get; set; }
    }
}
