/*
 * Manages the links between formula detail rows of a production order and detail rows of other
 * expenses, each method calling one stored procedure through a fresh Servicios<T> with named
 * MySqlParameter values. Agregar creates a link carrying a percentage and a quantity. Links can be
 * read from either side: by expense detail, by formula detail, by production order or by expense
 * header. They can be removed from either side as well. The row type returned depends on the
 * direction of the query. The class keeps no state besides the shared instance from Get, and every
 * failure is rethrown as a BaseDatosException holding just the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Produccion
{
    public class DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos
    {

        private DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos() { }
        public static DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos Get()
        {
            return Singleton<DetalleFormulaOrdenProduccionPorDetalleOtrosEgresos>.Instancia;
        }

        /// <summary>
        /// Deletes links keyed by the expense-detail id; EliminarPorDetalleFormula does the same
        /// from the formula-detail side, using a different procedure and parameter name.
        /// </summary>
        public void EliminarPorDetalleOtrosEgresos(int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos> consulta = new Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos>();
                MySqlParameter _DetOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                consulta.Execute("spDetalleFormulaPorDetalleOtrosEgresosEliminarPorDetalleEgresos", _DetOtrosEgresosId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The parameter name here is _DetalleFormulaId, shorter than the
        /// _DetalleFormulaOrdenProduccionId used by the other formula-detail methods, and it must
        /// match this procedure's declaration.
        /// </summary>
        public void EliminarPorDetalleFormula(int _DetalleFormulaId)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos> consulta = new Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos>();
                MySqlParameter _DetFormulaId = new MySqlParameter("_DetalleFormulaId", _DetalleFormulaId);
                consulta.Execute("spDetalleFormulaPorDetalleOtrosEgresosEliminarPorDetalleFormula", _DetFormulaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Goes from an expense detail to the formula detail rows linked to it, returned as
        /// Entidades.DetalleFormulaOrdenProduccion rather than the Clases type used by the order
        /// and header queries.
        /// </summary>
        public List<Entidades.DetalleFormulaOrdenProduccion> ConsultarPorDetalleOtrosEgresos
            (int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion> consulta = new Servicios<Entidades.DetalleFormulaOrdenProduccion>();
                MySqlParameter _DetOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                return consulta.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorDetalleEgresos", _DetOtrosEgresosId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException (e.Message);
            }
        }

        /// <summary>
        /// Returns the linked formula detail rows for a whole production order as
        /// Clases.DetalleFormulaOrdenProduccion objects; which links belong to the order is decided
        /// by the procedure.
        /// </summary>
        public List<Clases.DetalleFormulaOrdenProduccion> ConsultarPorOrdenProduccion (int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleFormulaOrdenProduccion> consulta = new Servicios<Clases.DetalleFormulaOrdenProduccion>();
                MySqlParameter _OrdenProduccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return consulta.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorOrden", _OrdenProduccId);
            }
            catch(Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Queries by the expense header id, which is bound under the singular name _OtroEgresosId,
        /// so the procedure's parameter must keep that spelling.
        /// </summary>
        public List<Clases.DetalleFormulaOrdenProduccion> ConsultarPorOtrosEgresos(int _OtroEgresosId)
        {
            try
            {
                Servicios<Clases.DetalleFormulaOrdenProduccion> consulta = new Servicios<Clases.DetalleFormulaOrdenProduccion>();
                MySqlParameter _OtrEgresosId = new MySqlParameter("_OtroEgresosId", _OtroEgresosId);
                return consulta.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorOtrosEgresos", _OtrEgresosId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException (e.Message);
            }
        }

        /// <summary>
        /// Reverse direction of ConsultarPorDetalleOtrosEgresos: from one formula detail row to the
        /// expense detail rows linked to it, as Entidades.DetalleOtrosEgresos.
        /// </summary>
        public List<Entidades.DetalleOtrosEgresos> ConsultarPorDetalleFormula(int _DetalleFormulaOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleOtrosEgresos> consulta = new Servicios<Entidades.DetalleOtrosEgresos>();
                MySqlParameter _DetFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                return consulta.Select("spDetalleFormulaPorDetalleOtrosEgresosConsultarPorDetalleFormula", _DetFormulaOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Unlike Agregar in DetalleFormulaOrdenProduccion, this runs through Execute instead of
        /// Insert and returns nothing, so the caller gets no value back for the new link. The two
        /// ids come first, followed by percentage and then quantity.
        /// </summary>
        public void Agregar(int _DetalleFormulaOrdenProduccionId, int _DetalleOtrosEgresosId, decimal _Porcentaje, decimal _Cantidad)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos> consulta = new Servicios<Entidades.DetalleFormulaOrdenProduccion_DetalleOtrosEgresos>();
                MySqlParameter _DetFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                MySqlParameter _DetOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                MySqlParameter _P = new MySqlParameter("_Porcentaje", _Porcentaje);
                MySqlParameter _C = new MySqlParameter("_Cantidad", _Cantidad);
                consulta.Execute("spDetalleFormulaPorDetalleOtrosEgresosAgregar", _DetFormulaOrdenProduccionId, _DetOtrosEgresosId, _P, _C);
            }
            catch(Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

    }
}
