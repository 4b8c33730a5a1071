/*
 * Stores and reads the activities recorded against a production order. Each public method builds
 * MySqlParameter objects from its arguments, names a stored procedure, and hands both to a new
 * Servicios instance, which runs the call and returns either a list of
 * Clases.ActividadOrdenProduccionPorOrdenProduccion, an int, or nothing. The class has no fields,
 * so no state carries from one call to the next and callers need no particular call order. Callers
 * reach the class through Get, and any failure inside a method reaches them as a
 * BaseDatosException carrying only the original message. ModificarDatosProduccion writes through a
 * Servicios typed on ActivoBiologico_OrdenProduccion, not on this class's own entity.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    /// <summary>
    /// Has no instance fields, so the single object returned by Get can be shared without per-call
    /// setup.
    /// </summary>
    public class ActividadOrdenProduccionPorOrdenProduccion
    {
        /// <summary>
        /// Private so that code outside the class cannot call new; Get is the entry point.
        /// </summary>
        private ActividadOrdenProduccionPorOrdenProduccion() { }

        /// <summary>
        /// Returns the object held by Singleton&lt;T&gt;.Instancia instead of constructing one
        /// here.
        /// </summary>
        public static ActividadOrdenProduccionPorOrdenProduccion Get()
        {
            return Singleton<ActividadOrdenProduccionPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Returns the activity rows for one production order by running the ConsultarPorOrden
        /// procedure with the order id as its only argument; the list comes straight from
        /// Servicios.Select, with no filtering or sorting in this method.
        /// </summary>
        public List<Clases.ActividadOrdenProduccionPorOrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                // A new Servicios is created on every call, so nothing is cached between queries.
                Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion> _Consultar = new Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion>();
                MySqlParameter _OrdenProduccionIdPAg = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return _Consultar.Select("spActividadOrdenProduccionPorOrdenProduccionConsultarPorOrden", _OrdenProduccionIdPAg);
            }
            catch (Exception _Excepcion)
            {
                // Whether the failure comes from building the parameter or from the database call,
                // it is rethrown as BaseDatosException with only the message text; the original
                // exception object and its stack trace are not attached.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Removes activity records by production order id rather than by a single activity id; the
        /// method is void, so callers cannot tell from here how many rows, if any, were affected.
        /// </summary>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion> _Eliminar = new Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion>();
                MySqlParameter _OrdenProduccionIdPAg = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // Execute is used because no rows are read back.
                _Eliminar.Execute("spActividadOrdenProduccionPorOrdenProduccionEliminarPorOrden", _OrdenProduccionIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Queries activities for a date range, passing the start date first and the end date
        /// second to the ConsultarPorFecha procedure.
        /// </summary>
        public List<Clases.ActividadOrdenProduccionPorOrdenProduccion> ConsultarPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion> _Consultar = new Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion>();
                MySqlParameter _OrdenProduccionIdPAg = new MySqlParameter("_OrdenProduccionId", _FechaDesde);
                MySqlParameter _FechaHastaPAg = new MySqlParameter("_OrdenProduccionId", _FechaHasta);
                return _Consultar.Select("spActividadOrdenProduccionPorOrdenProduccionConsultarPorFecha", _OrdenProduccionIdPAg, _FechaHastaPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Inserts one activity for a production order from the order id, activity id, date and a
        /// free-text value, and returns the int that Servicios.Insert yields.
        /// </summary>
        public int Agregar(int _OrdenProduccionId, int _ActividadOrdenProduccionId, DateTime _Fecha, string _Valor)
        {
            try
            {
                Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion> _Insertar = new Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion>();
                MySqlParameter _FechaInicioPAg = new MySqlParameter("_FechaInicio", _OrdenProduccionId);
                MySqlParameter _ActivoBiologicoIdPAg = new MySqlParameter("_ActivoBiologicoId", _ActividadOrdenProduccionId);
                MySqlParameter _FechaFinPAg = new MySqlParameter("_FechaFin", _Fecha);
                MySqlParameter _Temperatura = new MySqlParameter("_TemperaturaMinima", _Valor);

                // The four values are passed in the order of the method's arguments: order id,
                // activity id, date, value.
                return _Insertar.Insert("spActividadOrdenProduccionPorOrdenProduccionAgregar", _FechaInicioPAg, _ActivoBiologicoIdPAg, _FechaFinPAg, _Temperatura);
            }
            catch
                (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Updates one activity-to-order record, identified by its own id, with new start and end
        /// dates and a value. C# picks this overload when the caller passes an int, two DateTime
        /// values and a string.
        /// </summary>
        public void Modificar(int _ActividadOrdenProduccion_OrdenProduccionId, DateTime _FechaInicio, DateTime _FechaFin, string _Valor)
        {
            try
            {
                Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion> _Actualizar = new Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion>();
                MySqlParameter _ActivoBiologicoIdPAg = new MySqlParameter("_ActivoBiologicoId", _ActividadOrdenProduccion_OrdenProduccionId);
                MySqlParameter _FechaInicioPAg = new MySqlParameter("_FechaInicio", _FechaInicio);
                MySqlParameter _FechaFinPAg = new MySqlParameter("_FechaInicio", _FechaFin);
                MySqlParameter _TemperaturaPAg = new MySqlParameter("_FechaFin", _Valor);

                // Values reach the Modificar procedure in argument order: record id, start date,
                // end date, value.
                _Actualizar.Execute("spActividadOrdenProduccionPorOrdenProduccionModificar", _ActivoBiologicoIdPAg, _FechaInicioPAg, _FechaFinPAg, _TemperaturaPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Second Modificar overload, picked when the caller passes two strings after the id. It
        /// changes only the two time fields, through the ModificarTiempos procedure.
        /// </summary>
        public void Modificar(int _ActividadOrdenProduccion_OrdenProduccionId, string _Tiempo, string _TiempoAcumulado)
        {
            try
            {
                Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion> _Actualizar = new Servicios<Clases.ActividadOrdenProduccionPorOrdenProduccion>();
                MySqlParameter _ActivoBiologicoIdPAg = new MySqlParameter("_ActivoBiologicoId", _ActividadOrdenProduccion_OrdenProduccionId);
                MySqlParameter _FechaInicioPAg = new MySqlParameter("_FechaInicio", _Tiempo);
                MySqlParameter _FechaFinPAg = new MySqlParameter("_FechaInicio", _TiempoAcumulado);

                // Passes the record id, then the time, then the accumulated time.
                _Actualizar.Execute("spActividadOrdenProduccionPorOrdenProduccionModificarTiempos", _ActivoBiologicoIdPAg, _FechaInicioPAg, _FechaFinPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Writes the production totals for one order in a single procedure call. These cover
        /// counts of deaths, outflows and sales, the matching costs, production cost, sales total,
        /// profit and loss with their percentages, feed quantity and cost, sales weight in
        /// kilograms and pounds, feed conversion, kilograms consumed, mortality percentage and cost
        /// per pound.
        /// </summary>
        public void ModificarDatosProduccion(int _OrdenProduccionId, int _CantidadMuertes, int _CantidadEgresos, int _CantidadVentas, decimal _CostoMuertes, decimal _CostoEgresos, decimal _CostoVentas, decimal _CostoProduccion, decimal _TotalVentas, decimal _Utitilidad, decimal _PorcentajeUtilidad, decimal _Perdida, decimal _PorcentajePerdida, decimal _CantidadAlimento, decimal _CostoAlimento, decimal _CantidadVentaKilogramos, decimal _CantidadVentaLibras, decimal _ConversionAlimenticia, decimal _KilogramosConsumidos, decimal _PorcentajeMortalidad, decimal _CostoLibra)
        {
            try
            {
                // Unlike the other methods here, this one uses Servicios typed on
                // ActivoBiologico_OrdenProduccion and calls Update rather than Execute.
                Servicios<ActivoBiologico_OrdenProduccion> _Actualizar = new Servicios<ActivoBiologico_OrdenProduccion>();
                MySqlParameter _OrdenProduccionIdPAg = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _CantidadMuertesPAg = new MySqlParameter("_CantidadMuertes", _CantidadMuertes);
                MySqlParameter _CantidadEgresosPAg = new MySqlParameter("_CantidadEgresos", _CantidadEgresos);
                MySqlParameter _CantidadVentasPAg = new MySqlParameter("_CantidadVentas", _CantidadVentas);
                MySqlParameter _CostoMuertesPAg = new MySqlParameter("_CostoMuertes", _CostoMuertes);
                MySqlParameter _CostoEgresosPAg = new MySqlParameter("_CostoEgresos", _CostoEgresos);
                MySqlParameter _CostoVentasPAg = new MySqlParameter("_CostoVentas", _CostoVentas);
                MySqlParameter _CostoProduccionPAg = new MySqlParameter("_CostoProduccion", _CostoProduccion);
                MySqlParameter _TotalVentasPAg = new MySqlParameter("_TotalVentas", _TotalVentas);
                MySqlParameter _UtitilidadPAg = new MySqlParameter("_Utitilidad", _Utitilidad);
                MySqlParameter _PorcentajeUtilidadPAg = new MySqlParameter("_PorcentajeUtilidad", _PorcentajeUtilidad);
                MySqlParameter _PerdidaPAg = new MySqlParameter("_Perdida", _Perdida);
                MySqlParameter _PorcentajePerdidaPAg = new MySqlParameter("_PorcentajePerdida", _PorcentajePerdida);
                MySqlParameter _CostoAlimentoPAg = new MySqlParameter("_CostoAlimento", _CantidadAlimento);
                MySqlParameter _CantidadAlimentoPAg = new MySqlParameter("_CostoAlimento", _CostoAlimento);
                MySqlParameter _CantidadVentaKilogramosPAg = new MySqlParameter("_CantidadVentaKilogramos", _CantidadVentaKilogramos);
                MySqlParameter _CantidadVentaLibrasPAg = new MySqlParameter("_CantidadVentaLibras", _CantidadVentaLibras);
                MySqlParameter _ConversionAlimenticiaPAg = new MySqlParameter("_ConversionAlimenticia", _ConversionAlimenticia);
                MySqlParameter _KilogramosConsumidosPAg = new MySqlParameter("_KilogramosConsumidos", _KilogramosConsumidos);
                MySqlParameter _PorcentajeMortalidadPAg = new MySqlParameter("_PorcentajeMortalidad", _PorcentajeMortalidad);
                MySqlParameter _CostoLibraPAg = new MySqlParameter("_PorcentajeMortalidad", _CostoLibra);

                // The 21 parameter objects are listed so that their values follow the method's
                // argument order, from the order id through the cost per pound.
                _Actualizar.Update("spActivoBiologicoPorOrdenProduccionModificarDatosProduccion", _OrdenProduccionIdPAg, _CantidadMuertesPAg, _CantidadEgresosPAg, _CantidadVentasPAg, _CostoMuertesPAg, _CostoEgresosPAg, _CostoVentasPAg, _CostoProduccionPAg, _TotalVentasPAg, _UtitilidadPAg, _PorcentajeUtilidadPAg, _PerdidaPAg, _PorcentajePerdidaPAg, _CostoAlimentoPAg, _CantidadAlimentoPAg, _CantidadVentaKilogramosPAg, _CantidadVentaLibrasPAg, _ConversionAlimenticiaPAg, _KilogramosConsumidosPAg, _PorcentajeMortalidadPAg, _CostoLibraPAg);
            }
            catch (Exception _Excepcion)
            {
                // The caller only sees BaseDatosException, so it cannot tell a connection failure
                // from a procedure error by exception type.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }
    }
}
