/*
 * Holds the same fields as DetallePagosLibroCajaCuentaPorCobrar under a plain Id key. The two
 * classes share no base type, so values must be copied member by member.
 */
using System;

namespace Ixmezo.Clases
{
	public class PagosCuentaPorCobrar
	{
		public int Id { get; set; }
		public int CuentaPorCobrarId { get; set; }
		public int LibroCajaId { get; set; }
		public int DocumentoId { get; set; }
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
