/*
 * Links serial numbers to inventory detail lines. Agregar stores one pair of _DetalleInventarioId
 * and _SerieProductoId, and Consultar lists the serials for one detail line as
 * Clases.DetalleSeriesProductos. Both go through a shared instance with no state and rethrow
 * errors as BaseDatosException.
 */
using MySql.Data.MySqlClient;
using Clases = Ixmezo.Clases;
using Entidades = Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Inventario
{
    public class DetalleSerieProductoInventario
    {
        #region Singleton
        private DetalleSerieProductoInventario()
        {
        }

        /// <summary>
        /// Returns the shared instance from
        /// Singleton&lt;DetalleSerieProductoInventario&gt;.Instancia.
        /// </summary>
        public static DetalleSerieProductoInventario Get()
        {
            return Singleton<DetalleSerieProductoInventario>.Instancia;
        }
        #endregion

        /// <summary>
        /// Both values are read from the entity, which is also handed to Insert; the int that
        /// Insert returns is passed back unchanged.
        /// </summary>
        public int Agregar( Entidades.DetalleSerieProductoInventario _SerieProducto)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleSerieProductoInventario>();
                var _Datos1 = new MySqlParameter("_DetalleInventarioId", _SerieProducto.DetalleInventarioId);
                var _Datos2 = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                return q.Insert("spDetalleSerieProductoInventarioAgregar", _SerieProducto, _Datos1, _Datos2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Clases.DetalleSeriesProductos> Consultar(int _DetalleInventarioId)
        {
            try
            {
                var q = new Servicios<Clases.DetalleSeriesProductos>();
                var _Datos1 = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);
                return q.Select("spDetalleSerieProductoInventarioConsultar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
