/*
 * Exposes the data layer's code-ordered list of biological-asset stages through a shared instance
 * obtained from Get.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Produccion
{
    public class EtapasActivosBiologicos
    {
        private EtapasActivosBiologicos() { }
        public static EtapasActivosBiologicos Get()
        {
            return Singleton<EtapasActivosBiologicos>.Instancia;
        }

        public List<Entidades.EtapaActivoBiologico> ConsultarOrdenCodigo()
        {
            // This method has no try/catch, so data-layer exceptions reach the caller with their
            // own type.
            return Datos.Produccion.EtapasActivosBiologicos.Get().ConsultarOrdenCodigo();
        }

    }// Fin Negocio.Produccion.EtapasActivosBiologicos
}// Fin NameSpace Negocio.Produccion
