/*
 * Has the same shape as DetalleCostoIndirectoOrdenProduccion: it links OrdenProduccionId and
 * LibroDiarioId to dates, amounts and strings. The empty constructor sets nothing.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleManoObraDirectaOrdenProduccion
	{
		public DetalleManoObraDirectaOrdenProduccion()
		{

		}
		public int DetalleManoObraDirectaOrdenProduccionId { get; set; }
		public int OrdenProduccionId { get; set; }
		public int LibroDiarioId { get; set; }
		public DateTime Fecha { get; set; }
		public DateTime FechaEmision { get; set; }
		public string NumeroComprobanteDiario { get; set; }
		public string NombreTipoComprobanteDiario { get; set; }
		/// <summary>
		/// Monto and MontoComprobanteDiario are independent, and neither is checked against the
		/// other.
		/// </summary>
		public decimal Monto { get; set; }
		public decimal MontoComprobanteDiario { get; set; }
		public string ConceptoComprobanteDiario { get; set; }
		public string ReferenciaComprobanteDiario { get; set; }

	}
}
