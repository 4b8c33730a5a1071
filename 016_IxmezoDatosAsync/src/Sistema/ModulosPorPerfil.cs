/*
 * Reads and writes the links between modules and profiles. Each of the four queries pairs a
 * profile id or a module id with an establishment id. The NoRelacionados variants take the same
 * two ids as their counterparts and differ only in the procedure they call. Agregar sends
 * establishment, module and profile ids and returns Insert's int, while Eliminar removes one link
 * by its own id. Each call builds its own Servicios instance and turns failures into
 * BaseDatosException.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using Permiso = Ixmezo.Entidades.Permiso;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Links modules to user profiles within an establishment. It reads with the
    /// Ixmezo.Clases.ModulosPorPerfil view type and writes with Modulo_Perfil.
    /// </summary>
    public class ModulosPorPerfil
    {
        /// <summary>
        /// Private, so outside code obtains the instance through Get rather than new.
        /// </summary>
        ModulosPorPerfil()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;ModulosPorPerfil&gt;.Instancia. The class keeps no state of its
        /// own.
        /// </summary>
        public static ModulosPorPerfil Get()
        {
            return Singleton<ModulosPorPerfil>.Instancia;
        }

        /// <summary>
        /// Inside this class the bare name ModulosPorPerfil means this data class, which takes
        /// precedence over the type imported from Ixmezo.Clases. The result type must therefore be
        /// written in full.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorPerfil(int _PerfilId, int _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.ModulosPorPerfil>();
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return ServiceClient.Select("spModulosPorPerfilConsultarPorPerfil", PerfilId, EstablecimientoId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Mirrors ConsultarPorPerfil with a module id in place of the profile id. Both ids are
        /// required, so this method cannot query a module across all establishments.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorModulo(int _ModuloId, int _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.ModulosPorPerfil>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _ModuloId);
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return ServiceClient.Select("spModulosPorPerfilConsultarPorModulo", ModuloId, EstablecimientoId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Takes the same two ids as ConsultarPorPerfil and differs only in the procedure it names.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorPerfilNoRelacionados(int _PerfilId, int _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.ModulosPorPerfil>();
                MySqlParameter PerfilId = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return ServiceClient.Select("spModulosPorPerfilConsultarPorPerfilNoRelacionados", PerfilId, EstablecimientoId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Takes the same two ids as ConsultarPorModulo and differs only in the procedure it names.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorModuloNoRelacionados(int _ModuloId, int _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ModulosPorPerfil> ServiceClient = new Servicios<Ixmezo.Clases.ModulosPorPerfil>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _ModuloId);
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return ServiceClient.Select("spModulosPorPerfilConsultarPorModuloNoRelacionados", ModuloId, EstablecimientoId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Writes through the Modulo_Perfil entity rather than the read type, passing
        /// establishment, module and profile ids to Insert in that order. Insert's int is returned
        /// unchanged.
        /// </summary>
        public int Agregar(Modulo_Perfil _ModuloPorPerfil)
        {
            try
            {
                Servicios<Modulo_Perfil> ServiceClient = new Servicios<Modulo_Perfil>();
                MySqlParameter _EstablecimientoId = new MySqlParameter("_EstablecimientoId", _ModuloPorPerfil.EstablecimientoId);
                MySqlParameter _ModuloId = new MySqlParameter("_ModuloId", _ModuloPorPerfil.ModuloId);
                MySqlParameter _PerfilId = new MySqlParameter("_PerfilId", _ModuloPorPerfil.PerfilId);
                return ServiceClient.Insert("spModulosPorPerfilAgregar", _ModuloPorPerfil, _EstablecimientoId, _ModuloId, _PerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Removes one link by its id through Execute. Unlike the reads, it sends no establishment
        /// id.
        /// </summary>
        public void Eliminar(int _ModuloPorPerfilId)
        {
            try
            {
                Servicios<Permiso> ServiceClient = new Servicios<Permiso>();
                MySqlParameter ModuloPorPerfilId = new MySqlParameter("_ModuloPorPerfilId", _ModuloPorPerfilId);
                ServiceClient.Execute("spModulosPorPerfilEliminar", ModuloPorPerfilId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}
