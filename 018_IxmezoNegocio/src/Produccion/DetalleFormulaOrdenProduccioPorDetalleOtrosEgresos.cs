/*
 * Business-layer lookup of formula detail lines for one other-expenses detail id. Get returns the
 * shared instance, and the query passes the id straight to the data layer's matching class.
 */
using Ixmezo.Datos.Produccion;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleFormulaOrdenProduccioPorDetalleOtrosEgresos
    {
        private DetalleFormulaOrdenProduccioPorDetalleOtrosEgresos()
        {
        }

        public static DetalleFormulaOrdenProduccioPorDetalleOtrosEgresos Get()
        {
            return Singleton<DetalleFormulaOrdenProduccioPorDetalleOtrosEgresos>.Instancia;
        }

        public List<Entidades.DetalleFormulaOrdenProduccion> ConsultarPorDetalleOtrosegersos(int detalleOtrosEgesosId)
        {
            try
            {
                return Datos.Produccion.DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos.Get().ConsultarPorDetalleOtrosEgresos(detalleOtrosEgesosId);
            }
            catch (Exception ex)
            {
                // Only the message is carried into NegocioException, so callers lose the original
                // exception type and stack trace.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
