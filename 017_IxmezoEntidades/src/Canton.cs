/*
 * Plain record for a Canton: its id, the ProvinciaId it sits under, a code and two names.
 */
using System.Data.SqlClient;


namespace Ixmezo.Entidades
{
    public class Canton
    {

        public Canton() { }

        public int CantonId { get; set; }
        public int ProvinciaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string NombreExtendido { get; set; }
    }
}
