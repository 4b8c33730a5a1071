/*
 * Names a document state by id, code and name, and keeps collections of the records in that state,
 * such as receivables, payables, sales, purchases, ledger and bank entries. The constructor starts
 * all fourteen collections empty. The nested EstadosDocumentos enum gives the state ids as named
 * members, so code can compare EstadoDocumentoId with a member cast to int.
 */
namespace Ixmezo.Entidades
{
    using System.Collections.Generic;
    
    public class EstadoDocumento
    {
        public EstadoDocumento()
        {
            this.CuentaPorCobrar = new HashSet<CuentaPorCobrar>();
            this.CuentaPorPagar = new HashSet<CuentaPorPagar>();
            this.LibroCaja = new HashSet<LibroCaja>();
            this.OtrosEgresos = new HashSet<OtrosEgresos>();
            this.OtrosIngresos = new HashSet<OtrosIngresos>();
            this.Pedido = new HashSet<Pedido>();
            this.LibroDiario = new HashSet<LibroDiario>();
            this.RetencionImpuesto = new HashSet<RetencionImpuesto>();
            this.Venta = new HashSet<Venta>();
            this.NotaCredito = new HashSet<NotaCreditoVenta>();
            this.NotaDebito = new HashSet<NotaDebitoVenta>();
            this.LibroBanco = new HashSet<LibroBanco>();
            this.Compra = new HashSet<Compra>();
            this.AuditoriaDocumento = new HashSet<AuditoriaDocumento>();
        }
    
        public int EstadoDocumentoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    
        public virtual ICollection<CuentaPorCobrar> CuentaPorCobrar { get; set; }
        public virtual ICollection<CuentaPorPagar> CuentaPorPagar { get; set; }
        public virtual ICollection<LibroCaja> LibroCaja { get; set; }
        public virtual ICollection<OtrosEgresos> OtrosEgresos { get; set; }
        public virtual ICollection<OtrosIngresos> OtrosIngresos { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
        public virtual ICollection<LibroDiario> LibroDiario { get; set; }
        public virtual ICollection<RetencionImpuesto> RetencionImpuesto { get; set; }
        public virtual ICollection<Venta> Venta { get; set; }
        public virtual ICollection<NotaCreditoVenta> NotaCredito { get; set; }
        public virtual ICollection<NotaDebitoVenta> NotaDebito { get; set; }
        public virtual ICollection<LibroBanco> LibroBanco { get; set; }
        public virtual ICollection<Compra> Compra { get; set; }
        public virtual ICollection<AuditoriaDocumento> AuditoriaDocumento { get; set; }

        /// <summary>
        /// States of the retention vouchers form, by the ids of Constantes.ESTADO_DOCUMENTO.
        /// </summary>
        public enum EstadosDocumentos
        {
            /// <summary>
            /// The members carry explicit, non-consecutive values, so they are ids and not
            /// positions: Anulado is 3 while Aprobado is 14. Casting an int not listed here, such
            /// as 16, still gives an EstadosDocumentos value, but it matches no member.
            /// </summary>
            Anulado = 3,
            Aprobado = 14,
            Pendiente = 15,
            Cerrado = 18,
            Pagado = 25,
            /// <summary>
            /// From Asumido at 30 to Solicitado at 42 the ids run without gaps, in alphabetical
            /// order of the names. C# accepts two members with the same value, so a reused id would
            /// make both members compare equal.
            /// </summary>
            Asumido = 30,
            Atendido = 31,
            Cancelado = 32,
            Cobrado = 33,
            EnEmision = 34,
            EnProceso = 35,
            Entregado = 36,
            Negado = 37,
            Observado = 38,
            ParaElPago = 39,
            PorEntregar = 40,
            Rechazado = 41,
            Solicitado = 42,
        }
    }
}
