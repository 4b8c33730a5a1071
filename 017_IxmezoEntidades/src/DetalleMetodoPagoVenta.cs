/*
 * Payment-method line attached to a Venta by VentaId, with the same fields as the receivable
 * version, including BancoId. All links are plain int ids with no navigation references.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleMetodoPagoVenta
    {
        public int DetalleMetodoPagoVentaId { get; set; }
        public int VentaId { get; set; }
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
