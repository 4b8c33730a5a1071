/*
 * Holds one cash-book deposit row: bank account, its ledger account, a number kept as text, date
 * and amount.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleDepositoLibroCaja
    {
        public int LibroCajaId { get; set; }
        public int DetalleDepositoLibroCajaId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int CuentaContableId { get; set; }
        public string NombreCuentaCorriente { get; set; }
        public string Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Monto { get; set; }
    }
}
