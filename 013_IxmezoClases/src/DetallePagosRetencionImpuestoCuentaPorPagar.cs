/*
 * Matches DetallePagosLibroCajaCuentaPorPagar except that it is keyed to RetencionImpuestoId. It
 * has no LibroCajaId or DocumentoId, although it keeps NombreDocumento.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetallePagosRetencionImpuestoCuentaPorPagar
	{
		public int PagoRetencionImpuestoCuentaPorPagarId { get; set; }
		public int CuentaPorPagarId { get; set; }
		public int TerceroId { get; set; }
		public int RetencionImpuestoId { get; set; }
		public DateTime FechaEmision { get; set; }
		public string Serie { get; set; }
		public int Numero { get; set; }
		public string SerieNumero { get; set; }
		public string Referencia { get; set; }
		public decimal Monto { get; set; }
		public string NombreDocumento { get; set; }
		public string IdentificacionTercero { get; set; }
		public string NombreTercero { get; set; }

	}
}
