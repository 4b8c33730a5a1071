/*
 * Business-layer singleton for guide lines. Its one query passes a sale line's id to the data
 * layer and rethrows any error as a NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class DetalleRemision
    {
        private DetalleRemision()
        {
        }

        public static DetalleRemision Get()
        {
            return Singleton<DetalleRemision>.Instancia;
        }

        /// <summary>
        /// The guide lines that carry a sale line.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemision> ConsultarPorDetalleVenta(int detalleVentaId)
        {
            try
            {
                return Ixmezo.Datos.Remisiones.DetalleRemision.Get().ConsultarPorDetalleVenta(detalleVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
