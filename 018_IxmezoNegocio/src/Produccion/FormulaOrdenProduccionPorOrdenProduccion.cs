/*
 * Finds the production orders that use a given production-order formula by forwarding the formula
 * id to the data layer and returning its list, through the shared instance from Get.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class FormulaOrdenProduccionPorOrdenProduccion
    {
        private FormulaOrdenProduccionPorOrdenProduccion() { }

        public static FormulaOrdenProduccionPorOrdenProduccion Get()
        {
            return Singleton<FormulaOrdenProduccionPorOrdenProduccion>.Instancia;
        }

        public List<Entidades.OrdenProduccion> ConsultarPorFormulaOrdenProduccion(int formulaOrdenProduccionId)
        {
            try
            {
                // The formula id goes through unchecked, and a failure below comes back as a
                // NegocioException carrying only the original message.
                return Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().ConsultarPorFormulaOrdenProduccion(formulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
    }// Fin Negocio.Produccion.FormulaOrdenProduccionPorOrdenProduccion
}// Fin NameSpace Negocio.Produccion
