/*
 * A flat record of one payment-method line with its document, third party, account, concept and
 * amount, plus a FechaDesde/FechaHasta pair. Its names run entity-first, as in MetodoPagoNombre,
 * unlike the detail types beside it.
 */
using System;

namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class DetalleMetodosPago
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// SerieNumero is a separate string. Setting Serie or Numero does not change it.
        /// </summary>
        public string SerieNumero { get; set; }
        public string NumeroDocumento { get; set; }
        public string MetodoPagoNombre { get; set; }
        public string TerceroNombre { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public decimal Monto { get; set; }
    }
}
