/*
 * A flat record of one farm, with its location ids and names, owner identity and notes.
 */
namespace Ixmezo.Reportes.Clases.Farming
{
    public class rptListadoFincas
    {
        /// <summary>
        /// Only the parish, site, farm and zone have ids. The canton is carried by name alone.
        /// </summary>
        public int ParroquiaId { get; set; }
        public int RecintoId { get; set; }
        public int FincaId { get; set; }
        public int ZonaFincaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string ZonaNombre { get; set; }
        public string CantonNombre { get; set; }
        public string ParroquiaNombre { get; set; }
        public string RecintoNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string Notas { get; set; }
    }
}
