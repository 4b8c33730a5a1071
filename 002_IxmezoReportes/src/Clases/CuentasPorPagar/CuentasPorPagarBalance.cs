/*
 * A flat record of one supplier's credit summary: identity, maximum credit, last transaction, last
 * payment and balance.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorPagar
{
    public class CuentasPorPagarBalance
    {
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public decimal TerceroProveedorMaximoCredito { get; set; }
        /// <summary>
        /// Both dates are non-nullable and stay DateTime.MinValue when unset.
        /// </summary>
        public DateTime TerceroProveedorFechaUltimaTransaccion { get; set; }
        public decimal TerceroProveedorMontoUltimaTransaccion { get; set; }
        public DateTime TerceroProveedorFechaUltimoPago { get; set; }
        public decimal TerceroProveedorMontoUltimoPago { get; set; }
        public decimal TerceroProveedorBalance { get; set; }
    }
}
