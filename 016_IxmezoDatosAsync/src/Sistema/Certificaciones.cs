/*
 * Reads and writes certification records through stored procedures, with no establishment id sent
 * on any call. The listings, the code lookup and both id lookups each build a
 * Servicios<Certificacion> and return a list of mapped rows. CodigoSugerido goes straight to the
 * BaseDatos scalar helper. Agregar sends the code, name and notes, and Modificar sends the id
 * first and then the same three values. Every method except Get wraps any exception in a
 * BaseDatosException that holds only its message.
 */
using Ixmezo.Entidades;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Clase utilizada para acceder a la tabla Certificaciones
    /// </summary>
    public class Certificaciones
    {

        #region Singleton
        /// <summary>
        /// Constructor Singleton
        /// </summary>
        private Certificaciones() { }
        /// <summary>
        /// Retorna la única instancia de esta clase
        /// </summary>
        /// <returns></returns>
        public static Certificaciones Get()
        {
            // Callers share the Singleton<Certificaciones>.Instancia object. The class keeps no
            // fields, so sharing it carries no state between calls.
            return Singleton<Certificaciones>.Instancia;
        }
        #endregion


        /// <summary>
        /// Consultar por orden de codigo
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Certificacion> ConsultarOrdenCodigo()
        {
            try
            {
                // No parameters are sent, so the procedure alone decides which rows come back;
                // this method adds no ordering or filtering of its own.
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                return servicios.Select("spCertificacionesConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por orden de nombres
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Certificacion> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                // Same mapping as ConsultarOrdenCodigo; only the procedure called is different.
                return servicios.Select("spCertificacionesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }



        /// <summary>
        /// Consultar por codigo
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Certificacion> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                // _Codigo is sent as the given string, with no trimming and no null or empty check
                // here.
                MySqlParameter param1 = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spCertificacionesConsultarPorCodigo", param1);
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
        public List<Ixmezo.Entidades.Certificacion> Consultar(int _CertificacionId)
        {
            try
            {
                // A lookup by id still returns a List, so callers pick the element out of the list
                // themselves.
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                MySqlParameter param1 = new MySqlParameter("_CertificacionId", _CertificacionId);
                return servicios.Select("spCertificacionesConsultar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por certificacion que incluya el tercero
        /// </summary>
        /// <param name="_CertificacionId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Certificacion> ConsultarTerceros(int _CertificacionId)
        {
            try
            {
                // Sends the same id parameter as Consultar but calls a different procedure, and
                // still maps the rows to Certificacion.
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                MySqlParameter param1 = new MySqlParameter("_CertificacionId", _CertificacionId);
                return servicios.Select("spCertificacionesConsultarTerceros", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Funciòn utilizada para consultar el codigo sugerido
        /// </summary>
        /// <returns></returns>
        public Int32 CodigoSugerido()
        {
            try
            {
                // Called with no parameters, so the suggestion is not scoped to an establishment,
                // unlike Cajas.CodigoSugerido.
                return BaseDatos.Get().ExecuteScalarInteger("spCertificacionesConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Función utilizada para agregar la certificacion
        /// </summary>
        /// <param name="certificacion"></param>
        /// <returns></returns>
        public Int32 Agregar(Ixmezo.Entidades.Certificacion certificacion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                // Only code, name and notes are sent as parameters, and the certificacion object
                // itself also goes to Insert.
                MySqlParameter param2 = new MySqlParameter("_Codigo", certificacion.Codigo);
                MySqlParameter param3 = new MySqlParameter("_Nombre", certificacion.Nombre);
                MySqlParameter param4 = new MySqlParameter("_Notas", certificacion.Notas);
                // The Int32 from Insert is returned to the caller unchanged.
                return servicios.Insert("spCertificacionesAgregar", certificacion, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para modificar la certificacion
        /// </summary>
        /// <param name="certificacion"></param>
        /// <returns></returns>
        public void Modificar(Ixmezo.Entidades.Certificacion certificacion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                // Modificar sends the id read from certificacion.CertificacionId, followed by the
                // same three values that Agregar sends.
                MySqlParameter param1 = new MySqlParameter("_CertificacionId", certificacion.CertificacionId);
                MySqlParameter param2 = new MySqlParameter("_Codigo", certificacion.Codigo);
                MySqlParameter param3 = new MySqlParameter("_Nombre", certificacion.Nombre);
                MySqlParameter param4 = new MySqlParameter("_Notas", certificacion.Notas);
                // Update receives the certificacion object along with the four parameters, just as
                // Insert does in Agregar.
                servicios.Update("spCertificacionesModificar", certificacion, param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para eliminar la certificacion
        /// </summary>
        /// <param name="provinciaId"></param>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Certificacion> servicios = new Servicios<Ixmezo.Entidades.Certificacion>();
                // The integer argument is sent as _CertificacionId to the delete procedure through
                // Execute, not Update.
                MySqlParameter param1 = new MySqlParameter("_CertificacionId", provinciaId);
                servicios.Execute("spCertificacionesEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
