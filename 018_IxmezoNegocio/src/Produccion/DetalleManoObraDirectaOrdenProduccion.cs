/*
 * Business-layer read of the direct-labour detail lines of one production order, reached through
 * the shared instance from Get.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Clases;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleManoObraDirectaOrdenProduccion
    {
        private DetalleManoObraDirectaOrdenProduccion()
        {
        }

        public static DetalleManoObraDirectaOrdenProduccion Get()
        {
            return Singleton<DetalleManoObraDirectaOrdenProduccion>.Instancia;
        }

        public List<Clases.DetalleManoObraDirectaOrdenProduccion> ConsultarPorOrden(int ordenProduccionId)
        {
            try
            {
                // Rows come from the data class under Datos.Async and are returned as is. Any
                // failure reaches callers as NegocioException carrying only the message.
                return Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().ConsultarPorOrden(ordenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
