/*
 * Describes one column of a report: the field it shows, its title, width, alignment, order,
 * visibility, data type and decimals, and whether it is totalled. Visible and Total are strings
 * rather than bools. The empty constructor leaves DetalleFormatoDocumento null until it is
 * assigned.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class DetalleCampoReporte
    {
        public DetalleCampoReporte()
        {
        }

        #region Campos
        public int DetalleCampoReporteId { get; set; }
        public int ReporteId { get; set; }
        public int CampoId { get; set; }
        public string Titulo { get; set; }
        public decimal Ancho { get; set; }
        public string Alineacion { get; set; }
        public string Total { get; set; }
        public int Orden { get; set; }
        public string Visible { get; set; }
        public int Seleccionado { get; set; }
        public string TipoDato { get; set; }
        public int Decimales { get; set; }
        #endregion Campos

        public virtual ICollection<DetalleFormatoDocumento> DetalleFormatoDocumento { get; set; }
    }
}
