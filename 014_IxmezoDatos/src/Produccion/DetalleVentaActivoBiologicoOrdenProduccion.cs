/*
 * Records, reads, reprices and deletes the rows that tie sales of a biological asset to a
 * production order, with one stored procedure per method run through a new Servicios<T>. Rows are
 * read for a whole order, or for an order filtered by emission date in one of three ways: exactly
 * that date, after it, or before it. Each date filter calls a separate procedure. ModificarCosto
 * rewrites unit cost and total through the order id rather than a row id. Deletion works either on
 * one row by its own id or on all rows of an order. Any exception is rethrown as a
 * BaseDatosException holding only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    public class DetalleVentaActivoBiologicoOrdenProduccion
    {
        /// <summary>
        /// The private constructor leaves Get as the way for other classes to obtain an instance.
        /// </summary>
        private DetalleVentaActivoBiologicoOrdenProduccion() { }
        /// <summary>
        /// Returns the shared instance held by Singleton. Every caller receives the same
        /// object.
        /// </summary>
        public static DetalleVentaActivoBiologicoOrdenProduccion Get()
        {
            return Singleton<DetalleVentaActivoBiologicoOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Builds six parameters from properties of the entity and passes them, together with the
        /// entity, to Insert. The order of the values in the call follows the parameter list of
        /// spDetalleVentaActivoBiologicoOrdenProduccionAgregar, and the int result is whatever
        /// Insert returns.
        /// </summary>
        public int Agregar(Entidades.DetalleVentaActivoBiologicoOrdenProduccion detalleActivoBiologicoOrdenProduccion)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleActivoBiologicoOrdenProduccion.OrdenProduccionId);
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", detalleActivoBiologicoOrdenProduccion.DetalleVentaId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", detalleActivoBiologicoOrdenProduccion.FechaEmision);
                MySqlParameter _Total = new MySqlParameter("_Total", detalleActivoBiologicoOrdenProduccion.Cantidad);
                MySqlParameter _CantidadId = new MySqlParameter("_CantidadId", detalleActivoBiologicoOrdenProduccion.CostoUnitario);
                MySqlParameter _Valor = new MySqlParameter("_Valor", detalleActivoBiologicoOrdenProduccion.Total);

                return consulta.Insert("spDetalleVentaActivoBiologicoOrdenProduccionAgregar", detalleActivoBiologicoOrdenProduccion,  _OrdenProduccionId,  _VentaId, _FechaEmision,  _Total, _CantidadId, _Valor);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Uses Update rather than Execute and is keyed by production order id, so the new unit
        /// cost and total apply to whatever rows the procedure selects for that order, not to one
        /// detail id. Both numbers come from the caller; for example, a unit cost of 2.50 and a
        /// total of 250.00 are sent as given, with no check here that the total matches the cost
        /// times a quantity.
        /// </summary>
        public void ModificarCosto(int _OrdenProduccionId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _CostoUniario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter _Totales = new MySqlParameter("_Total", _Total);
                consulta.Update("spDetalleVentaActivoBiologicoOrdenProduccionModificarCosto", _OrdProduccionId, _CostoUniario, _Totales);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns every row of one order as Clases.DetalleVentaActivoBiologicoOrdenProduccion,
        /// while the three date queries below return the Entidades type.
        /// </summary>
        public List<Clases.DetalleVentaActivoBiologicoOrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Clases.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return consulta.Select("spDetalleVentaActivoBiologicoOrdenProduccionConsultar", _OrdProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The DateTime is passed as is, including its time part, so whether rows match on the full
        /// timestamp or only on the day is settled by the SQL of
        /// spDetalleVentaActivoBiologicoProduccionConsultarPorFecha.
        /// </summary>
        public List<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> ConsultarPorFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _Fecha = new MySqlParameter("_FechaEmision", _FechaEmision);

                return consulta.Select("spDetalleVentaActivoBiologicoProduccionConsultarPorFecha", _OrdProduccionId, _Fecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Whether the boundary date itself is included is defined inside the procedure, not here;
        /// together with ConsultarMenorAFecha this lets a caller split an order's rows around one
        /// date.
        /// </summary>
        public List<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> ConsultarMayorAFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _Fecha = new MySqlParameter("_FechaEmision", _FechaEmision);

                return consulta.Select("spDetalleVentaActivoBiologicoProduccionConsultarMayorAFecha", _OrdProduccionId, _Fecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Mirror of ConsultarMayorAFecha with the same two parameters, calling the procedure for
        /// dates on the earlier side of _FechaEmision.
        /// </summary>
        public List<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> ConsultarMenorAFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _Fecha = new MySqlParameter("_FechaEmision", _FechaEmision);

                return consulta.Select("spDetalleVentaActivoBiologicoProduccionConsultarMenorAFecha", _OrdProduccionId, _Fecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Removes a single row by its own id, which is bound as
        /// _DetalleActivoBiologicoOrdenProduccionId without the word Venta, matching the
        /// procedure's parameter name.
        /// </summary>
        public void Eliminar(int _DetalleActivoBiologicoOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _DetActBioOrdProduccionId = new MySqlParameter("_DetalleActivoBiologicoOrdenProduccionId", _DetalleActivoBiologicoOrdenProduccionId);

                consulta.Execute("spDetalleVentaActivoBiologicoOrdenProduccionEliminar", _DetActBioOrdProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Removes the rows tied to one production order in a single call, keyed by the order id
        /// instead of a row id.
        /// </summary>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> consulta = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter _OrdProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                consulta.Execute("spDetalleVentaActivoBiologicoOrdenProduccionEliminarPorOrden", _OrdProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
