/*
 * Keeps the serial numbers attached to otros-ingresos detail rows. It works like the egresos and
 * inventory versions: Agregar stores one DetalleOtrosIngresosId and SerieProductoId pair per
 * stored-procedure call. Consultar returns every serial number for one detail row as
 * DetalleSeriesProductos. Both calls rethrow any error as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;


namespace Ixmezo.Datos.Inventario
{
    public class DetalleSerieProductoOtrosIngresos
    {
        private DetalleSerieProductoOtrosIngresos()
        {
        }
        public static DetalleSerieProductoOtrosIngresos Get()
        {
            return Singleton<DetalleSerieProductoOtrosIngresos>.Instancia;
        }

        /// <summary>
        /// Links a single serial number to one ingresos detail row. Registering many serial numbers
        /// means calling this once for each.
        /// </summary>
        public Int32 Agregar(Ixmezo.Entidades.DetalleSerieProductoOtrosIngresos _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosIngresos> servicios = new Servicios<Ixmezo.Entidades.DetalleSerieProductoOtrosIngresos>();

                MySqlParameter MySQL_DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _SerieProducto.DetalleOtrosIngresosId);
                MySqlParameter MySQL_SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                return servicios.Insert("spDetalleSerieProductoOtrosIngresosAgregar", _SerieProducto, MySQL_DetalleOtrosIngresosId, MySQL_SerieProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the serial numbers of one ingresos detail row. The shape is the same as in the
        /// inventory and egresos lookups.
        /// </summary>
        public List<DetalleSeriesProductos> Consultar(Int32 _DetalleOtrosIngresosId)
        {
            try
            {
                Servicios<DetalleSeriesProductos> servicios = new Servicios<DetalleSeriesProductos>();

                MySqlParameter MySQL_DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _DetalleOtrosIngresosId);

                return servicios.Select("spDetalleSerieProductoOtrosIngresosConsultar", MySQL_DetalleOtrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
