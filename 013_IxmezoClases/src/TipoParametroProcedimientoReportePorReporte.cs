namespace Ixmezo.Clases
{
    /// <summary>
    /// Describes which control and title to show for one report procedure parameter.
    /// </summary>
    public class TipoParametroProcedimientoReportePorReporte
    {
        public int TipoParametroProcedimientoReporteId { get; set; }
        public string NombreTipoParametroProcedimientoReporte { get; set; }
        public string Control { get; set; }
        public string ArchivoControl { get; set; }
        public string ParametrosControl { get; set; }
        public string TituloControl { get; set; }
    }
}
