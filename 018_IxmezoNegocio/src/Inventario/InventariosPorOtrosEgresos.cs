/*
 * Fetches the inventory movements of one other-issues document through the asynchronous data
 * layer, and turns any error into a NegocioException carrying its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class InventariosPorOtrosEgresos
    {
        private InventariosPorOtrosEgresos()
        {
        }

        public static InventariosPorOtrosEgresos Get()
        {
            return Singleton<InventariosPorOtrosEgresos>.Instancia;
        }

        /// <summary>
        /// The id goes to the data layer unchecked, so zero or negative ids return whatever that
        /// layer returns.
        /// </summary>
        public List<Ixmezo.Entidades.Inventario> ConsultarPorOtrosEgresos(int _OtrosEgresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(_OtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
