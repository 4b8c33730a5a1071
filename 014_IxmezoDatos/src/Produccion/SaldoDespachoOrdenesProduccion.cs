/*
 * Reads and updates the dispatch balances of production orders. There are two read paths for a
 * date range: ConsultarSaldoDespachoOrdenProduccion returns typed
 * Clases.SaldoDespachoOrdenProduccion objects through Servicios, while
 * ReporteSaldoDespachoOrdenProduccion calls BaseDatos directly and returns an untyped DataSet from
 * a separate rep-prefixed procedure. Modificar writes a quantity and an income figure for one
 * balance record. Each method turns any failure into a BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    public class SaldoDespachoOrdenesProduccion
    {
        private SaldoDespachoOrdenesProduccion() { }

        public static SaldoDespachoOrdenesProduccion Get()
        {
            return Singleton<SaldoDespachoOrdenesProduccion>.Instancia;
        }

        /// <summary>
        /// Sends both bounds as DateTime values; how the range edges are treated is left to the
        /// procedure, since no filtering happens here.
        /// </summary>
        public List<Clases.SaldoDespachoOrdenProduccion> ConsultarSaldoDespachoOrdenProduccion(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.SaldoDespachoOrdenProduccion> _Consultar = new Servicios<Clases.SaldoDespachoOrdenProduccion>();
                MySqlParameter _FechaDesdePAg = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaPAg = new MySqlParameter("_FechaHasta", _FechaHasta);
                return _Consultar.Select("spSaldoDespachoOrdenesProduccionConsultarPoFecha", _FechaDesdePAg, _FechaHastaPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        public DataSet ReporteSaldoDespachoOrdenProduccion(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                MySqlParameter _FechaDesdePAg = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaPAg = new MySqlParameter("_FechaHasta", _FechaHasta);
                // Uses the shared BaseDatos instance rather than a new Servicios, so the results
                // are not mapped to objects, and callers read tables and columns from the DataSet
                // themselves.
                return BaseDatos.Get().ExecuteQueryDataSet("repSaldoDespachoOrdenesProduccionConsultarPoFecha", _FechaDesdePAg, _FechaHastaPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Updates one balance record by id with a new quantity and income; the three values are
        /// passed in argument order.
        /// </summary>
        public void Modificar(int _SaldoDespachoOrdenProduccionId, decimal _Cantidad, decimal _Ingresos)
        {
            try
            {
                Servicios<Clases.SaldoDespachoOrdenProduccion> _Actualizar = new Servicios<Clases.SaldoDespachoOrdenProduccion>();
                MySqlParameter _FechaDesdePAg = new MySqlParameter("_FechaDesde", _SaldoDespachoOrdenProduccionId);
                MySqlParameter _FechaHastaPAg = new MySqlParameter("_FechaHasta", _Cantidad);
                MySqlParameter _ResponsablePAg = new MySqlParameter("_FechaHasta", _Ingresos);

                _Actualizar.Update("spSaldoDespachoOrdenesProduccionModificarCantidad", _FechaDesdePAg, _FechaHastaPAg, _ResponsablePAg);
            }
            catch (Exception _Excepcion)
            {
                // Rethrows with only the message, as the read methods above do.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }
    }
}
