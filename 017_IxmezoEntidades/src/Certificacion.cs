/*
 * Plain record of a Certificacion with id, code, name and free-text notes, and no behaviour.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Certificacion
    {

        public Certificacion() { }

        public int CertificacionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }
    }
}
