/*
 * Returns the nutrient rows stored for one production-order formula as the data layer gives them,
 * turning any exception into a NegocioException that keeps only the message; Get returns the
 * instance held by Singleton.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleNutrienteFormulaOrdenProduccion
    {
        private DetalleNutrienteFormulaOrdenProduccion()
        {
        }

        public static DetalleNutrienteFormulaOrdenProduccion Get()
        {
            return Singleton<DetalleNutrienteFormulaOrdenProduccion>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion> Consultar(int formulaOrdenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleNutrienteFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
