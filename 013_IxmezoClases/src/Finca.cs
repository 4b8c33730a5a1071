/*
 * Describes a farm by code and name, its zone, its canton, parish and precinct names, and the
 * identification, name and phones of a party, with notes.
 */
namespace Ixmezo.Clases
{
    public class Finca
    {
        public Finca() {}
        public int ParroquiaId { get; set; }
        public int RecintoId { get; set; }
        public int FincaId { get; set; }
        public int ZonaFincaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string ZonaNombre { get; set; }
        /// <summary>
        /// Unlike the parish and precinct, the canton has no matching id here.
        /// </summary>
        public string CantonNombre { get; set; }
        public string ParroquiaNombre { get; set; }
        public string RecintoNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string TerceroTelefonos { get; set; }
        public string Notas { get; set; }
    }
}
