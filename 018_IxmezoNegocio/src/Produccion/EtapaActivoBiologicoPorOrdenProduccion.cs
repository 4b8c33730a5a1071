/*
 * Returns the biological-asset stage records linked to one production order by forwarding the
 * order id to the matching data-layer class through its shared instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class EtapaActivoBiologicoPorOrdenProduccion
    {
        private EtapaActivoBiologicoPorOrdenProduccion() { }

        public static EtapaActivoBiologicoPorOrdenProduccion Get()
        {
            return Singleton<EtapaActivoBiologicoPorOrdenProduccion>.Instancia;
        }

        public List<Entidades.EtapaActivoBiologico_OrdenProduccion> ConsultarPorOrdenProduccion(int ordenProduccionId)
        {
            try
            {
                // The id is not checked, whatever list the data layer returns comes back
                // unchanged, and any exception is rewrapped as a NegocioException with the same
                // message.
                return Datos.Produccion.EtapaActivoBiologicoPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(ordenProduccionId);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

    }// Fin Negocio   EtapaActivoBiologicoPorOrdenProduccion
}// Fin NameSpace Negocio.Produccion
