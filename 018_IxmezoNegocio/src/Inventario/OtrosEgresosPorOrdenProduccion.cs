/*
 * Returns the production orders linked to a given OtrosEgresos id by passing the call to the async
 * data layer, through the one shared instance that Get() returns.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class OtrosEgresosPorOrdenProduccion
    {
        private OtrosEgresosPorOrdenProduccion()
        {
        }

        public static OtrosEgresosPorOrdenProduccion Get()
        {
            return Singleton<OtrosEgresosPorOrdenProduccion>.Instancia;
        }

        public List<Ixmezo.Entidades.OrdenProduccion> ConsultarPorOtrosEgresos(int _OtrosEgresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOtrosEgresos(_OtrosEgresosId);
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so the original exception type and stack trace
                // are lost.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
