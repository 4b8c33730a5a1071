/*
 * Records one bank book entry on a current account. It holds period, document, third party, state,
 * emission point and user ids, plus dates, number, concept, debit, credit, balance, reconciliation
 * state and cash, cheque and voucher amounts. The constructor starts the links to receivable
 * ledger entries and to cash book detail lines empty. Every amount is set from outside, since no
 * property here adds Debe, Haber or the three payment amounts into Saldo or Monto.
 */
namespace Ixmezo.Entidades
{
    using System;
    using System.Collections.Generic;
    
    public class LibroBanco
    {
        public LibroBanco()
        {
            this.CuentaPorCobrar_LibroDiario = new HashSet<CuentaPorCobrar_LibroDiario>();
            this.LibroBanco_DetalleLibroCaja = new HashSet<LibroBanco_DetalleLibroCaja>();
        }
    
        public int LibroBancoId { get; set; }
        public int PeriodoContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int UsuarioId { get; set; }
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// Numero is an int while NumeroDocumento is text, so a number with leading zeros or
        /// separators keeps its form only in NumeroDocumento.
        /// </summary>
        public int Numero { get; set; }
        public string NumeroDocumento { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public string MontoLetras { get; set; }
        public int Indice { get; set; }
        public decimal Saldo { get; set; }
        /// <summary>
        /// Conciliado defaults to false and FechaConciliado to DateTime.MinValue, so an entry never
        /// reconciled reads false with that minimum date.
        /// </summary>
        public bool Conciliado { get; set; }
        public System.DateTime FechaConciliado { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Monto { get; set; }
        public string Serie { get; set; }
        public decimal MontoEfectivo { get; set; }
        public decimal MontoCheques { get; set; }
        public decimal MontoVouchers { get; set; }
        public string Notas { get; set; }
        public string CiudadCheque { get; set; }

        public virtual CuentaCorriente CuentaCorriente { get; set; }
        public virtual ICollection<CuentaPorCobrar_LibroDiario> CuentaPorCobrar_LibroDiario { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual ICollection<LibroBanco_DetalleLibroCaja> LibroBanco_DetalleLibroCaja { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
