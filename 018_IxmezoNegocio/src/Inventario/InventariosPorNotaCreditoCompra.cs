/*
 * Fetches the inventory movements of one purchase credit note by passing its id to the
 * asynchronous data layer, with failures rethrown as NegocioException.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class InventariosPorNotaCreditoCompra
    {
        private InventariosPorNotaCreditoCompra()
        {
        }

        public static InventariosPorNotaCreditoCompra Get()
        {
            return Singleton<InventariosPorNotaCreditoCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorNotaCreditoCompra(int _NotaCreditoCompraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(_NotaCreditoCompraId);
            }
            catch (Exception ex)
            {
                // The wrapper keeps the message but not the inner exception or its stack trace.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
