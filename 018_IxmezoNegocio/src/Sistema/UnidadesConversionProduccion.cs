/*
 * Passes a product id to
 * Ixmezo.Datos.Async.Sistema.UnidadesConversionProduccion.ConsultarOrdenCodigo and returns its
 * list of production conversion units, rethrowing any failure as NegocioException with the
 * original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class UnidadesConversionProduccion
    {
        /// <summary>
        /// Private constructor; the shared instance comes from Singleton through Get.
        /// </summary>
        private UnidadesConversionProduccion()
        {
        }
        public static UnidadesConversionProduccion Get()
        {
            return Singleton<UnidadesConversionProduccion>.Instancia;
        }
        
        public List<Ixmezo.Entidades.UnidadConversionProduccion> ConsultarOrdenCodigo(int productoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesConversionProduccion.Get().ConsultarOrdenCodigo(productoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
