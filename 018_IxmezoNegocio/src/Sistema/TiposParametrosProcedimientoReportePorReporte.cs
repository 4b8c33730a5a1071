/*
 * Lists the parameter types attached to a report's procedure. It forwards the report id to the
 * data layer and wraps any failure as a NegocioException carrying only its message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class TiposParametrosProcedimientoReportePorReporte
    {
        //PATRON SINGLETON
        private TiposParametrosProcedimientoReportePorReporte()
        { }
        public static TiposParametrosProcedimientoReportePorReporte Get()
        {
            return Singleton<TiposParametrosProcedimientoReportePorReporte>.Instancia;
        }

        /// <summary>
        /// Returns the list as the data layer built it, including its ordering.
        /// </summary>
        public List<Ixmezo.Clases.TipoParametroProcedimientoReportePorReporte> Consultar(Int32 reporteId)
        {
            try
            {
                return Datos.TiposParametrosProcedimientoReportePorReporte.Get().Consultar(reporteId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
