/*
 * Serves sales zones to the business layer. Through the instance that Get takes from Singleton,
 * ConsultarOrdenCodigo returns what the data layer's query gives, and errors are rethrown as
 * NegocioException keeping their message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ZonasVenta
    {
        private ZonasVenta()
        {
        }

        public static ZonasVenta Get()
        {
            return Singleton<ZonasVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.ZonaVenta> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ZonasVenta.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
