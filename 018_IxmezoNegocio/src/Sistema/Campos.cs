/*
 * Fetches fields by id through the single instance Get returns, passing the id unchanged to the
 * data layer and rethrowing any failure as a NegocioException that carries only its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Campos
    {
        private Campos()
        {
        }

        public static Campos Get()
        {
            return Singleton<Campos>.Instancia;
        }

        public List<Ixmezo.Entidades.Campo> Consultar(int _CampoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Campos.Get().Consultar(_CampoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
