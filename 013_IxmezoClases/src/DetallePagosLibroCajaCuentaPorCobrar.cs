/*
 * Holds one payment row linking a CuentaPorCobrarId and a LibroCajaId to a document, its series
 * and number, a Monto and the third party's identification and name.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetallePagosLibroCajaCuentaPorCobrar
	{
        public int PagoLibroCajaCuentaPorCobrarId { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public int LibroCajaId { get; set; }
        public int DocumentoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// SerieNumero is stored alongside Serie and Numero rather than built from them, so it can
        /// disagree if only one side is updated.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Referencia { get; set; }
        public decimal Monto { get; set; }
        public string NombreDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
	}
}
