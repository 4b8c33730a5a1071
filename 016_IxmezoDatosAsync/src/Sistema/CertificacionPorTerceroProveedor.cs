/*
 * Maintains link rows between certifications and supplier third parties, calling one stored
 * procedure per method through a new Servicios instance. Agregar inserts a single link built from
 * two ids, and EliminarPorTerceroProveedor sends only a supplier id to its delete procedure. The
 * two queries read the links from either side: a certification id returns TerceroProveedor rows,
 * and a supplier id returns Certificacion rows. Every method except Get rethrows any failure as
 * BaseDatosException with only the original message.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class CertificacionPorTerceroProveedor
    {

        #region Singleton
        /// <summary>
        /// Constructor Singleton
        /// </summary>
        private CertificacionPorTerceroProveedor() { }
        /// <summary>
        /// Retorna la única instancia de esta clase
        /// </summary>
        /// <returns></returns>
        public static CertificacionPorTerceroProveedor Get()
        {
            // Returns the shared instance from
            // Singleton<CertificacionPorTerceroProveedor>.Instancia; the private constructor keeps
            // callers on Get.
            return Singleton<CertificacionPorTerceroProveedor>.Instancia;
        }
        #endregion


        public Int32 Agregar(Ixmezo.Entidades.Certificacion_TerceroProveedor certificacion_TerceroProveedor)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Certificacion_TerceroProveedor> servicios = new Servicios<Ixmezo.Entidades.Certificacion_TerceroProveedor>();
                MySqlParameter param1 = new MySqlParameter("_CertificacionId", certificacion_TerceroProveedor.CertificacionId);
                MySqlParameter param2 = new MySqlParameter("_TerceroProveedorId", certificacion_TerceroProveedor.TerceroProveedorId);
                // Both ids come from the link object, which is also passed to Insert. The Int32
                // from Insert is returned as is.
                return servicios.Insert("spCertificacionPorTerceroProveedorAgregar", certificacion_TerceroProveedor, param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar por tercero
        /// </summary>
        /// <param name="_TerceroProveedorId"></param>
        public void EliminarPorTerceroProveedor(int _TerceroProveedorId)
        {
            try
            {
                // The Servicios type argument here is Certificacion, not the link type. Only
                // Execute is called on it, and its result is not used.
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                MySqlParameter param1 = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                servicios.Execute("spCertificacionPorTerceroProveedorEliminarPorTerceroProveedor", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por certificacion
        /// </summary>
        /// <param name="_CertificacionId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.TerceroProveedor> ConsultarPorCertificacion(int _CertificacionId)
        {
            try
            {
                // Starting from a certification, rows are mapped to TerceroProveedor, so the
                // result lists suppliers rather than link objects.
                Servicios<Ixmezo.Entidades.TerceroProveedor> servicios = new Servicios<Ixmezo.Entidades.TerceroProveedor>();
                MySqlParameter param1 = new MySqlParameter("_CertificacionId", _CertificacionId);
                return servicios.Select("spCertificacionPorTerceroProveedorConsultarPorCertificacion", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por Tercero
        /// </summary>
        /// <param name="_TerceroProveedorId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Certificacion> ConsultarPorTerceroProveedor(int  _TerceroProveedorId)
        {
            try
            {
                // The reverse direction: a supplier id goes in and Certificacion rows come out,
                // using the same per-call Servicios pattern.
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                MySqlParameter param1 = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                return servicios.Select("spCertificacionPorTerceroProveedorConsultarPorTerceroProveedor", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
       
    }
}
