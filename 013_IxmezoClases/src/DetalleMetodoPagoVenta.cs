/*
 * Holds one payment-method row tied to a VentaId. It has the fields of
 * DetalleMetodoPagoCuentaPorPagar under its own id name, plus BancoId, Concepto, NombreBanco and
 * Titular.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleMetodoPagoVenta
	{
		public int DetalleMetodoPagoVentaId { get; set; }
		public int VentaId { get; set; }
		public int CuentaContableId { get; set; }
		public int CuentaCorrienteId { get; set; }
		/// <summary>
		/// BancoId is an int and NombreBanco a separate string, and nothing keeps the two in
		/// agreement.
		/// </summary>
		public int BancoId { get; set; }
		public int MetodoPagoId { get; set; }
		public int ConceptoRetencionIVAId { get; set; }
		public int ConceptoRetencionImpuestoRentaId { get; set; }
		public string Concepto { get; set; }
		public string NombreMetodoPago { get; set; }
		public string CodigoCuentaContable { get; set; }
		public string NumeroCuentaCorriente { get; set; }
		public string NombreBanco { get; set; }
		public DateTime FechaEmision { get; set; }
		public DateTime FechaVencimiento { get; set; }
		public string NumeroDocumento { get; set; }
		public string Titular { get; set; }
		public decimal Monto { get; set; }
	}
}
