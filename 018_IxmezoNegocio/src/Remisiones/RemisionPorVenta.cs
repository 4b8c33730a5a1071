/*
 * Looks up the guides linked to one sale by forwarding to the asynchronous data layer's class of
 * the same name, and rethrows any failure as a NegocioException carrying only its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class RemisionPorVenta
    {
        private RemisionPorVenta()
        {
        }

        public static RemisionPorVenta Get()
        {
            return Singleton<RemisionPorVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.Remision> ConsultarPorVenta(int ventaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(ventaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
