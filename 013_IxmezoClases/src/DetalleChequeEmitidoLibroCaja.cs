/*
 * Holds one issued cheque entry from the cash book. It joins the bank, checking-account and
 * cheque-category ids with their display names, and adds document number, date, concept, reference
 * and amount.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleChequeEmitidoLibroCaja
    {
        public int LibroCajaId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int CategoriaChequeId { get; set; }
        public int CuentaContableId { get; set; }
        public int BancoId { get; set; }
        public string NombreBanco { get; set; }
        public string NumeroCuentaCorriente { get; set; }
        public string NombreCuentaCorriente { get; set; }
        public string NombreCategoriaCheque { get; set; }
        public string NumeroDocumento { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset Fecha reads as DateTime.MinValue, never null.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public decimal Monto { get; set; }
    }
}
