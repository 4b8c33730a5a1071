/*
 * Reads and writes permission rows that hang off a module–profile pairing, and every read is keyed
 * by a Modulo_PerfilId. The four reads return Ixmezo.Clases.PermisosPorModulosPorPerfil rows: the
 * rows for the pairing, those not related for the menu, the rows for one permission, and the
 * active ones. They differ only in the procedure and arguments. Agregar inserts a
 * Permiso_Modulo_Perfil from its two ids, EliminarPorModuloPorPerfil deletes by the pairing id,
 * and Eliminar deletes by a single row id. Each call builds its own Servicios and reports failures
 * as BaseDatosException.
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
    public class PermisosPorModuloPorPerfil
    {
        /// <summary>
        /// Private, so outside code obtains the instance through Get.
        /// </summary>
        PermisosPorModuloPorPerfil()
        {

        }

        public static PermisosPorModuloPorPerfil Get()
        {
            return Singleton<PermisosPorModuloPorPerfil>.Instancia;
        }

        /// <summary>
        /// The view type name PermisosPorModulosPorPerfil differs from this class's name only by
        /// the plural Modulos. Check which one is meant when editing.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarPorModuloPorPerfil(int _Modulo_PerfilId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil>();
                MySqlParameter Modulo_PerfilId = new MySqlParameter("_Modulo_PerfilId", _Modulo_PerfilId);
                return ServiceClient.Select("spPermisoPorModuloPorPerfilConsultar", Modulo_PerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Takes the same single argument as ConsultarPorModuloPorPerfil; only the procedure
        /// differs.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarPorModuloPorPerfilNoRelacionadasMenu(int _Modulo_PerfilId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil>();
                MySqlParameter Modulo_PerfilId = new MySqlParameter("_Modulo_PerfilId", _Modulo_PerfilId);
                return ServiceClient.Select("spPermisoPorModuloPorPerfilConsultarNoRelacionadasMenu", Modulo_PerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// The only read with two filters: it sends both the pairing id and a permission id.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarPerfiles(int _Modulo_PerfilId, int _PermisoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil>();
                MySqlParameter Modulo_PerfilId = new MySqlParameter("_Modulo_PerfilId", _Modulo_PerfilId);
                MySqlParameter PermisoId = new MySqlParameter("_PermisoId", _PermisoId);
                return ServiceClient.Select("spPermisoPorModuloPorPerfilConsultarPerfiles", Modulo_PerfilId, PermisoId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Takes only the pairing id. The active filter lives in the procedure, not in this code.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarActivosPorModuloPorPerfil(int _Modulo_PerfilId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.PermisosPorModulosPorPerfil>();
                MySqlParameter Modulo_PerfilId = new MySqlParameter("_Modulo_PerfilId", _Modulo_PerfilId);
                return ServiceClient.Select("spPermisoPorModuloPorPerfilConsultarActivos", Modulo_PerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Sends the pairing id and then the permission id, along with the entity. Insert's int is
        /// returned unchanged.
        /// </summary>
        public int Agregar(Permiso_Modulo_Perfil _PermisoPorModuloPorPerfil)
        {
            try
            {
                Servicios<Permiso_Modulo_Perfil> ServiceClient = new Servicios<Permiso_Modulo_Perfil>();
                MySqlParameter _Modulo_PerfilId = new MySqlParameter("_Modulo_PerfilId", _PermisoPorModuloPorPerfil.Modulo_PerfilId);
                MySqlParameter _PermisoId = new MySqlParameter("_PermisoId", _PermisoPorModuloPorPerfil.PermisoId);
                return ServiceClient.Insert("spPermisoPorModuloPorPerfilAgregar", _PermisoPorModuloPorPerfil, _Modulo_PerfilId, _PermisoId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Deletes by the pairing id, sent as _ModuloPorPerfilId, rather than by a row id.
        /// Depending on the procedure, it can therefore affect more than one row.
        /// </summary>
        public void EliminarPorModuloPorPerfil(int _ModuloPorPerfilId)
        {
            try
            {
                Servicios<Permiso> ServiceClient = new Servicios<Permiso>();
                MySqlParameter ModuloPorPerfilId = new MySqlParameter("_ModuloPorPerfilId", _ModuloPorPerfilId);
                ServiceClient.Execute("spPermisoPorModuloPorPerfilEliminarPorModuloPorPerfil", ModuloPorPerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Deletes one row by its own id, unlike EliminarPorModuloPorPerfil, which deletes by the
        /// pairing.
        /// </summary>
        public void Eliminar(int _PermisoPorModuloPorPerfilId)
        {
            try
            {
                Servicios<Permiso> ServiceClient = new Servicios<Permiso>();
                MySqlParameter PermisoPorModuloPorPerfilId = new MySqlParameter("_PermisoPorModuloPorPerfilId", _PermisoPorModuloPorPerfilId);
                ServiceClient.Execute("spPermisoPorModuloPorPerfilEliminar", PermisoPorModuloPorPerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}
