/*
 * Record of a Finca with code, name and notes, placed by ParroquiaId, RecintoId and ZonaFincaId,
 * each 0 if unset.
 */
using System.Data.SqlClient;


namespace Ixmezo.Entidades
{
    public class Finca
    {
        public Finca() { }

        public int ParroquiaId { get; set; }
        public int RecintoId { get; set; }
        public int FincaId { get; set; }
        public int ZonaFincaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }
    }
}
