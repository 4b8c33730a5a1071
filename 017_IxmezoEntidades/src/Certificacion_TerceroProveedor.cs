/*
 * Pairs a CertificacionId with a TerceroProveedorId.
 */
using System.Data.SqlClient;


namespace Ixmezo.Entidades
{
    public class Certificacion_TerceroProveedor
    {

        public int Certificacion_TerceroProveedorId { get; set; }
        public int CertificacionId { get; set; }
        public int TerceroProveedorId { get; set; }

        /// <summary>
        /// Only the Certificacion side has a navigation object, and setting it does not update
        /// CertificacionId, nor the reverse.
        /// </summary>
        public virtual Certificacion Certificacion { get; set; }
    }
}
