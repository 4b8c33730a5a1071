/*
 * Reads the authorizations recorded for one tax-withholding id: Get returns the instance held by
 * Singleton, and ConsultarAutorizado delegates to the data-layer class with the same name.
 */
using Ixmezo.Datos.Sistema;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class AutorizacionRetencionImpuesto
    {
        AutorizacionRetencionImpuesto()
        {

        }

        public static AutorizacionRetencionImpuesto Get()
        {
            return Singleton<AutorizacionRetencionImpuesto>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionRetencionImpuesto> ConsultarAutorizado(int RetencionImpuestoId)
        {
            try
            {
                // The id is not checked here; whatever list the data layer returns, empty or not,
                // is returned as is, and any exception becomes NegocioException with the same
                // message.
                return Ixmezo.Datos.Sistema.AutorizacionRetencionImpuesto.Get().ConsultarAutorizado(RetencionImpuestoId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
