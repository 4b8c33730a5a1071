/*
 * Holds one ComprobantesDespachos row as settable properties, with no logic or cross-checks
 * between fields.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class ComprobantesDespachos
    {
        public Int32 DespachoId { get; set; }
        public Int32 EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaEntrega { get; set; }
        public DateTime FechaSalida { get; set; }
        /// <summary>
        /// SerieNumero is stored apart from Serie and Numero, and the class never joins or splits
        /// them, so each must be set on its own.
        /// </summary>
        public String SerieNumero { get; set; }
        public String Serie { get; set; }
        public Int32 Numero { get; set; }
        public String NombreEstadoDocumento { get; set; }
        public String IdentificacionTercero { get; set; }
        public String NombreTercero { get; set; }
        public String Placa { get; set; }
        public Decimal NumeroSacos { get; set; }
        public Decimal Total { get; set; }
        /// <summary>
        /// Seleccionado starts false and is only a flag.
        /// </summary>
        public Boolean Seleccionado { get; set; }
    }
}
