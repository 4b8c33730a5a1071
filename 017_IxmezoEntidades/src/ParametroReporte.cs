/*
 * Describes one report parameter by name, alias, title, type and class, with Ancho as its only
 * nullable number.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class ParametroReporte
    {
        public long ParametroReporteId { get; set; }
        public string Nombre { get; set; }
        public string Alias { get; set; }
        public string Titulo { get; set; }
        public string Tipo { get; set; }
        public string Clase { get; set; }
        /// <summary>
        /// Nullable, so a parameter can carry no width at all; readers must handle null rather than
        /// treating it as 0.
        /// </summary>
        public Nullable<int> Ancho { get; set; }
    }
}
