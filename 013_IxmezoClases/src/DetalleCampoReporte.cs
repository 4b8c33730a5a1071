/*
 * Describes one column of a report layout: the field it shows, its title, width, alignment,
 * totalling, order, visibility and numeric format.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleCampoReporte
    {
        public DetalleCampoReporte()
        {
        }

        public string CampoCodigo { get; set; }
        public string CampoNombre { get; set; }
        public int DetalleCampoReporteId { get; set; }
        public int ReporteId { get; set; }
        public int CampoId { get; set; }
        public string Titulo { get; set; }
        public decimal Ancho { get; set; }
        public string Alineacion { get; set; }
        public string Total { get; set; }
        public int Orden { get; set; }
        /// <summary>
        /// Visible and Total are strings and Seleccionado is an int, not a bool, so callers compare
        /// values rather than test truth.
        /// </summary>
        public string Visible { get; set; }
        public int Seleccionado { get; set; }
        public string TipoDato { get; set; }
        public int Decimales { get; set; }
        /// <summary>
        /// Virtual and never initialized here, so it is null until something assigns it.
        /// </summary>
        public virtual ICollection<DetalleFormatoDocumento> DetalleFormatoDocumento { get; set; }
    }
}
