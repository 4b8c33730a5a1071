/*
 * Holds a current account's opening balance with its number and name, plus a lock flag that
 * defaults to false.
 */
namespace Ixmezo.Clases
{
    public class SaldoInicialCuentaCorriente
    {
        public int SaldoCuentaCorrienteId { get; set; }

        public decimal SaldoInicial { get; set; }

        public string NumeroCuentaCorriente { get; set; }

        public string NombreCuentaCorriente { get; set; }

        public bool BloqueadoCuentaCorriente { get; set; }
    }
}
