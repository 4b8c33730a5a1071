/*
 * Reads and writes city records, calling one stored procedure per method. Queries and writes
 * create a Servicios<Ciudad> for that call, while CodigoSugerido uses the BaseDatos scalar helper
 * directly; no call sends an establishment id. Agregar sends the country id, code and name, and
 * Modificar sends the city id as well. Each of them also passes the Ciudad object to Insert or
 * Update. Every method except Get turns any exception into a BaseDatosException that carries only
 * the original message.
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
    /// Clase utilizada para acceder a la tabla Ciudades
    /// </summary>
    public class Ciudades
    {
        #region Singleton
        /// <summary>
        /// Constructor Singleton
        /// </summary>
        private Ciudades() { }
        /// <summary>
        /// Retorna la única instancia de esta clase
        /// </summary>
        /// <returns></returns>
        public static Ciudades Get()
        {
            // Returns the shared instance held by Singleton<Ciudades>.Instancia; the private
            // constructor keeps callers on Get.
            return Singleton<Ciudades>.Instancia;
        }
        #endregion

        /// <summary>
        /// Consultar por orden de codigo
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Ciudad> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                // An unfiltered listing: no parameters are sent, and any ordering is left to the
                // procedure.
                return servicios.Select("spCiudadesConsultarOrdenCodigo");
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
        public List<Ixmezo.Entidades.Ciudad> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                // Same mapping as ConsultarOrdenCodigo; only the procedure called is different.
                return servicios.Select("spCiudadesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar Ciudad
        /// </summary>
        /// <param name="_CiudadId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Ciudad> Consultar(int _CiudadId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                // A lookup by id still returns a List, so callers take the element from it
                // themselves.
                MySqlParameter param1 = new MySqlParameter("_CiudadId", _CiudadId);
                return servicios.Select("spCiudadesConsultar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Consultar por código
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Ciudad> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                // The code string goes out unchanged, with no null or empty check made here.
                MySqlParameter param1 = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spCiudadesConsultarPorCodigo", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para consultar el codigo sugerido
        /// </summary>
        /// <returns></returns>
        public Int32 CodigoSugerido()
        {
            try
            {
                // No parameters are sent, so the suggested code is not scoped by country or
                // establishment.
                return BaseDatos.Get().ExecuteScalarInteger("spCiudadesConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Function utilizada para registrar nueva ciudad
        /// </summary>
        /// <param name="Ciudad"></param>
        /// <returns></returns>
        public Int32 Agregar(Ixmezo.Entidades.Ciudad Ciudad)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                // The city id is not sent on insert; Ciudad.CiudadId is read only in Modificar.
                MySqlParameter param1 = new MySqlParameter("_PaisId", Ciudad.PaisId);
                MySqlParameter param2 = new MySqlParameter("_Codigo", Ciudad.Codigo);
                MySqlParameter param3 = new MySqlParameter("_Nombre", Ciudad.Nombre);
                // The Ciudad object goes to Insert with the three parameters, and Insert's Int32
                // result is returned as is.
                return servicios.Insert("spCiudadesAgregar", Ciudad, param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Function utilizada para modificar la ciudad
        /// </summary>
        /// <param name="Ciudad"></param>
        /// <returns></returns>
        public void Modificar(Ixmezo.Entidades.Ciudad Ciudad)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                // Modificar sends CiudadId ahead of the same three fields that Agregar sends.
                MySqlParameter param1 = new MySqlParameter("_CiudadId", Ciudad.CiudadId);
                MySqlParameter param2 = new MySqlParameter("_PaisId", Ciudad.PaisId);
                MySqlParameter param3 = new MySqlParameter("_Codigo", Ciudad.Codigo);
                MySqlParameter param4 = new MySqlParameter("_Nombre", Ciudad.Nombre);
                // Update receives the Ciudad object as well as its four parameters, mirroring the
                // Insert call in Agregar.
                servicios.Update("spCiudadesModificar", Ciudad, param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Function utilizada para eliminar la ciudad
        /// </summary>
        /// <param name="_CiudadId"></param>
        public void Eliminar(int _CiudadId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Ciudad> servicios = new Servicios<Ixmezo.Entidades.Ciudad>();
                MySqlParameter param1 = new MySqlParameter("_CiudadId", _CiudadId);
                // Deletion goes through Execute with the id alone, not through Update.
                servicios.Execute("spCiudadesEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
