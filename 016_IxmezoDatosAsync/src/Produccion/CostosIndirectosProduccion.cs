/*
 * Reads indirect production costs (CostoIndirecto) through a shared instance from Get(). Each
 * method builds a Servicios<CostoIndirecto>, runs one stored procedure through Select, and returns
 * the mapped list. Failures are rethrown as BaseDatosException carrying only the message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Produccion
{
    public class CostosIndirectosProduccion
    {
        private CostosIndirectosProduccion()
        {

        }

        public static CostosIndirectosProduccion Get()
        {
            return Singleton<CostosIndirectosProduccion>.Instancia;
        }

        /// <summary>
        /// Runs a procedure that takes no parameters, so the full list comes back; its name
        /// indicates ordering by code.
        /// </summary>
        public List<CostoIndirecto> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<CostoIndirecto> Servicio = new Servicios<CostoIndirecto>();
                return Servicio.Select("spCostosIndirectosProduccionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The code string is passed as-is under _Codigo. Any matching or trimming is left to the
        /// stored procedure, and the result is a list that may be empty.
        /// </summary>
        public List<CostoIndirecto> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<CostoIndirecto> Servicio = new Servicios<CostoIndirecto>();
                MySqlParameter p1 = new MySqlParameter("_Codigo", _Codigo);

                return Servicio.Select("spCostosIndirectosProduccionConsultarPorCodigo", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
