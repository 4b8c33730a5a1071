/*
 * Business-layer access to biological assets: callers get one shared instance through Get and
 * receive the data layer's code-ordered list as is.
 */
using Ixmezo.Datos.Produccion;
using Ixmezo.Entidades;
using System.Collections.Generic;


namespace Ixmezo.Negocio.Produccion
{
    public class ActivosBiologicos
    {
        private ActivosBiologicos()
        {
        }

        public static ActivosBiologicos Get()
        {
            return Singleton<ActivosBiologicos>.Instancia;
        }

        public List<ActivoBiologico> ConsultarOrdenCodigo()
        {
            return Datos.Async.Produccion.ActivosBiologicos.Get().ConsultarOrdenCodigo();                     
        }
    }
}
