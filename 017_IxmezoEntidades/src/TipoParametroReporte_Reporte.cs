/*
 * Join row of parameter kind and report by Ids, and unlike the procedure variant it also stores
 * the parameter name.
 */
namespace Ixmezo.Entidades
{
    public class TipoParametroReporte_Reporte
    {
        public int TipoParametroReporte_ReporteId { get; set; }
        public int TipoParametroReporteId { get; set; }
        public int ReporteId { get; set; }
        public string NombreParametro { get; set; }
        public string TituloControl { get; set; }
    }
}
