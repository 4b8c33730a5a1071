/*
 * Represents one receivable: its document series and number, the Tercero, the issue and due dates,
 * the original Monto and outstanding Saldo, payment counters and late-interest figures. Around it
 * sit collections linking it to sales, credit and debit notes, journal entries, payments and
 * collectors. Every figure is a separately settable property, and nothing in the class keeps
 * Saldo, PagosAcumulados, NumeroPagos and Total consistent. Code that records a payment has to
 * update these fields together.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class CuentaPorCobrar
    {
        /// <summary>
        /// Eight collection properties get an empty HashSet here. PagoCuentaPorCobrar1 is not
        /// assigned, so it stays null until it is set.
        /// </summary>
        public CuentaPorCobrar()
        {
            // The property is named DetalleCuentaPorCobrar but holds
            // DetalleMetodoPagoCuentaPorCobrar rows, whose CuentaPorCobrarId refers back to this
            // record.
            DetalleCuentaPorCobrar = new HashSet<DetalleMetodoPagoCuentaPorCobrar>();
            this.CuentaPorCobrar_LibroDiario = new HashSet<CuentaPorCobrar_LibroDiario>();
            this.CuentaPorCobrar_NotaCredito = new HashSet<CuentaPorCobrar_NotaCreditoVenta>();
            this.CuentaPorCobrar_NotaDebito = new HashSet<CuentaPorCobrar_NotaDebitoVenta>();
            this.CuentaPorCobrar_Venta = new HashSet<CuentaPorCobrar_Venta>();
            this.LibroDiario_CuentaPorCobrar = new HashSet<LibroDiario_CuentaPorCobrar>();
            this.PagoCuentaPorCobrar = new HashSet<PagoCuentaPorCobrar>();
            this.Recaudador_CuentaPorCobrar = new HashSet<Recaudador_CuentaPorCobrar>();
        }
    
        public int CuentaPorCobrarId { get; set; }
        public int ProcesoId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int UsuarioId { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public string Referencia { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        public decimal MontoUltimoPago { get; set; }
        public System.DateTime FechaUltimoPago { get; set; }
        public decimal PagosAcumuladosInteresMora { get; set; }
        public int NumeroPagos { get; set; }
        /// <summary>
        /// This value is stored, not derived from FechaVencimiento, so it keeps whatever was last
        /// written until code updates it.
        /// </summary>
        public int DiasVencimiento { get; set; }
        public int NumeroUltimoPago { get; set; }
        /// <summary>
        /// An int rather than a bool, and its allowed values are not fixed here.
        /// </summary>
        public int Seleccionado { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Notas { get; set; }
        public decimal PorcentajeInteresMora { get; set; }
        /// <summary>
        /// Stored next to PorcentajeInteresMora rather than computed from it, so changing the
        /// percentage does not change this value.
        /// </summary>
        public decimal ValorInteresMora { get; set; }
        public decimal Total { get; set; }
        public decimal PagosAcumulados { get; set; }
        public int PuntoEmisionId { get; set; }
        public string Concepto { get; set; }
    
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual ICollection<DetalleMetodoPagoCuentaPorCobrar> DetalleCuentaPorCobrar { get; set; }
        public virtual ICollection<CuentaPorCobrar_LibroDiario> CuentaPorCobrar_LibroDiario { get; set; }
        public virtual ICollection<CuentaPorCobrar_NotaCreditoVenta> CuentaPorCobrar_NotaCredito { get; set; }
        public virtual ICollection<CuentaPorCobrar_NotaDebitoVenta> CuentaPorCobrar_NotaDebito { get; set; }
        public virtual Proceso Proceso { get; set; }
        public virtual ICollection<CuentaPorCobrar_Venta> CuentaPorCobrar_Venta { get; set; }
        public virtual ICollection<LibroDiario_CuentaPorCobrar> LibroDiario_CuentaPorCobrar { get; set; }
        public virtual ICollection<PagoCuentaPorCobrar> PagoCuentaPorCobrar { get; set; }
        public virtual ICollection<PagoCuentaPorCobrar> PagoCuentaPorCobrar1 { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<Recaudador_CuentaPorCobrar> Recaudador_CuentaPorCobrar { get; set; }
    }
}
