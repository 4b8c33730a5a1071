/*
 * Business-layer lookup of sale authorizations, reached through Get and answered by forwarding the
 * sale id to the data-layer AutorizacionVenta.
 */
using Ixmezo.Datos.Sistema;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class AutorizacionVenta
    {
        AutorizacionVenta()
        {

        }

        public static AutorizacionVenta Get()
        {
            return Singleton<AutorizacionVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionVenta> ConsultarAutorizado(int ventaId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AutorizacionVenta.Get().ConsultarAutorizado(ventaId);
            }
            catch (System.Exception exc)
            {
                // Only the message is kept; the original exception object is not handed to
                // NegocioException.
                throw new NegocioException(exc.Message);
            }
        }
    }
}
