/*
 * Lists the scales ordered by code through the asynchronous data layer, reached through the
 * instance Get returns. Any failure is rethrown as a NegocioException carrying its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Basculas
    {
        private Basculas()
        {
        }

        public static Basculas Get()
        {
            return Singleton<Basculas>.Instancia;
        }

        public List<Ixmezo.Entidades.Bascula> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Basculas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
