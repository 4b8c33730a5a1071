/*
 * Reads and records a user's menu options, taking the establishment and user from the session
 * values in Ixmezo.Entorno.Variables, so both must be set before either method runs. Calls go to
 * the synchronous Ixmezo.Datos.Sistema.MenuPorUsuario, not to the async data classes the other
 * classes here use.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The options the session's user opened last in this establishment.
    /// </summary>
    public class MenuPorUsuario
    {
        private MenuPorUsuario()
        {
        }

        public static MenuPorUsuario Get()
        {
            return Singleton<MenuPorUsuario>.Instancia;
        }

        public List<Ixmezo.Entidades.Menu> ConsultarPorUsuario()
        {
            try
            {
                return Ixmezo.Datos.Sistema.MenuPorUsuario.Get().ConsultarPorUsuario(Variables.Establecimiento.EstablecimientoId, Variables.Usuario.UsuarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int menuId)
        {
            try
            {
                // The data layer takes its arguments in this order: establishment, menu, then
                // user.
                return Ixmezo.Datos.Sistema.MenuPorUsuario.Get().Agregar(Variables.Establecimiento.EstablecimientoId, menuId, Variables.Usuario.UsuarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
