/*
 * Reads the biological-asset outflow detail rows of a production order through a shared business
 * instance. The order id goes unchanged to the data layer, and any error comes back as
 * NegocioException.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleEgresoActivoBiologicoOrdenProduccion
    {
        #region Constructor

        /// <summary>
        /// Instances come only from Get, so every caller shares the object held by
        /// Singleton&lt;T&gt;.
        /// </summary>
        private DetalleEgresoActivoBiologicoOrdenProduccion() { }

        public static DetalleEgresoActivoBiologicoOrdenProduccion Get()
        {
            return Singleton<DetalleEgresoActivoBiologicoOrdenProduccion>.Instancia;
        }

        #endregion //Constructor

        public List<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Consultar(int ordenProduccionId)
        {
            try
            {
                return Datos.Produccion.DetalleEgresoActivoBiologicoOrdenProduccion.Get().Consultar(ordenProduccionId);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; the inner exception is not attached.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
