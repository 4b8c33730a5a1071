/*
 * Combines the fields of DetallePagosLibroCajaCuentaPorPagar and
 * DetallePagosRetencionImpuestoCuentaPorPagar under a single Id. It carries both LibroCajaId and
 * RetencionImpuestoId, plus a Concepto string.
 */
using System;

namespace Ixmezo.Clases
{
	public class PagosCuentaPorPagar
	{
		public int Id { get; set; }
		public int CuentaPorPagarId { get; set; }
		public int TerceroId { get; set; }
		public int DocumentoId { get; set; }
		public int LibroCajaId { get; set; }
		/// <summary>
		/// No field records which kind of payment a row is, so an unset LibroCajaId or
		/// RetencionImpuestoId simply reads 0.
		/// </summary>
		public int RetencionImpuestoId { get; set; }
		public DateTime FechaEmision { get; set; }
		public string Serie { get; set; }
		public int Numero { get; set; }
		public string SerieNumero { get; set; }
		public string Concepto { get; set; }
		public string Referencia { get; set; }
		public decimal Monto { get; set; }
		public string NombreDocumento { get; set; }
		public string IdentificacionTercero { get; set; }
		public string NombreTercero { get; set; }
	}
}
