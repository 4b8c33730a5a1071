/*
 * A flat record that joins four groups of values on one type: the receivable payment header, the
 * third party's contact data, one payment-method detail line, and one paid document. A header with
 * several detail lines or paid documents therefore needs one instance per combination, with the
 * header values repeated in each. No member is computed or validated. Ids default to zero and
 * dates to DateTime.MinValue when unset.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorCobrar
{
    public class ComprobanteCuentaPorCobrarPago
    {
        public int CuentaPorCobrarId { get; set; }
        public int TerceroId { get; set; }
        public int PuntoEmisionId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public decimal Monto { get; set; }
        public string Notas { get; set; }

        /// <summary>
        /// Third-party contact fields, all strings that stay null unless assigned.
        /// </summary>
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string DireccionTercero { get; set; }
        public string CiudadTercero { get; set; }
        public string TelefonosTercero { get; set; }
        public string EmailTercero { get; set; }

        /// <summary>
        /// Payment-method detail line. Its ids, dates and MontoDetalle are separate from the
        /// header's FechaEmision and Monto, and nothing checks that the detail amounts add up to
        /// Monto.
        /// </summary>
        public int DetalleMetodoPagoCuentaPorCobrarId { get; set; }
        public int MetodoPagoId { get; set; }
        public int CuentaContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int BancoId { get; set; }
        public DateTime FechaEmisionDetalle { get; set; }
        public DateTime FechaVencimientoDetalle { get; set; }
        public string NumeroDocumento { get; set; }
        public string ConceptoDetalle { get; set; }
        public decimal MontoDetalle { get; set; }
        public string TipoDetalle { get; set; }

        /// <summary>
        /// Display names for the account, current account, bank and payment method referenced by
        /// the ids above. Nothing here checks that each name matches its id.
        /// </summary>
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }
        public string NumeroCuentaCorriente { get; set; }
        public string NombreBanco { get; set; }
        public string NombreMetodoPago { get; set; }


        /// <summary>
        /// Paid-document values. PagoDocumentoPago, MontoDocumentoPago and SaldoDocumentoPago are
        /// stored independently, so a saldo of 40 after paying 60 on 100 holds only if the caller
        /// sets it that way.
        /// </summary>
        public string NombreDocumentoPago { get; set; }
        public int PagoCuentaPorCobrarId { get; set; }
        public DateTime FechaEmisionDocumentoPago { get; set; }
        public string ConceptoDocumentoPago { get; set; }
        public string ReferenciaDocumentoPago { get; set; }
        public decimal PagoDocumentoPago { get; set; }
        public decimal MontoDocumentoPago { get; set; }
        public decimal SaldoDocumentoPago { get; set; }
    }
}
