/*
 * A flat record of one line of a withholding voucher. It holds the fiscal period, the third party,
 * the voucher's own numbering and authorization, the referenced sale document, and one tax line's
 * base, percentage, value and total, plus an access key string.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorPagar
{
    public class ComprobanteRetencion
    {
        public int PeriodoFiscal { get; set; }
        public DateTime FechaEmision { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string DireccionTercero { get; set; }

        public string TipoComprobanteVenta { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string SerieNumero { get; set; }
        public string Autorizacion { get; set; }
        public DateTime FechaAutorizacion { get; set; }

        /// <summary>
        /// Fields of the referenced document, all held as strings.
        /// </summary>
        public string NumeroReferencia { get; set; }
        public string SerieReferencia { get; set; }
        public string SerieNumeroReferencia { get; set; }
        public string AutorizacionReferencia { get; set; }
        /// <summary>
        /// FechaCaducidadReferencia is text, unlike FechaAutorizacion, so no date parsing or checks
        /// happen here.
        /// </summary>
        public string FechaCaducidadReferencia { get; set; }


        /// <summary>
        /// One tax line. Valor is not computed from Monto and Porcentaje in this class.
        /// </summary>
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string TipoImpuesto { get; set; }
        public decimal Monto { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public string ClaveAcceso { get; set; }

    }
}
