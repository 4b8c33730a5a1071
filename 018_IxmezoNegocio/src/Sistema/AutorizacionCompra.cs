/*
 * Business-layer access to purchase authorizations: Get returns the instance held by Singleton,
 * and ConsultarAutorizado forwards a purchase id to the data-layer class of the same name.
 */
using Ixmezo.Datos.Sistema;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class AutorizacionCompra
    {
        AutorizacionCompra()
        {

        }

        public static AutorizacionCompra Get()
        {
            return Singleton<AutorizacionCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionCompra> ConsultarAutorizado(int CompraId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AutorizacionCompra.Get().ConsultarAutorizado(CompraId);
            }
            catch (System.Exception exc)
            {
                // Any data-layer failure reaches callers as NegocioException carrying only the
                // original message.
                throw new NegocioException(exc.Message);
            }
        }
    }
}
