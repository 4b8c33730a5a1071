/*
 * Lists the Incoterms through the data-layer IncoTerm class's ConsultarOrdenCodigo query. Any
 * failure is rethrown as a NegocioException carrying only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class IncoTerm
    {
        private IncoTerm()
        {
        }

        public static IncoTerm Get()
        {
            return Singleton<IncoTerm>.Instancia;
        }

        public List<Ixmezo.Entidades.IncoTerm> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.IncoTerm.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
