/*
 * Read-only business wrapper over the Datos.Async.Produccion link between biological assets and
 * production orders, which can be queried from either side. Both methods forward the id unchanged
 * and turn any failure into a NegocioException that keeps only the original message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class ActivoBiologicoPorOrdenProduccion
    {
        private ActivoBiologicoPorOrdenProduccion() { }

        public static ActivoBiologicoPorOrdenProduccion Get()
        {
            return Singleton<ActivoBiologicoPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Given an order id, returns the linked biological assets; ConsultarPorActivoBiologico
        /// works the other way and returns the orders for one asset. Neither method checks the id
        /// before calling the data layer.
        /// </summary>
        public List<Entidades.ActivoBiologico> ConsultarPorOrdenProduccion(int ordenProduccionId)
        {
            try
            {
                return Datos.Async.Produccion.ActivoBiologicoPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(ordenProduccionId);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.OrdenProduccion> ConsultarPorActivoBiologico(int activoBiologicoId)
        {
            try
            {
                return Datos.Async.Produccion.ActivoBiologicoPorOrdenProduccion.Get().ConsultarPorActivoBiologico(activoBiologicoId);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

    }// Fin Negocio   ActivoBiologicoPorOrdenProduccion
}// Fin NameSpace Negocio.Produccion
