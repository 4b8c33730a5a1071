using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas {
    /// <summary>
    /// Data access for the link between warehouses and a sale. This covers adding one link, reading
    /// the warehouses of a sale, and removing all links of a sale.
    /// </summary>
    public class BodegaPorVenta {
        #region Constructor

        private BodegaPorVenta() {

        }

        /// <summary>
        /// Returns the single shared instance. The constructor is private.
        /// </summary>
        public static BodegaPorVenta Get() {
            return Singleton<BodegaPorVenta>.Instancia;
        }

        #endregion

        #region Metodos
        /// <summary>
        /// 
        /// Método para eliminar la relacion de bodega y ventas x venta
        /// 
        /// </summary>
        /// <param name="_VentaId">id de venta</param>
        public  void EliminarPorVenta(int _VentaId) {

            // Removes every warehouse link for the sale in one call. Failures are rethrown as
            // BaseDatosException carrying only the message.
            try {
                var datosServicios = new Servicios<Bodega_Venta>();

                var parametroVentaId = new MySqlParameter("_VentaId", _VentaId);
                datosServicios.Execute("spBodegaPorVentaEliminarPorVenta", parametroVentaId);

            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para consultar las bodegas x venta
        /// 
        /// </summary>
        /// <param name="_VentaId">id de venta</param>
        /// <returns>lista de bodegas</returns>
        public  List<Bodega> ConsultarPorVenta(int _VentaId) {
            // Returns Bodega rows, not link rows. The list is empty when the sale has no
            // warehouse, if the procedure returns no rows.
            try {
                var datosServicios = new Servicios<Bodega>();

                var parametroVentaId = new MySqlParameter("_VentaId", _VentaId);
                
                return datosServicios.Select("spBodegaPorVentaConsultarPorVenta", parametroVentaId);
            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para agregar la relacion entre bodega y ventas por venta
        /// 
        /// </summary>
        /// <param name="_BodegaId">id de bodega</param>
        /// <param name="_VentaId">id de venta</param>
        public  void Agregar(int _BodegaId, int _VentaId) {

            // This adds one warehouse and sale pair per call, and duplicates are not checked here.
            // The Servicios type argument does not affect Execute in any shown code.
            try {
                var datosServicios = new Servicios<LibroCaja>();
                var parBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var parVentaId = new MySqlParameter("_VentaId", _VentaId);
                datosServicios.Execute("spBodegaPorVentaAgregar", parBodegaId, parVentaId);
            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }
        
        #endregion
    }
}
