/*
 * Holds one cheque listed in a bank book: bank, account number, cheque number, date and amount,
 * plus a Seleccionado flag for picking rows.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleChequeLibroBanco
    {
        public int DetalleChequeLibroCajaId { get; set; }
        public int LibroBancoId { get; set; }
        public int BancoId { get; set; }
        public string NombreBanco { get; set; }
        public string NumeroCuentaCorriente { get; set; }
        public string Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Monto { get; set; }
        public bool Seleccionado { get; set; }
    }
}
