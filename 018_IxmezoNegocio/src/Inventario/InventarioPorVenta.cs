/*
 * Returns the inventory movements of one sale: Get hands out the instance held by Singleton, and
 * ConsultarPorVenta passes the sale id to the asynchronous data layer.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class InventarioPorVenta
    {
        private InventarioPorVenta()
        {
        }

        public static InventarioPorVenta Get()
        {
            return Singleton<InventarioPorVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorVenta.Get().ConsultarPorVenta(_VentaId);
            }
            catch (Exception ex)
            {
                // Only the failure's message is carried into the NegocioException.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
