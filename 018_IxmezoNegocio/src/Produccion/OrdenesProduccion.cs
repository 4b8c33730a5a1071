using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Produccion
{
    public class OrdenesProduccion
    {
        private OrdenesProduccion()
        {
        }

        public static OrdenesProduccion Get()
        {
            return Singleton<OrdenesProduccion>.Instancia;
        }

        public List<Ixmezo.Entidades.OrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().Consultar(_OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    
        /// <summary>
        /// The orders of this establishment with that series and number.
        /// </summary>
        public List<Ixmezo.Entidades.OrdenProduccion> BuscarPorNumero(string serie, int numero)
        {
            try
            {
                return Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
