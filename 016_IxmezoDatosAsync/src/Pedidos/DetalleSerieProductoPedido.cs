/*
 * Ties serial-numbered product units to order lines and lists them per order. Agregar writes one
 * link between a DetallePedidoId and a SerieProductoId. Consultar reads by order id and returns
 * DetalleSeriesProductos rows. Either method rethrows any failure as BaseDatosException carrying
 * the original message.
 */
namespace Ixmezo.Datos.Async.Pedidos
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Entidades;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;

    public class DetalleSerieProductoPedido
    {
        private DetalleSerieProductoPedido() { }

        public static DetalleSerieProductoPedido Get()
        {
            return Singleton<DetalleSerieProductoPedido>.Instancia;
        }

        /// <summary>
        /// The entity type is written with its namespace because this class has the same name,
        /// DetalleSerieProductoPedido.
        /// </summary>
        public int Agregar(Entidades.DetalleSerieProductoPedido _SerieProducto)
        {
            try
            {
                Servicios<Entidades.DetalleSerieProductoPedido> servicios = new Servicios<Entidades.DetalleSerieProductoPedido>();
                MySqlParameter _DetallePedidoId = new MySqlParameter("_DetallePedidoId", _SerieProducto.DetallePedidoId);
                MySqlParameter _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);
                // Insert receives the entity together with both id parameters, and its int result
                // is returned as is.
                return servicios.Insert("spDetalleSerieProductoPedidoAgregar", _SerieProducto, _DetallePedidoId, _SerieProductoId);
            }
            catch(Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<DetalleSeriesProductos> Consultar(int _PedidoId)
        {
            try
            {
                Servicios<DetalleSeriesProductos> servicios = new Servicios<DetalleSeriesProductos>();
                // Keyed on the order id, whereas Agregar is given an order line id.
                MySqlParameter _PedidoIdvar = new MySqlParameter("_PedidoId",_PedidoId);
                return servicios.Select("spDetalleSerieProductoPedidoConsultar", _PedidoIdvar);
            }
            catch(Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

    }

}
