/*
 * Business-layer pass-through that reads the lines of an other-receipts document from the data
 * layer.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class DetalleOtrosIngresos
    {
        private DetalleOtrosIngresos()
        {
        }

        public static DetalleOtrosIngresos Get()
        {
            return Singleton<DetalleOtrosIngresos>.Instancia;
        }

        /// <summary>
        /// The list comes back as the data layer builds it; errors are rewrapped as
        /// NegocioException keeping only the message.
        /// </summary>
        public List<Ixmezo.Clases.DetalleOtrosIngresos> Consultar(int otrosIngresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.DetalleOtrosIngresos.Get().Consultar(otrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
