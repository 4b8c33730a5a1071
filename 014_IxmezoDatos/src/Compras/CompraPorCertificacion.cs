/*
 * Links purchases and certifications through stored procedures. Each method wraps its int ids as
 * named MySqlParameters and gives them, with a procedure name, to a new Servicios instance. That
 * instance either runs the procedure or returns the selected rows as a typed list. The class keeps
 * no state of its own and callers reach it through Get. Any failure is rethrown as a
 * BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    public class CompraPorCertificacion
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances and must go through Get.
        /// </summary>
        private CompraPorCertificacion() { }

        public static CompraPorCertificacion Get()
        {
            return Singleton<CompraPorCertificacion>.Instancia;
        }

        /// <summary>
        /// Removes the purchase links of one certification. The id is not checked here, so any int,
        /// zero included, reaches the procedure as given.
        /// </summary>
        public void EliminarPorCertificacion(int _CertificacionId)
        {
            try
            {
                Servicios<Compra_Certificacion> servicio = new Servicios<Compra_Certificacion>();
                MySqlParameter _ParamCertificacionId = new MySqlParameter("_CertificacionId", _CertificacionId);

                servicio.Execute("spCompraPorCertificacionEliminarPorCertificacion", _ParamCertificacionId);
            }
            catch (Exception e)
            {
                // Only the message is passed on, so callers lose the original exception type and
                // stack trace and always see BaseDatosException.
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Compra_Certificacion> servicio = new Servicios<Compra_Certificacion>();
                MySqlParameter _ParamCompraId = new MySqlParameter("_CompraId", _CompraId);

                servicio.Execute("spCompraPorCertificacionEliminarPorCompra", _ParamCompraId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Walks the link from the certification side and maps rows to Compra. ConsultarPorCompra
        /// walks it the other way and maps rows to Certificacion; the Servicios type argument picks
        /// the row type.
        /// </summary>
        public List<Compra> ConsultarPorCertificacion(int _CertificacionId)
        {
            try
            {
                Servicios<Compra> servicio = new Servicios<Compra>();
                MySqlParameter _ParamCertificacionId = new MySqlParameter("_CertificacionId", _CertificacionId);

                return servicio.Select("spCompraPorCertificacionConsultarPorCertificacion", _ParamCertificacionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Certificacion> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Certificacion> servicio = new Servicios<Certificacion>();
                MySqlParameter _ParamCompraId = new MySqlParameter("_CompraId", _CompraId);

                return servicio.Select("spCompraPorCertificacionConsultarPorCompra", _ParamCompraId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Adds one link, taking the purchase id first and the certification id second, and sends
        /// both as named parameters in a single call.
        /// </summary>
        public void Agregar(int _CompraId, int _CertificacionId)
        {
            try
            {
                Servicios<LibroCaja> servicio = new Servicios<LibroCaja>();
                MySqlParameter ParamCompraId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter ParamCertificacionId = new MySqlParameter("_CertificacionId", _CertificacionId);

                servicio.Execute("spCompraPorCertificacionAgregar", ParamCompraId, ParamCertificacionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

    }
}
