/*
 * Holds one payment entry linking CuentaPorCobrarCreditoId to CuentaPorCobrarDebitoId, with the
 * document's Serie, Numero, dates, Monto and display names, all as plain settable values.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetallePagosCuentaPorCobrar
    {
        public int PagoCuentaPorCobrarId { get; set; }

        public int CuentaPorCobrarCreditoId { get; set; }

        public int CuentaPorCobrarDebitoId { get; set; }

        public int DocumentoId { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset FechaEmision or FechaVencimiento reads
        /// DateTime.MinValue, never null.
        /// </summary>
        public DateTime FechaEmision { get; set; }

        public String Serie { get; set; }

        public int Numero { get; set; }

        /// <summary>
        /// SerieNumero is stored apart from Serie and Numero; nothing here keeps the three in step.
        /// </summary>
        public String SerieNumero { get; set; }

        public String Referencia { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public decimal Monto { get; set; }

        public String NombreDocumento { get; set; }

        public String IdentificacionTercero { get; set; }

        public String NombreTercero { get; set; }

    }
}
