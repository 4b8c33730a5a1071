/*
 * Reads and changes the routine entries stored for a role, and calls the Aplicar and Revokar
 * routines for a named user. Each method builds its own Servicios and MySqlParameter set, so the
 * class keeps no state between calls. Any exception is rethrown as a BaseDatosException carrying
 * only the original message. ConsultarPorRol, EliminarPorRol and Agregar work on stored entries
 * keyed by role id. Aplicar and Revokar instead take database, user, routine and type as plain
 * strings and never touch a DetalleRol object.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleRol
    {
        private DetalleRol()
        {

        }

        public static DetalleRol Get()
        {
            return Singleton<DetalleRol>.Instancia;
        }

        /// <summary>
        /// Returns the DetalleRol rows the routine yields for one role id.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleRol> ConsultarPorRol(int _RolId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleRol> servicios = new Servicios<Ixmezo.Entidades.DetalleRol>();
                MySqlParameter parRolId = new MySqlParameter("_RolId", _RolId);
                return servicios.Select("spDetalleRolConsultarPorRol", parRolId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by role id alone in one call; the routine decides which rows match.
        /// </summary>
        public void EliminarPorRol(int _RolId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleRol> servicios = new Servicios<Ixmezo.Entidades.DetalleRol>();
                MySqlParameter parRolId = new MySqlParameter("_RolId", _RolId);
                servicios.Execute("spDetalleRolEliminarPorRol", parRolId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds one entry. Unlike the Agregar methods that return an int, this one goes through
        /// Execute, so no value comes back. Note that the parameter here is _BaseDato, while
        /// Aplicar and Revokar use _BaseDatos; keep each spelling as it stands.
        /// </summary>
        public void Agregar(Ixmezo.Entidades.DetalleRol detalleRol)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleRol> servicios = new Servicios<Ixmezo.Entidades.DetalleRol>();
                MySqlParameter parRolId = new MySqlParameter("_RolId", detalleRol.RolId);
                MySqlParameter parBaseDato = new MySqlParameter("_BaseDato", detalleRol.BaseDato);
                MySqlParameter parRutina = new MySqlParameter("_Rutina", detalleRol.Rutina);
                MySqlParameter parTipo = new MySqlParameter("_Tipo", detalleRol.Tipo);
                servicios.Execute("spDetalleRolAgregar", parRolId, parBaseDato, parRutina, parTipo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Passes the four strings to the routine unchecked and in a fixed order: database, user,
        /// routine, type.
        /// </summary>
        public void Aplicar(string _BaseDatos, string _Usuario, string _Rutina, string _Tipo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleRol> servicios = new Servicios<Ixmezo.Entidades.DetalleRol>();
                MySqlParameter parBaseDatos = new MySqlParameter("_BaseDatos", _BaseDatos);
                MySqlParameter parUsuario = new MySqlParameter("_Usuario", _Usuario);
                MySqlParameter parRutina = new MySqlParameter("_Rutina", _Rutina);
                MySqlParameter parTipo = new MySqlParameter("_Tipo", _Tipo);
                servicios.Execute("spDetalleRolAplicar", parBaseDatos, parUsuario, parRutina, parTipo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same four arguments as Aplicar, in the same order, but sends them to the
        /// Revokar routine; the two methods differ only in the routine name.
        /// </summary>
        public void Revokar(string _BaseDatos, string _Usuario, string _Rutina, string _Tipo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleRol> servicios = new Servicios<Ixmezo.Entidades.DetalleRol>();
                MySqlParameter parBaseDatos = new MySqlParameter("_BaseDatos", _BaseDatos);
                MySqlParameter parUsuario = new MySqlParameter("_Usuario", _Usuario);
                MySqlParameter parRutina = new MySqlParameter("_Rutina", _Rutina);
                MySqlParameter parTipo = new MySqlParameter("_Tipo", _Tipo);
                servicios.Execute("spDetalleRolRevokar", parBaseDatos, parUsuario, parRutina, parTipo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
