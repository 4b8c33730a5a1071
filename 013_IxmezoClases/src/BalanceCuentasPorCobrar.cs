/*
 * Holds one row of figures keyed by the int TerceroId, with two strings, four decimals and two
 * dates, as public auto-properties and no logic.
 */
using System;

namespace Ixmezo.Clases
{
	public class BalanceCuentasPorCobrar
	{
		public int TerceroId { get; set; }
		public string TerceroIdentificacion { get; set; }
		public string TerceroNombre { get; set; }
		public decimal TerceroClienteMaximoCredito { get; set; }
		public decimal TerceroClienteBalance { get; set; }
		/// <summary>
		/// Since DateTime is not nullable, an unset date here or in TerceroClienteFechaUltimoPago
		/// reads DateTime.MinValue rather than null.
		/// </summary>
		public DateTime TerceroClienteFechaUltimaTransaccion { get; set; }
		public decimal TerceroClienteMontoUltimaTransaccion { get; set; }
		public DateTime TerceroClienteFechaUltimoPago { get; set; }
		public decimal TerceroClienteMontoUltimoPago { get; set; }

	}
}
