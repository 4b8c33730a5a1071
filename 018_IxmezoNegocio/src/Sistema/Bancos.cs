/*
 * Lists the banks ordered by code through the asynchronous data layer, reached through the
 * instance Get returns. Any failure is rethrown as a NegocioException with its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Bancos
    {
        private Bancos()
        {
        }

        public static Bancos Get()
        {
            return Singleton<Bancos>.Instancia;
        }

        public List<Ixmezo.Entidades.Banco> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Bancos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
