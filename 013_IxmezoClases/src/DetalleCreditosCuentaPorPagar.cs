/*
 * Mirrors DetalleCreditosCuentaPorCobrar field for field, keyed by CuentaPorPagarId instead. It
 * holds a payable document's amount, outstanding balance and a selection flag.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleCreditosCuentaPorPagar
    {
        public int CuentaPorPagarId { get; set; }
        public string NombreDocumento { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        public bool Seleccionado { get; set; }
    }
}
