/*
 * Reads sale detail lines, either all lines of one sale or a single line by its own id. Both reads
 * go straight to the data layer, and any failure is wrapped in a NegocioException that keeps only
 * the message.
 */
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using entidad = Ixmezo.Entidades;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    public class DetalleVenta
    {
        private DetalleVenta()
        {
        }

        public static DetalleVenta Get()
        {
            return Singleton<DetalleVenta>.Instancia;
        }

        /// <summary>
        /// The argument is the sale id, so the list may hold many lines.
        /// </summary>
        public List<Ixmezo.Clases.DetalleVenta> Consultar(int ventaId)
        {
            try
            {
               return Datos.DetalleVenta.Get().Consultar(ventaId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        /// <summary>
        /// Returns a list even though a single detail id is asked for, and there is no check here
        /// for an empty result.
        /// </summary>
        public List<Ixmezo.Clases.DetalleVenta> ConsultarId(int detalleVentaId)
        {
            try
            {
                return Datos.DetalleVenta.Get().ConsultarId(detalleVentaId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
