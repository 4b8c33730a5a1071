/*
 * Holds one ComprobantesElectronicos row as settable properties, with no logic; it carries ids,
 * two dates, several strings, a decimal total and a selection flag.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class ComprobantesElectronicos
    {
        public Int32 DocumentoId { get; set; }
        public Int32 PuntoEmisionId { get; set; }
        public Int32 ComprobanteId { get; set; }
        public Int32 EstadoDocumentoId { get; set; }
        public Int32 TerceroId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public String Autorizacion { get; set; }
        public String SerieNumero { get; set; }
        /// <summary>
        /// SerieReferencia and NumeroReferencia are both strings, unlike SerieNumero, which is one
        /// combined string, so references keep any leading zeros as given.
        /// </summary>
        public String SerieReferencia { get; set; }
        public String NumeroReferencia { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String TerceroNombre { get; set; }
        public String DocumentoNombre { get; set; }
        public String EstadoDocumentoNombre { get; set; }
        public String ClaveAcceso { get; set; }
        public String Concepto { get; set; }
        public Decimal Total { get; set; }
        /// <summary>
        /// Seleccionado starts false.
        /// </summary>
        public Boolean Seleccionado { get; set; }
    }
}
