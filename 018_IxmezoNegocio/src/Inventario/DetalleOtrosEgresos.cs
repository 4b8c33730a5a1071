/*
 * Business-layer pass-through that reads the lines of an other-exits document from the data layer.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class DetalleOtrosEgresos
    {
        private DetalleOtrosEgresos()
        {
        }

        public static DetalleOtrosEgresos Get()
        {
            return Singleton<DetalleOtrosEgresos>.Instancia;
        }

        /// <summary>
        /// The list comes back as the data layer builds it; errors are rewrapped as
        /// NegocioException keeping only the message.
        /// </summary>
        public List<Ixmezo.Clases.DetalleOtrosEgresos> Consultar(int otrosEgresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.DetalleOtrosEgresos.Get().Consultar(otrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
