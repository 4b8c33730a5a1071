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
    }
}
