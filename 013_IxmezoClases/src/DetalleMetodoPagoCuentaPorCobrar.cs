/*
 * Holds one payment line applied to a receivable: its method, account, bank account, bank, and VAT
 * and income-tax retention concept ids. It also carries issue and due dates, document number and
 * amount. Every id is an int, so an unset one reads as 0.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleMetodoPagoCuentaPorCobrar
    {
        public int DetalleMetodoPagoCuentaPorCobrarId{get;set;}
        public int CuentaPorCobrarId { get; set; }
        public int CuentaContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int BancoId { get; set; }
        public int MetodoPagoId { get; set; }
        public int ConceptoRetencionIVAId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public string Concepto { get; set; }
        public string NombreMetodoPago { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NumeroCuentaCorriente { get; set; }
        public string NombreBanco { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal Monto { get; set; }
    }
}
