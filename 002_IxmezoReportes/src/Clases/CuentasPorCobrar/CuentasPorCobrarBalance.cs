/*
 * A flat record of one customer's credit summary: identity, phones, maximum credit, last
 * transaction, last payment and balance.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorCobrar
{
    public class CuentasPorCobrarBalance
    {
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string TerceroTelefonos { get; set; }
        public decimal TerceroClienteMaximoCredito { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a customer with no transaction or payment still carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime TerceroClienteFechaUltimaTransaccion { get; set; }
        public decimal TerceroClienteMontoUltimaTransaccion { get; set; }
        public DateTime TerceroClienteFechaUltimoPago { get; set; }
        public decimal TerceroClienteMontoUltimoPago { get; set; }
        public decimal TerceroClienteBalance { get; set; }        
    }
}
