/*
 * Join row assigning such a parameter kind to a report by Ids, with the title its control shows.
 */
namespace Ixmezo.Entidades
{
    public class TipoParametroProcedimientoReporte_Reporte
    {
        public int TipoParametroProcedimientoReporte_ReporteId { get; set; }
        public int TipoParametroProcedimientoReporteId { get; set; }
        public int ReporteId { get; set; }
        public string TituloControl { get; set; }
    }
}
