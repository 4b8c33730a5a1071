/*
 * A flat record of one movement on an account, with its voucher, document, concept, debit and
 * credit amounts and several balance figures. The class only stores values.
 */
using System;

namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class MovimientosPorCuentaContable
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public int CuentaContableId { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }

        public string NumeroComprobante { get; set; }
        public string NumeroDocumento { get; set; }
        public string Concepto { get; set; }

        public string Nombre { get; set; }
        /// <summary>
        /// Debe and Haber are independent, and both default to zero.
        /// </summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }

        /// <summary>
        /// The four balance fields are plain stored values. Nothing here derives Saldo from
        /// SaldoAnterior, Debe and Haber, so a running figure such as 100 + 30 - 10 = 120 has to be
        /// computed and assigned by the caller.
        /// </summary>
        public decimal SaldoInicial { get; set; }
        public decimal SaldoActual { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal Saldo { get; set; }        
    }
}
