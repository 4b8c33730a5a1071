/*
 * Returns the full list of report procedure parameter types from the data-layer singleton,
 * rethrowing any failure as a NegocioException.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposParametrosProcedimientoReporte
    {
        private TiposParametrosProcedimientoReporte()
        {
        }

        public static TiposParametrosProcedimientoReporte Get()
        {
            return Singleton<TiposParametrosProcedimientoReporte>.Instancia;
        }

        public List<TipoParametroProcedimientoReporte> Consultar()
        {
            try
            {
                // Takes no filter, so whatever the data layer returns is the whole result, empty
                // included.
                return Datos.Async.Sistema.TiposParametrosProcedimientoReporte.Get().Consultar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
