/*
 * Keeps the serial numbers attached to otros-egresos detail rows. Agregar stores one link between
 * a DetalleOtrosEgresosId and a SerieProductoId per call. Consultar lists every serial number for
 * one detail row as DetalleSeriesProductos. Both calls go through stored procedures via
 * Servicios<T>, and errors come back as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;


namespace Ixmezo.Datos.Inventario
{
    public class DetalleSerieProductoOtrosEgresos
    {
        private DetalleSerieProductoOtrosEgresos()
        {
        }
        public static DetalleSerieProductoOtrosEgresos Get()
        {
            return Singleton<DetalleSerieProductoOtrosEgresos>.Instancia;
        }

        /// <summary>
        /// Sends the entity's DetalleOtrosEgresosId and SerieProductoId, then returns whatever
        /// Int32 Servicios.Insert reports.
        /// </summary>
        public Int32 Agregar(Ixmezo.Entidades.DetalleSerieProductoOtrosEgresos _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosEgresos> servicios = new Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosEgresos>();

                MySqlParameter MySQL_DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _SerieProducto.DetalleOtrosEgresosId);
                MySqlParameter MySQL_SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                return servicios.Insert("spDetalleSerieProductoOtrosEgresosAgregar", _SerieProducto, MySQL_DetalleOtrosIngresosId, MySQL_SerieProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Lists the serial numbers tied to one egresos detail row, using the shape shared with the
        /// other serial lookups.
        /// </summary>
        public List<DetalleSeriesProductos> Consultar(Int32 _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<DetalleSeriesProductos> servicios = new Servicios<DetalleSeriesProductos>();

                MySqlParameter MySQL_DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);

                return servicios.Select("spDetalleSerieProductoOtrosEgresosConsultar", MySQL_DetalleOtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
