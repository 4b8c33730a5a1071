/*
 * Manages the link between production-order formulas and production orders through three stored
 * procedures: adding one link, listing the formulas linked to an order, and deleting links by
 * order. The writes use a Servicios typed on the link entity, while the read maps rows to
 * Entidades.FormulaOrdenProduccion, so it returns formula data rather than link rows. Each method
 * is independent and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Produccion
{
    public class FormulaOrdenProduccionPorOrdenProduccion
    {
        #region Constantes
        #endregion
        #region Constructor
        private FormulaOrdenProduccionPorOrdenProduccion() { }
        public static FormulaOrdenProduccionPorOrdenProduccion Get() { return Singleton<FormulaOrdenProduccionPorOrdenProduccion>.Instancia; }
        #endregion
        #region Funcionalidad
        /// <summary>
        /// Keyed by order id alone; this class offers no delete for a single formula-order pair.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion> servicios = new Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                servicios.Execute("spFormulaOrdenProduccionPorOrdenProduccionEliminarPorOrden", OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The only input is the order id, bound as _OrdenProduccionId.
        /// </summary>
        public List<Entidades.FormulaOrdenProduccion> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.FormulaOrdenProduccion> servicios = new Servicios<Entidades.FormulaOrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicios.Select("spFormulaOrdenProduccionPorOrdenProduccionConsultarPorOrden", OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region agregar
        /// <summary>
        /// Sends the formula id first and the order id second. Both are ints, so swapped arguments
        /// compile but link the wrong pair. Nothing is returned, so the caller gets no id for the
        /// new link.
        /// </summary>
        public void Agregar(int _FormulaOrdenProduccionId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion> servicios = new Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion>();
                MySqlParameter FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                servicios.Execute("spFormulaOrdenProduccionPorOrdenProduccionAgregar",
                    FormulaOrdenProduccionId, OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
