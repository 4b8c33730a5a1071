/*
 * Holds four decimals, and Saldo is stored rather than computed from SaldoInicial, Creditos and
 * Debitos.
 */
namespace Ixmezo.Clases
{
	public class SaldoCuentaCorriente
	{
		public decimal SaldoInicial { get; set; }
		public decimal Creditos { get; set; }
		public decimal Debitos { get; set; }
		public decimal Saldo { get; set; }
	}
}
