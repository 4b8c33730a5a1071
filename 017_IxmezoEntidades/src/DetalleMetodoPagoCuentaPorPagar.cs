/*
 * Payment-method line for a CuentaPorPagar, shaped like the receivable version but with no
 * BancoId. Every link is a bare non-nullable int id with no navigation reference.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleMetodoPagoCuentaPorPagar
    {
        public int DetalleMetodoPagoCuentaPorPagarId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int CuentaContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int ConceptoRetencionIVAId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public int MetodoPagoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal Monto { get; set; }
    }
}
