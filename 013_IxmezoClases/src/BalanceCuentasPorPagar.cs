/*
 * Mirrors BalanceCuentasPorCobrar member for member, with the Proveedor-named fields in place of
 * the Cliente-named ones, and it has no logic either.
 */
using System;

namespace Ixmezo.Clases
{
	public class BalanceCuentasPorPagar
	{
		public int TerceroId { get; set; }
		public string TerceroIdentificacion { get; set; }
		public string TerceroNombre { get; set; }
		public decimal TerceroProveedorMaximoCredito { get; set; }
		public decimal TerceroProveedorBalance { get; set; }
		/// <summary>
		/// An unset date here or in TerceroProveedorFechaUltimoPago reads DateTime.MinValue, not
		/// null.
		/// </summary>
		public DateTime TerceroProveedorFechaUltimaTransaccion { get; set; }
		public decimal TerceroProveedorMontoUltimaTransaccion { get; set; }
		public DateTime TerceroProveedorFechaUltimoPago { get; set; }
		public decimal TerceroProveedorMontoUltimoPago { get; set; }

	}
}
