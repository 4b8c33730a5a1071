/*
 * Join record tying one CompraId to one CertificacionId, with ids only and no navigation objects.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Compra_Certificacion
    {

        public Compra_Certificacion()
        {

        }

        public int Compra_CertificacionId { get; set; }
        public int CompraId { get; set; }
        public int CertificacionId { get; set; }

    }

}
