/*
 * Links product serial numbers to the detail lines of a sales credit note and reads them back,
 * using stored procedures run through the generic Servicios<T> helper. Agregar stores one pairing
 * of a credit-note detail line with a serial. Consultar lists the serial details for a whole
 * credit note. Each call builds a new Servicios object, so the class holds no state between calls.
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
    public class DetalleSerieProductoNotaCreditoVenta
    {
        /// <summary>
        /// Because the constructor is private, other code cannot create instances with new and must
        /// call Get.
        /// </summary>
        private DetalleSerieProductoNotaCreditoVenta()
        {

        }

        public static DetalleSerieProductoNotaCreditoVenta Get()
        {
            return Singleton<DetalleSerieProductoNotaCreditoVenta>.Instancia;
        }

        public int Agregar(Ixmezo.Entidades.DetalleSerieProductoNotaCreditoVenta _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleSerieProductoNotaCreditoVenta> Query = new Servicios<Ixmezo.Entidades.DetalleSerieProductoNotaCreditoVenta>();

                MySqlParameter _DetalleVentaId = new MySqlParameter("_DetalleNotaCreditoVentaId", _SerieProducto.DetalleNotaCreditoVentaId);
                MySqlParameter _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                // The entity is passed along with two named parameters, but only the two ids are
                // bound explicitly. The int result is whatever Servicios.Insert returns.
                return Query.Insert("spDetalleSerieProductoNotaCreditoAgregar", _SerieProducto, _DetalleVentaId, _SerieProductoId);
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so the original exception type and stack trace
                // are lost, and callers see every database failure as a BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Queries by the credit note id, not by a detail line, so the result covers every detail
        /// line of that note.
        /// </summary>
        public List<Ixmezo.Clases.DetalleSeriesProductos> Consultar(int _NotaCreditoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleSeriesProductos> Query = new Servicios<Ixmezo.Clases.DetalleSeriesProductos>();

                MySqlParameter _NotaCreditoIdParam = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                return Query.Select("spDetalleSerieProductoNotaCreditoConsultar", _NotaCreditoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
