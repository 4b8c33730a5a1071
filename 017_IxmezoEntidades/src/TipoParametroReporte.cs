/*
 * Same shape as TipoParametroProcedimientoReporte: a parameter kind described by control, control
 * file, name and control parameters.
 */
namespace Ixmezo.Entidades
{
    public class TipoParametroReporte
    {
        public int TipoParametroReporteId { get; set; }
        public string Control { get; set; }
        public string ArchivoControl { get; set; }
        public string Nombre { get; set; }
        public string ParametrosControl { get; set; }
    }
}
