/*
 * Stores and reads indirect-cost detail rows tied to production orders and journal entries, with
 * one MySQL stored procedure per method. Callers take the shared instance from Get. Each method
 * then builds its own Servicios helper, wraps its arguments in MySqlParameter objects and passes
 * them with the procedure name to Insert, Select or Execute. The cost-by-date query goes through
 * BaseDatos directly instead. No state is kept between calls, and any exception is rethrown as
 * BaseDatosException carrying only the original message.
 */
using Ixmezo.Clases;
using MySql.Data.MySqlClient;
using Ixmezo.Datos;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Produccion
{
    /// <summary>
    /// Has no fields, so every method works only from its arguments and the one instance from Get
    /// can serve any caller.
    /// </summary>
    public class DetalleCostoIndirectoOrdenProduccion
    {
        /// <summary>
        /// Private, so outside code can't create instances with new and must go through Get.
        /// </summary>
        private DetalleCostoIndirectoOrdenProduccion() { }
        /// <summary>
        /// Returns Singleton&lt;DetalleCostoIndirectoOrdenProduccion&gt;.Instancia, the instance
        /// all callers of this class share.
        /// </summary>
        public static DetalleCostoIndirectoOrdenProduccion Get()
        { return Singleton<DetalleCostoIndirectoOrdenProduccion>.Instancia; }

        /// <summary>
        /// Inserts one detail through spDetalleCostoIndirectoOrdenProduccionAgregar. It returns the
        /// int that Servicios.Insert yields, and the entity itself is passed along with the four
        /// parameters.
        /// </summary>
        public int Agregar(Clases.DetalleCostoIndirectoOrdenProduccion detalleCostoIndirectoOrdenProduccion)
        {
            // The catch below replaces any exception with a BaseDatosException built from the
            // message alone, so the original type and stack trace don't reach the caller. Every
            // method in this class closes with the same wrapping.
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();

                // Each parameter name must match the stored procedure's parameter name, because
                // the values are bound by name.
                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleCostoIndirectoOrdenProduccion.OrdenProduccionId);
                MySqlParameter _LibroDiarioId = new MySqlParameter("_LibroDiarioId", detalleCostoIndirectoOrdenProduccion.LibroDiarioId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", detalleCostoIndirectoOrdenProduccion.FechaEmision);
                // The procedure parameter _Total takes the entity's Monto property; there is no
                // property named Total involved.
                MySqlParameter _Total = new MySqlParameter("_Total", detalleCostoIndirectoOrdenProduccion.Monto);

                return _Servicio.Insert("spDetalleCostoIndirectoOrdenProduccionAgregar", detalleCostoIndirectoOrdenProduccion, _OrdenProduccionId, _LibroDiarioId, _FechaEmision, _Total);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Returns the share of indirect costs with that id.
        /// </summary>
        public System.Collections.Generic.List<Clases.DetalleCostoIndirectoOrdenProduccion> Consultar(int _DetalleManoObraDirectaOrdenProduccion)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _DetalleManoObraDirectaOrdenProduccion);

                return _Servicio.Select("spDetalleCostoIndirectoOrdenProduccionConsultar", __OrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Lists the detail rows for one production order via
        /// spDetalleCostoIndirectoOrdenProduccionConsultarPorOrden.
        /// </summary>
        public System.Collections.Generic.List<Clases.DetalleCostoIndirectoOrdenProduccion> ConsultarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return _Servicio.Select("spDetalleCostoIndirectoOrdenProduccionConsultarPorOrden", __OrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Lists the detail rows linked to one journal entry (LibroDiarioId); it is the read
        /// counterpart of EliminarPorLibroDiario.
        /// </summary>
        public System.Collections.Generic.List<Clases.DetalleCostoIndirectoOrdenProduccion> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();
                MySqlParameter __LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return _Servicio.Select("spDetalleCostoIndirectoOrdenProduccionConsultarPorLibroDiario", __LibroDiarioId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Returns a single decimal for the given order and issue date. It reads through
        /// BaseDatos.ExecuteScalarDecimal rather than Servicios.Select, so no entity list is built.
        /// </summary>
        public decimal ConsultarCostoPorFecha(int _OrdenProduccionId, System.DateTime _FechaEmision)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleCostoIndirectoOrdenProduccionConsultarCostoPorFecha", __OrdenProduccionId, __FechaEmision);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Deletes one detail row by its own id and returns nothing.
        /// </summary>
        public void Eliminar(int _DetalleCostoIndirectoOrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter __DetalleCostoIndirectoOrdenProduccionId = new MySqlParameter("_DetalleCostoIndirectoOrdenProduccionId", _DetalleCostoIndirectoOrdenProduccionId);

                _Servicio.Execute("spDetalleCostoIndirectoOrdenProduccionEliminar", __DetalleCostoIndirectoOrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Deletes by journal-entry id rather than by detail id; which rows go is decided by the
        /// procedure.
        /// </summary>
        public void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter __LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                _Servicio.Execute("spDetalleCostoIndirectoOrdenProduccionEliminarPorLibroDiario", __LibroDiarioId);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Deletes by production-order id, matching the key that ConsultarPorOrden reads with.
        /// </summary>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleCostoIndirectoOrdenProduccion> _Servicio = new Servicios<Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                _Servicio.Execute("spDetalleCostoIndirectoOrdenProduccionEliminarPorOrden", __OrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
    }
}
