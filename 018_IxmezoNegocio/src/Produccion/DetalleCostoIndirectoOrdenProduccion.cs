/*
 * Gives the business layer read access to the indirect-cost detail rows of one production order. A
 * shared instance obtained through Get passes the order id to the data layer and returns its list.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleCostoIndirectoOrdenProduccion
    {
        #region Constructor

        private DetalleCostoIndirectoOrdenProduccion() { }

        public static DetalleCostoIndirectoOrdenProduccion Get()
        {
            return Singleton<DetalleCostoIndirectoOrdenProduccion>.Instancia;
        }

        #endregion //Constructor

        public List<Clases.DetalleCostoIndirectoOrdenProduccion> ConsultarPorOrden(int ordenProduccionId)
        {
            try
            {
                return Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().ConsultarPorOrden(ordenProduccionId);
            }
            catch (Exception ex)
            {
                // Failures are rethrown as NegocioException carrying only the message, so the
                // original exception type and stack trace are dropped.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
