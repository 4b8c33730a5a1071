/*
 * Business-layer access to permissions through the Singleton<Permisos>.Instancia object, forwarded
 * to Ixmezo.Datos.Async.Sistema.Permisos. It offers a yes/no check of one permission code for a
 * profile in an establishment, and the permission list ordered by code. Failures are rethrown as
 * NegocioException with the original message.
 */
using System;

namespace Ixmezo.Negocio.Sistema
{
    public class Permisos
    {
        private Permisos()
        {
        }

        public static Permisos Get()
        {
            return Singleton<Permisos>.Instancia;
        }

        /// <summary>
        /// Whether the profile holds the permission with this code in the establishment.
        /// </summary>
        public bool ConsultarPorPerfilPorCodigo(int establecimientoId, int perfilId, string codigo)
        {
            try
            {
                // Held means at least one row came back: 2 rows give true, none gives false.
                return Ixmezo.Datos.Async.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(establecimientoId, perfilId, codigo).Count > 0;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public System.Collections.Generic.List<Ixmezo.Entidades.Permiso> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Permisos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
