/*
 * Stores and lists the serial numbers sold on sale detail lines through stored procedures executed
 * by Servicios<T>. It mirrors the credit-note version, but keys on the sale detail line when
 * adding and on the sale when reading. The class keeps no fields, so each call is independent.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entorno;
namespace Ixmezo.Datos.Async.Ventas
{
    public class DetalleSerieProductoVenta
    {
        /// <summary>
        /// The private constructor leaves Get as the only way to obtain the class.
        /// </summary>
        private DetalleSerieProductoVenta()
        {

        }

        public static DetalleSerieProductoVenta Get()
        {
            return Singleton<DetalleSerieProductoVenta>.Instancia;
        }

        public int Agregar(Ixmezo.Entidades.DetalleSerieProductoVenta _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoVenta> Query = new Servicios<Ixmezo.Entidades.DetalleSerieProductoVenta>();

                MySqlParameter _DetalleVentaId = new MySqlParameter("_DetalleVentaId", _SerieProducto.DetalleVentaId);
                MySqlParameter _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                // The entity travels with the two id parameters. The returned int comes unchanged
                // from Servicios.Insert.
                return Query.Insert("spDetalleSerieProductoVentaAgregar", _SerieProducto, _DetalleVentaId, _SerieProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The key here is the sale id, not a detail line id, so one call gathers the serials
        /// across all lines of that sale.
        /// </summary>
        public List<Ixmezo.Clases.DetalleSeriesProductos> Consultar(int _VentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleSeriesProductos> Query = new Servicios<Ixmezo.Clases.DetalleSeriesProductos>();

                MySqlParameter _VentaIdParam = new MySqlParameter("_VentaId", _VentaId);

                return Query.Select("spDetalleSerieProductoVentaConsultar", _VentaIdParam);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as BaseDatosException carrying only the message.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
