/*
 * Holds one payment-method row tied to a CuentaPorPagarId, with account, current-account and
 * retention-concept ids, dates, a document number and a Monto.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleMetodoPagoCuentaPorPagar
	{
		public int DetalleMetodoPagoCuentaPorPagarId { get; set; }
		public int CuentaPorPagarId { get; set; }
		public int CuentaContableId { get; set; }
		public int CuentaCorrienteId { get; set; }
		public int MetodoPagoId { get; set; }
		/// <summary>
		/// Both concept ids are plain ints, so an unset one reads 0. Callers must tell that apart
		/// from a real id themselves.
		/// </summary>
		public int ConceptoRetencionIVAId { get; set; }
		public int ConceptoRetencionImpuestoRentaId { get; set; }
		public string NombreMetodoPago { get; set; }
		public string CodigoCuentaContable { get; set; }
		public string NumeroCuentaCorriente { get; set; }
		public DateTime FechaEmision { get; set; }
		public DateTime FechaVencimiento { get; set; }
		public string NumeroDocumento { get; set; }
		public decimal Monto { get; set; }
	}
}
