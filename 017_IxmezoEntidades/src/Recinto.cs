/*
 * Record with code and name that carries the ParroquiaId it sits under beside its own RecintoId.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Recinto
    {
        public Recinto() { }

        public int RecintoId { get; set; }
        public int ParroquiaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
