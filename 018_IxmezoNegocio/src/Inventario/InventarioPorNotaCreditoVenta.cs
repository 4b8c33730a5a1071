/*
 * Looks up the inventory movements recorded for one sales credit note by handing the id to the
 * asynchronous data-layer class of the same name.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class InventarioPorNotaCreditoVenta
    {
        private InventarioPorNotaCreditoVenta()
        {
        }

        public static InventarioPorNotaCreditoVenta Get()
        {
            return Singleton<InventarioPorNotaCreditoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorNotaCreditoVenta(int _NotaCreditoVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(_NotaCreditoVentaId);
            }
            catch (Exception ex)
            {
                // Any data-layer failure reaches callers as a NegocioException that holds just the
                // original message.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
