/*
 * Record with code and name that carries the CantonId it sits under beside its own ParroquiaId.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Parroquia
    {
        public Parroquia() { }

        public int CantonId { get; set; }
        public int ParroquiaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

    }
}
