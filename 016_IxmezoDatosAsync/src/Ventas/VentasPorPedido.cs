using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Async.Ventas {
    /// <summary>
    /// Data access for the link between sales and orders. A single sale and order pair is one row,
    /// and the two sides can be read or deleted from either end.
    /// </summary>
    public class VentasPorPedido {
        #region Constructor

        private VentasPorPedido() {

        }

        /// <summary>
        /// Returns the single shared instance. The constructor is private.
        /// </summary>
        public static VentasPorPedido Get() {
            return Singleton<VentasPorPedido>.Instancia;
        }


        #endregion

        #region Metodos

        /// <summary>
        /// 
        /// Metodo para agregar la relacion entre pedidos y venta
        /// 
        /// </summary>
        /// <param name="_Venta_Pedido">entidad relacion entre venta y pedido</param>
        /// <returns>id de la entidad</returns>
        public  int Agregar(Venta_Pedido _Venta_Pedido) {
            // Every failure is rethrown as BaseDatosException carrying only the message.
            try {
                var datosServicios = new Servicios<Venta_Pedido>();

                var parametroVentaId = new MySqlParameter("_VentaId", _Venta_Pedido.VentaId);
                var parametroPedidoId = new MySqlParameter("_PedidoId", _Venta_Pedido.PedidoId);
                
                // Returns Insert's int result, documented above as the entity id. Inserting the
                // same pair twice is not prevented in this method.
                return datosServicios.Insert("spVentaPorPedidoAgregar", _Venta_Pedido,parametroVentaId, parametroPedidoId);
            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Metodo para consultar las ventas por pedido 
        /// 
        /// </summary>
        /// <param name="_PedidoId">id de pedido</param>
        /// <returns>venta x pedido</returns>
        public  List<Venta> ConsultarPorPedido(int _PedidoId) {
            // This returns full Venta rows for one order. The list can hold many sales when the
            // order was split across them.
            try {
                var datosServicios = new Servicios<Venta>();

                var parametroPedidoId = new MySqlParameter("_PedidoId", _PedidoId);
                
                return datosServicios.Select("spVentaPorPedidoConsultarPorPedido", parametroPedidoId);
            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Metodo para consultar los pedidos x una venta
        /// 
        /// </summary>
        /// <param name="_VentaId">id de venta a consultar</param>
        public  List<Pedido> ConsultarPorVenta(int _VentaId) {
            // This returns Pedido rows for one sale. The list is empty when no link exists, if the
            // procedure returns no rows.
            try {
                var datosServicios = new Servicios<Pedido>();

                var parametroVenta = new MySqlParameter("_VentaId", _VentaId);

                return datosServicios.Select("spVentaPorPedidoConsultarPorVenta", parametroVenta);
            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para eliminar la relacion entre ventas y pedidos x pedidos
        /// 
        /// </summary>
        public  void EliminarPorPedido(int _PedidoId) {

            // Removes every link for the order. It does not delete the sales or the orders
            // themselves.
            try {
                var datosServicios = new Servicios<Venta>();

                var parametroPedidoId = new MySqlParameter("_PedidoId", _PedidoId);
                
                datosServicios.Execute("spVentaPorPedidoEliminarPorPedido", parametroPedidoId);

            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// 
        /// Método para eliminar la relacion entre ventas y pedidos x ventas
        /// 
        /// </summary>
        public  void EliminarPorVenta(int _VentaId) {

            // Removes every link for the sale. It is the counterpart of EliminarPorPedido, seen
            // from the other side.
            try {
                var datosServicios = new Servicios<Venta>();

                var parametroVentaId = new MySqlParameter("_VentaId", _VentaId);

                datosServicios.Execute("spVentaPorPedidoEliminarPorVenta", parametroVentaId);

            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }

        }



        #endregion
    }
}
