/*
 * Links product serial numbers to an inventory detail row and reads them back. Agregar stores one
 * serial number per call through a stored procedure. Consultar returns every serial number linked
 * to a given DetalleInventarioId as DetalleSeriesProductos rows. Errors surface as
 * BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;


namespace Ixmezo.Datos.Inventario
{
    public class DetalleSerieProductoInventario
    {
        private DetalleSerieProductoInventario()
        {
        }
        public static DetalleSerieProductoInventario Get()
        {
            return Singleton<DetalleSerieProductoInventario>.Instancia;
        }
        /// <summary>
        /// Adds one link between a detail row and a serial number. Registering several serial
        /// numbers takes one call for each.
        /// </summary>
        public Int32 Agregar(Ixmezo.Entidades.DetalleSerieProductoInventario _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoInventario> servicios = new Servicios<Ixmezo.Entidades.DetalleSerieProductoInventario>();

                MySqlParameter MySQL_DetalleInventarioId = new MySqlParameter("_DetalleInventarioId", _SerieProducto.DetalleInventarioId);
                MySqlParameter MySQL_SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                return servicios.Insert("spDetalleSerieProductoInventarioAgregar", _SerieProducto, MySQL_DetalleInventarioId, MySQL_SerieProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the serial numbers of one inventory detail row in the DetalleSeriesProductos
        /// shape, not the Entidades type that Agregar takes.
        /// </summary>
        public List<DetalleSeriesProductos> Consultar(Int32 _DetalleInventarioId)
        {
            try
            {
                Servicios<DetalleSeriesProductos> servicios = new Servicios<DetalleSeriesProductos>();

                MySqlParameter MySQL_DetalleInventarioId = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);

                return servicios.Select("spDetalleSerieProductoInventarioConsultar", MySQL_DetalleInventarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
