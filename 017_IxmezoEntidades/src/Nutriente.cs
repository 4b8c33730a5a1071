/*
 * Plain record of a Nutriente with id, code and name, and no behaviour.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Nutriente
    {
        public Nutriente() { }

        public int NutrienteId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
