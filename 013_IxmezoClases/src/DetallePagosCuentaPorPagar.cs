/*
 * Mirrors DetallePagosCuentaPorCobrar for the CuentaPorPagar side, with the same document and
 * Monto fields plus a TerceroId.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetallePagosCuentaPorPagar
    {
        public int PagoCuentaPorPagarId { get; set; }

        public int CuentaPorPagarCreditoId { get; set; }

        public int CuentaPorPagarDebitoId { get; set; }

        public int DocumentoId { get; set; }

        /// <summary>
        /// TerceroId sits alongside IdentificacionTercero and NombreTercero; the class does not
        /// keep them consistent.
        /// </summary>
        public int TerceroId { get; set; }

        /// <summary>
        /// An unset FechaEmision or FechaVencimiento reads DateTime.MinValue, since DateTime cannot
        /// be null.
        /// </summary>
        public DateTime FechaEmision { get; set; }

        public String Serie { get; set; }

        public int Numero { get; set; }

        public String SerieNumero { get; set; }

        public String Referencia { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public decimal Monto { get; set; }

        public String NombreDocumento { get; set; }

        public String IdentificacionTercero { get; set; }

        public String NombreTercero { get; set; }

    }
}
