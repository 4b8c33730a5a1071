/*
 * Manages links between Usuario and TerceroEmpleado records through stored routines, building a
 * fresh Servicios on each call. Links are added from a Usuario_TerceroEmpleado object, deleted by
 * TerceroEmpleadoId and read by UsuarioId. The class therefore has no lookup by TerceroEmpleadoId
 * and no delete by UsuarioId. Any exception is rethrown as a BaseDatosException carrying only the
 * message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class UsuarioPorTerceroEmpleado
    {
        private UsuarioPorTerceroEmpleado()
        {

        }

        public static UsuarioPorTerceroEmpleado Get()
        {
            return Singleton<UsuarioPorTerceroEmpleado>.Instancia;
        }

        /// <summary>
        /// Sends the object's two ids and returns Insert's int unchanged. A null argument fails on
        /// the first property read and surfaces as a BaseDatosException.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Usuario_TerceroEmpleado usuario_TerceroEmpleado)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Usuario_TerceroEmpleado> servicios = new Servicios<Ixmezo.Entidades.Usuario_TerceroEmpleado>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", usuario_TerceroEmpleado.UsuarioId);
                MySqlParameter parTerceroEmpleadoId = new MySqlParameter("_TerceroEmpleadoId", usuario_TerceroEmpleado.TerceroEmpleadoId);
                return servicios.Insert("spUsuarioPorTerceroPorEmpleadoAgregar", usuario_TerceroEmpleado, parUsuarioId, parTerceroEmpleadoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the links for one TerceroEmpleadoId in one routine call and returns nothing.
        /// </summary>
        public void EliminarPorTerceroPorEmpleado(int _TerceroEmpleadoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Usuario> servicios = new Servicios<Ixmezo.Entidades.Usuario>();
                MySqlParameter parTerceroEmpleadoId = new MySqlParameter("_TerceroEmpleadoId", _TerceroEmpleadoId);
                servicios.Execute("spUsuarioPorTerceroPorEmpleadoEliminarPorTerceroPorEmpleado", parTerceroEmpleadoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns TerceroEmpleado rows, not link objects, for the given UsuarioId.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroEmpleado> ConsultarPorUsuario(int _UsuarioId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicios = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                return servicios.Select("spUsuarioPorTerceroPorEmpleadoConsultarPorUsuario", parUsuarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
