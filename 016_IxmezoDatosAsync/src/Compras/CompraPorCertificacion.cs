/*
 * Keeps the links between Compra and Certificacion records in the database through named MySQL
 * stored procedures. A link is added from two ids and can be removed from either side. It can also
 * be read back as the purchases of one certification or the certifications of one purchase. Each
 * method builds its own Servicios instance and MySqlParameter values, calls one procedure by name
 * and returns, so the class has no fields and carries no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Compras
{
    public class CompraPorCertificacion
    {
        /// <summary>
        /// Private so outside code cannot call new; the instance is reached through Get.
        /// </summary>
        private CompraPorCertificacion()
        {

        }

        /// <summary>
        /// Returns the object held by Singleton for this type; because the class has no fields,
        /// sharing it between callers shares no data.
        /// </summary>
        public static CompraPorCertificacion Get()
        {
            return Singleton<CompraPorCertificacion>.Instancia;
        }

        public void EliminarPorCertificacion(int _CertificacionId)
        {
            try
            {
                Servicios<Compra_Certificacion> manager = new Servicios<Compra_Certificacion>();
                MySqlParameter parameter = new MySqlParameter("_CertificacionId", _CertificacionId);

                manager.Execute("spCompraPorCertificacionEliminarPorCertificacion", parameter);
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over, so the original exception type, inner exception
                // and stack trace do not reach the caller. Each data method in these classes wraps
                // errors this same way.
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Compra_Certificacion> manager = new Servicios<Compra_Certificacion>();
                MySqlParameter parameter = new MySqlParameter("_CompraId", _CompraId);

                manager.Execute("spCompraPorCertificacionEliminarPorCompra", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Compra> ConsultarPorCertificacion(int _CertificacionId)
        {
            try
            {
                Servicios<Compra> manager = new Servicios<Compra>();
                MySqlParameter parameter = new MySqlParameter("_CertificacionId", _CertificacionId);

                return manager.Select("spCompraPorCertificacionConsultarPorCertificacion", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the reverse of ConsultarPorCertificacion. The list's element type follows the
        /// Servicios type argument, here Certificacion.
        /// </summary>
        public List<Certificacion> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Certificacion> manager = new Servicios<Certificacion>();
                MySqlParameter parameter = new MySqlParameter("_CompraId", _CompraId);

                return manager.Select("spCompraPorCertificacionConsultarPorCompra", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The two ids go as separate parameters named _CompraId and _CertificacionId. The call
        /// goes through Execute and returns nothing, so a caller that wants to confirm the link has
        /// to read it back.
        /// </summary>
        public void Agregar(int _CompraId, int _CertificacionId)
        {
            try
            {
                Servicios<LibroCaja> manager = new Servicios<LibroCaja>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter parameter2 = new MySqlParameter("_CertificacionId", _CertificacionId);

                manager.Execute("spCompraPorCertificacionAgregar", parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
