/*
 * Holds one account row with its codes, name, type, level and Genero string. It also holds a run
 * of twelve month-named decimal pairs and five summary decimals. The class computes nothing, so
 * every figure, including the totals, is whatever the code that fills it assigns.
 */
using System;

namespace Ixmezo.Clases
{
	public class BalanceGeneral
	{
		public int CuentaContableId { get; set; }
		public DateTime Fecha { get; set; }
		public string CodigoCuentaContablePadre { get; set; }
		public string CodigoCuentaContable { get; set; }
		public string NombreCuentaContable { get; set; }
		public string Tipo { get; set; }
		public int Nivel { get; set; }
		public string Genero { get; set; }
		/// <summary>
		/// Each month from here through December has a plain and an underscore-prefixed decimal.
		/// Nothing ties the two together, so setting BalanceEnero leaves _BalanceEnero at whatever
		/// it held before, zero if never set.
		/// </summary>
		public decimal BalanceEnero { get; set; }
		public decimal _BalanceEnero { get; set; }
		public decimal BalanceFebrero { get; set; }
		public decimal _BalanceFebrero { get; set; }
		public decimal BalanceMarzo { get; set; }
		public decimal _BalanceMarzo { get; set; }
		public decimal BalanceAbril { get; set; }
		public decimal _BalanceAbril { get; set; }
		public decimal BalanceMayo { get; set; }
		public decimal _BalanceMayo { get; set; }
		public decimal BalanceJunio { get; set; }
		public decimal _BalanceJunio { get; set; }
		public decimal BalanceJulio { get; set; }
		public decimal _BalanceJulio { get; set; }
		public decimal BalanceAgosto { get; set; }
		public decimal _BalanceAgosto { get; set; }
		public decimal BalanceSeptiembre { get; set; }
		public decimal _BalanceSeptiembre { get; set; }
		public decimal BalanceOctubre { get; set; }
		public decimal _BalanceOctubre { get; set; }
		public decimal BalanceNoviembre { get; set; }
		public decimal _BalanceNoviembre { get; set; }
		public decimal BalanceDiciembre { get; set; }
		public decimal _BalanceDiciembre { get; set; }
		/// <summary>
		/// Balance, Resultado and the three totals are stored values, not sums of the monthly
		/// fields. For example, setting every month to 10 still leaves Balance at 0 until it is
		/// assigned.
		/// </summary>
		public decimal Balance { get; set; }
		public decimal Resultado { get; set; }
		public decimal TotalActivo { get; set; }
		public decimal TotalPasivo { get; set; }
		public decimal TotalPatrimonio { get; set; }

	}
}
