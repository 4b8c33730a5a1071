/*
 * Describes one grouping section of a report: the grouping field, its totalling option, its order
 * and a selection marker held as an int.
 */
using System.Windows.Forms;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleSeccionReporte
    {
        public DetalleSeccionReporte()
        {
        }

        public string NombreCampo { get; set; }
        public int DetalleSeccionReporteId { get; set; }
        public int ReporteId { get; set; }
        public int CampoAgrupamientoId { get; set; }
        public string Total { get; set; }
        public int Orden { get; set; }
        public int Seleccionado { get; set; }
    }
}
