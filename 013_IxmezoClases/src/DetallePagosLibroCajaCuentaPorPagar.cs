/*
 * Has the same shape as DetallePagosLibroCajaCuentaPorCobrar, but with CuentaPorPagarId in place
 * of CuentaPorCobrarId and an added TerceroId.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetallePagosLibroCajaCuentaPorPagar
	{
        public int PagoLibroCajaCuentaPorPagarId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int LibroCajaId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// SerieNumero is independent of Serie and Numero, so a caller changing one must change the
        /// other.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Referencia { get; set; }
        public decimal Monto { get; set; }
        public string NombreDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
	}
}
