/*
 * Holds one notice entry's values as a plain property bag with no logic; nothing links Valor to
 * Total.
 */
using System;

namespace Ixmezo.Reportes.Clases
{
    public class BoletaNotificacionCoactiva
    {
        #region Campos
        /// <summary>
        /// Fecha is a string, so any date formatting happens before assignment.
        /// </summary>
        public string Fecha { get; set; }
        public string Identificacion { get; set; }
        public string Nombre { get; set; }
        public string Coactiva { get; set; }
        public int Codigo { get; set; }
        public int Periodo { get; set; }
        public string Concepto { get; set; }
        public string Direccion { get; set; }
        public string Titulo { get; set; }
        public string RepresentanteLegal { get; set; }
        public Decimal Valor { get; set; }
        public Decimal Total { get; set; }
        #endregion
    }
}
