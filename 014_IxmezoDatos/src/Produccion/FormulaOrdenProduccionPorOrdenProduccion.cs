/*
 * Maintains the many-to-many link between production-order formulas and production orders through
 * four stored procedures, each run by a new Servicios<T>. Agregar adds one formula–order pair and
 * EliminarPorOrdenProduccion clears the links of an order. Lookups go both ways: from an order to
 * its formulas, or from a formula to the orders that use it. The only shared object is the
 * instance from Get, and errors come back as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    public class FormulaOrdenProduccionPorOrdenProduccion
    {
        private FormulaOrdenProduccionPorOrdenProduccion() { }
        public static FormulaOrdenProduccionPorOrdenProduccion Get()
        {
            return Singleton<FormulaOrdenProduccionPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Removes the formula links of one order in a single call keyed by the order id; the
        /// formulas themselves are not passed to or deleted by this method.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion> consulta = new Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion>();
                MySqlParameter _OrdenProduccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                consulta.Execute("spFormulaOrdenProduccionPorOrdenProduccionEliminarPorOrden", _OrdenProduccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Goes from an order to its formulas, returning full Entidades.FormulaOrdenProduccion rows
        /// rather than link rows.
        /// </summary>
        public List<Entidades.FormulaOrdenProduccion> ConsultarPorOrdenProduccion
            (int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.FormulaOrdenProduccion> consulta = new Servicios<Entidades.FormulaOrdenProduccion>();
                MySqlParameter _OrdenProduccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return consulta.Select("spFormulaOrdenProduccionPorOrdenProduccionConsultarPorOrden", _OrdenProduccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reverse lookup: from one formula to the orders linked to it, returned as
        /// Entidades.OrdenProduccion rows.
        /// </summary>
        public List<Entidades.OrdenProduccion> ConsultarPorFormulaOrdenProduccion(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.OrdenProduccion> consulta = new Servicios<Entidades.OrdenProduccion>();
                MySqlParameter _FormulaOrdenProduccId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                return consulta.Select("spFormulaOrdenProduccionPorOrdenProduccionConsultarPorFormula", _FormulaOrdenProduccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Adds one pair through Execute, so nothing is returned; this method does not check
        /// whether the pair already exists, and a duplicate is handled by whatever the procedure or
        /// table rules do.
        /// </summary>
        public void Agregar(int _FormulaOrdenProduccionId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion> consulta = new Servicios<Entidades.FormulaOrdenProduccion_OrdenProduccion>();
                MySqlParameter _FormulaOrdenProduccId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                MySqlParameter _OrdenProduccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                consulta.Execute("spFormulaOrdenProduccionPorOrdenProduccionAgregar", _FormulaOrdenProduccId, _OrdenProduccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }     
    }
}
