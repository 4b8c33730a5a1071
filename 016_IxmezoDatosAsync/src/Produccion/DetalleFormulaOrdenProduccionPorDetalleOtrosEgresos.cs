/*
 * Wraps the stored procedures for the link between formula detail rows and other-expense detail
 * rows. It can create a link with its percentage and quantity, delete links by expense detail, and
 * read from either side of the link or by production order. The using alias binds
 * DetalleOtrosEgresos to the Entidades type, so ConsultarPorDetalleFormula returns entity objects.
 * Each call builds its own Servicios and parameters and keeps nothing between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using DetalleOtrosEgresos = Ixmezo.Entidades.DetalleOtrosEgresos;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Produccion
{
    public class DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos
    {
        #region Constantes
        #endregion
        #region Constructor
        private DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos() { }
        public static DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos Get() { return Singleton<DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos>.Instancia; }
        #endregion
        #region Funcionalidad
        /// <summary>
        /// The only key sent is the expense-detail id; no formula detail id narrows the call.
        /// </summary>
        public void EliminarPorDetalleOtrosEgresos(int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos> servicios = new Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos>();
                MySqlParameter DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                servicios.Execute("spDetalleFormulaPorDetalleOtrosEgresosEliminarPorDetalleEgresos", DetalleOtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads from the expense side: an expense-detail id goes in, and the procedure's rows come
        /// back as Entidades.DetalleFormulaOrdenProduccion.
        /// </summary>
        public List<Entidades.DetalleFormulaOrdenProduccion> ConsultarPorDetalleOtrosEgresos(int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion> servicios = new Servicios<Entidades.DetalleFormulaOrdenProduccion>();
                MySqlParameter DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                return servicios.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorDetalleEgresos", DetalleOtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by production order instead of by either end of the link. It returns the Clases
        /// variant of the formula detail type, not the Entidades one returned by
        /// ConsultarPorDetalleOtrosEgresos.
        /// </summary>
        public List<Clases.DetalleFormulaOrdenProduccion> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleFormulaOrdenProduccion> servicios = new Servicios<Clases.DetalleFormulaOrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicios.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorOrden", OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Works in the reverse direction of ConsultarPorDetalleOtrosEgresos: a formula id goes in,
        /// and the rows come back as the aliased Entidades.DetalleOtrosEgresos.
        /// </summary>
        public List<DetalleOtrosEgresos> ConsultarPorDetalleFormula(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<DetalleOtrosEgresos> servicios = new Servicios<DetalleOtrosEgresos>();
                MySqlParameter pFormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId",
                      _FormulaOrdenProduccionId);
                return servicios.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorDetalleFormula",
                    pFormulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region agregar
        /// <summary>
        /// Takes percentage before quantity, the reverse of the order in
        /// DetalleFormulaOrdenProduccion. Both are decimals, so swapped arguments still compile.
        /// The call goes through Execute and returns nothing, so the caller gets no id for the new
        /// link.
        /// </summary>
        public void Agregar(int _DetalleFormulaOrdenProduccionId, int _DetalleOtrosEgresosId, decimal _Porcentaje, decimal _Cantidad)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos> servicios = new Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos>();
                MySqlParameter DetalleFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                MySqlParameter DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                MySqlParameter Porcentaje = new MySqlParameter("_Porcentaje", _Porcentaje);
                MySqlParameter Cantidad = new MySqlParameter("_Cantidad", _Cantidad);
                servicios.Execute("spDetalleFormulaPorDetalleOtrosEgresosAgregar",
                    DetalleFormulaOrdenProduccionId, DetalleOtrosEgresosId, Porcentaje, Cantidad);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
