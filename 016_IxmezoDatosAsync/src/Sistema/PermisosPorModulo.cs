/*
 * Reads and writes the links between permissions and modules. ConsultarPorModulo returns the
 * Ixmezo.Clases.PermisosPorModulo view for one module, and ConsultarPorModuloNoRelacionados
 * returns Permiso entities from a separate procedure. Consultar fetches a link row as
 * Permiso_Modulo by its own id. Agregar and Eliminar create and remove a link. Each call uses a
 * fresh Servicios instance and rethrows errors as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using Permiso = Ixmezo.Entidades.Permiso;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class PermisosPorModulo
    {
        /// <summary>
        /// Private, so outside code obtains the instance through Get.
        /// </summary>
        PermisosPorModulo()
        {

        }

        public static PermisosPorModulo Get()
        {
            return Singleton<PermisosPorModulo>.Instancia;
        }

        /// <summary>
        /// The view type is written in full because, inside this class, the bare name
        /// PermisosPorModulo means this data class.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulo> ConsultarPorModulo(int _ModuloId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PermisosPorModulo> ServiceClient = new Servicios<Ixmezo.Clases.PermisosPorModulo>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _ModuloId);
                return ServiceClient.Select("spPermisoPorModuloConsultarPorModulo", ModuloId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Returns Permiso entities rather than the link view. The alias at the top ties the name
        /// Permiso to the Ixmezo.Entidades type.
        /// </summary>
        public List<Permiso> ConsultarPorModuloNoRelacionados(int _ModuloId)
        {
            try
            {
                Servicios<Permiso> ServiceClient = new Servicios<Permiso>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _ModuloId);
                return ServiceClient.Select("spPermisoPorModuloConsultarNoRelacionados", ModuloId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Returns a List even though it filters by a single link id, so the caller picks the
        /// element.
        /// </summary>
        public List<Permiso_Modulo> Consultar(int _PermisoPorModuloId)
        {
            try
            {
                Servicios<Permiso_Modulo> ServiceClient = new Servicios<Permiso_Modulo>();
                MySqlParameter PermisoPorModuloId = new MySqlParameter("_PermisoPorModuloId", _PermisoPorModuloId);
                return ServiceClient.Select("spPermisoPorModuloConsultar", PermisoPorModuloId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Sends PermisoId and then ModuloId as the two procedure parameters, along with the entity
        /// itself. Insert's int is returned unchanged.
        /// </summary>
        public int Agregar(Permiso_Modulo _PermisoPorModulo)
        {
            try
            {
                Servicios<Permiso_Modulo> ServiceClient = new Servicios<Permiso_Modulo>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", _PermisoPorModulo.PermisoId);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", _PermisoPorModulo.ModuloId);
                return ServiceClient.Insert("spPermisoPorModuloAgregar", _PermisoPorModulo, _Codigo, _Nombre);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Removes one link by its id through Execute. Nothing is returned.
        /// </summary>
        public void Eliminar(int _PermisoPorModuloId)
        {
            try
            {
                Servicios<Permiso> ServiceClient = new Servicios<Permiso>();
                MySqlParameter PermisoPorModuloId = new MySqlParameter("_PermisoPorModuloId", _PermisoPorModuloId);
                ServiceClient.Execute("spPermisoPorModuloEliminar", PermisoPorModuloId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}
