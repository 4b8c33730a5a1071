/*
 * Exposes one shared business object whose only query returns the indirect-cost list read by the
 * asynchronous data layer, without altering it.
 */
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Produccion 
{
    public class CostosIndirectosProduccion
    {
        #region Constructor

        /// <summary>
        /// The private constructor stops callers from creating instances; Get returns the one held
        /// by Singleton&lt;T&gt;.
        /// </summary>
        private CostosIndirectosProduccion() { }

        public static CostosIndirectosProduccion Get()
        {
            return Singleton<CostosIndirectosProduccion>.Instancia;
        }

        #endregion //Constructor

        public List<CostoIndirecto> ConsultarOrdenCodigo()
        {
            // No NegocioException wrapping is done here, so data-layer exceptions reach the caller
            // with their own type.
            return Datos.Async.Produccion.CostosIndirectosProduccion.Get().ConsultarOrdenCodigo();
        }
    }
}
