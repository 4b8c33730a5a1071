/*
 * Lists the IVA withholding concepts in code order through the single instance Get returns. The
 * data layer does the query and the ordering, and any failure is rethrown as a NegocioException
 * that keeps only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ConceptosRetencionIVA
    {
        private ConceptosRetencionIVA()
        {
        }

        public static ConceptosRetencionIVA Get()
        {
            return Singleton<ConceptosRetencionIVA>.Instancia;
        }

        public List<Ixmezo.Entidades.ConceptoRetencionIVA> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ConceptosRetencionIVA.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
