/*
 * Serves expense types to the business layer. Get returns the instance that Singleton holds, and
 * ConsultarOrdenCodigo passes on the data layer's list, turning any exception into a
 * NegocioException that keeps its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposGasto
    {
        private TiposGasto()
        {
        }

        public static TiposGasto Get()
        {
            return Singleton<TiposGasto>.Instancia;
        }

        public List<Ixmezo.Entidades.TipoGasto> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposGasto.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
