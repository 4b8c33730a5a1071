/*
 * A flat record that places voucher header fields next to the fields of one detail line, so each
 * instance carries both. It only stores values and has no constructor or checks.
 */
using System;

namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class ComprobanteDiario
    {
        public int LibroDiarioId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Numero { get; set; }
        public string NumeroTipoComprobante { get; set; }
        public string Concepto { get; set; }
        public string ConceptoDetalle { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// DebeDetalle and HaberDetalle are independent decimals. Nothing here makes one of them
        /// zero or makes them balance.
        /// </summary>
        public decimal DebeDetalle { get; set; }
        public decimal HaberDetalle { get; set; }
        public string Notas { get; set; }
        public int CuentaContableId { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }
        public string NombreTipoComprobanteDiario { get; set; }
    }
}
