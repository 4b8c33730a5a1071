/*
 * Business-layer lookup of profiles ordered by name, forwarded to
 * Ixmezo.Datos.Async.Sistema.Perfiles through the Singleton<Perfiles>.Instancia object; any
 * failure is rethrown as a NegocioException carrying its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Perfiles
    {
        private Perfiles()
        {
        }

        public static Perfiles Get()
        {
            return Singleton<Perfiles>.Instancia;
        }

        public List<Ixmezo.Entidades.Perfil> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Perfiles.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
