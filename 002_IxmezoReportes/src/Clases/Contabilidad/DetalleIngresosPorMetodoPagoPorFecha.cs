/*
 * A flat record holding one line's dates, account, document, third party, payment method, concept
 * and amount. It matches DetalleEgresosPorMetodoPagoPorFecha member for member, but neither type
 * converts to the other.
 */
using System;

namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class DetalleIngresosPorMetodoPagoPorFecha
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public int CuentaContableId { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }

        /// <summary>
        /// NumeroComprobante and NumeroDocumento are separate strings, and either may be null if
        /// never set.
        /// </summary>
        public string NumeroComprobante { get; set; }
        public string NumeroDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreMetodoPago { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }        
    }
}
