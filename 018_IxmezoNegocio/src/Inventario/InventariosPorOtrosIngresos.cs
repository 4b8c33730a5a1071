/*
 * Fetches the inventory movements of one other-receipts document through the asynchronous data
 * layer, and turns any error into a NegocioException carrying its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class InventariosPorOtrosIngresos
    {
        private InventariosPorOtrosIngresos()
        {
        }

        public static InventariosPorOtrosIngresos Get()
        {
            return Singleton<InventariosPorOtrosIngresos>.Instancia;
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorOtrosIngresos(int _OtrosIngresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(_OtrosIngresosId);
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type is replaced.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
