/*
 * Plain record of a stage, with id, code and name.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class EtapaActivoBiologico
    {
        public int EtapaActivoBiologicoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
