/*
 * One payment-method line for a CuentaPorCobrar, holding the ledger and bank accounts, bank,
 * retention concepts, method, document number, dates and amount. Every link is a non-nullable int
 * with no navigation reference, so unused links still hold a number.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleMetodoPagoCuentaPorCobrar
    {
        public int DetalleMetodoPagoCuentaPorCobrarId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int CuentaContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int BancoId { get; set; }
        public int ConceptoRetencionIVAId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public int MetodoPagoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal Monto { get; set; }
    }
}
