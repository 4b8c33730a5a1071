/*
 * Describes a kind of report parameter input by control, control file, name and control
 * parameters, all held as strings.
 */
namespace Ixmezo.Entidades
{
    public class TipoParametroProcedimientoReporte
    {
        public int TipoParametroProcedimientoReporteId { get; set; }
        public string Control { get; set; }
        public string ArchivoControl { get; set; }
        public string Nombre { get; set; }
        public string ParametrosControl { get; set; }
    }
}
