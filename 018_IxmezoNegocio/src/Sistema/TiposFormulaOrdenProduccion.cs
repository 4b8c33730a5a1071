/*
 * Serves the formula types of production orders to the business layer. Get returns the instance
 * that Singleton holds, and ConsultarOrdenNombre returns the data layer's list as it is,
 * rethrowing any failure as a NegocioException with the same message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposFormulaOrdenProduccion
    {
        private TiposFormulaOrdenProduccion()
        {
        }

        public static TiposFormulaOrdenProduccion Get()
        {
            return Singleton<TiposFormulaOrdenProduccion>.Instancia;
        }

        public List<Ixmezo.Entidades.TipoFormulaOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposFormulaOrdenProduccion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
