/*
 * Read-only access to sale lists in two orderings, each a separate query of
 * Ixmezo.Datos.Async.Sistema.ListasVenta. Failures are rethrown as NegocioException carrying only
 * the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ListasVenta
    {
        private ListasVenta()
        {
        }

        public static ListasVenta Get()
        {
            return Singleton<ListasVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.ListaVenta> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ListasVenta.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Differs from ConsultarOrdenCodigo only in the data-layer query it calls,
        /// ConsultarOrdenOrden.
        /// </summary>
        public List<Ixmezo.Entidades.ListaVenta> ConsultarOrdenOrden()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
