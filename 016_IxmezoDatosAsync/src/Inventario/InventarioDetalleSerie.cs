/*
 * Two data-access classes store and read the links between an inventory detail line and a
 * SerieProductoId. One class serves other-outflow detail lines and the other serves other-inflow
 * detail lines. Each is reached through Get, which returns the shared Singleton instance; the
 * private constructor stops callers from creating their own. Agregar sends the entity's two ids to
 * an insert procedure, and Consultar lists DetalleSeriesProductos rows for one detail id. Any
 * failure is rethrown as BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Inventario
{
    public class DetalleSerieProductoOtrosEgresos
    {
        private DetalleSerieProductoOtrosEgresos() { }

        public static DetalleSerieProductoOtrosEgresos Get()
        {
            return Singleton<DetalleSerieProductoOtrosEgresos>.Instancia;
        }

        /// <summary>
        /// Passes the entity itself to Insert along with the two named parameters. The int result
        /// is whatever Servicios.Insert returns for spDetalleSerieProductoOtrosEgresosAgregar.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleSerieProductoOtrosEgresos _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosEgresos> _servicios = new Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosEgresos>();

                MySqlParameter _DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _SerieProducto.DetalleOtrosEgresosId);
                MySqlParameter _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                return _servicios.Insert("spDetalleSerieProductoOtrosEgresosAgregar", _SerieProducto, _DetalleOtrosIngresosId, _SerieProductoId);
            }
            catch (Exception exception)
            {
                // Only the message text goes into BaseDatosException; the original exception
                // object is not passed on.
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Rows are mapped to DetalleSeriesProductos, not to the link entity that Agregar writes.
        /// </summary>
        public List<DetalleSeriesProductos> Consultar(int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<DetalleSeriesProductos> _servicios = new Servicios<DetalleSeriesProductos>();

                MySqlParameter _DetalleOtrosEgresosIds = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);

                return _servicios.Select("spDetalleSerieProductoOtrosEgresosConsultar", _DetalleOtrosEgresosIds);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }
    }

    public class DetalleSerieProductoOtrosIngresos
    {
        private DetalleSerieProductoOtrosIngresos() { }

        public static DetalleSerieProductoOtrosIngresos Get()
        {
            return Singleton<DetalleSerieProductoOtrosIngresos>.Instancia;
        }

        /// <summary>
        /// Mirrors the outflow Agregar, but reads DetalleOtrosIngresosId and calls the inflow
        /// procedure.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleSerieProductoOtrosIngresos _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosIngresos> _servicios = new Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosIngresos>();

                MySqlParameter _DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _SerieProducto.DetalleOtrosIngresosId);
                MySqlParameter _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                return _servicios.Insert("spDetalleSerieProductoOtrosIngresosAgregar", _SerieProducto, _DetalleOtrosIngresosId, _SerieProductoId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The parameter name is the same one Agregar uses, so both procedures receive the inflow
        /// detail id under _DetalleOtrosIngresosId.
        /// </summary>
        public List<DetalleSeriesProductos> Consultar(int _DetalleOtrosIngresosId)
        {
            try
            {
                Servicios<DetalleSeriesProductos> _servicios = new Servicios<DetalleSeriesProductos>();

                MySqlParameter _DetalleOtrosIngresosIds = new MySqlParameter("_DetalleOtrosIngresosId", _DetalleOtrosIngresosId);

                return _servicios.Select("spDetalleSerieProductoOtrosIngresosConsultar", _DetalleOtrosIngresosIds);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }
    }
}
