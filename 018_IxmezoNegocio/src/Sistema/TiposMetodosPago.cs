/*
 * Serves payment method types to the business layer. ConsultarOrdenCodigo is reached through the
 * instance that Get takes from Singleton; it returns the data layer's list and rethrows any
 * failure as a NegocioException with the same message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposMetodosPago
    {
        private TiposMetodosPago()
        {
        }

        public static TiposMetodosPago Get()
        {
            return Singleton<TiposMetodosPago>.Instancia;
        }

        public List<Ixmezo.Entidades.TipoMetodoPago> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposMetodosPago.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
