using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas {

    /// <summary>
    /// Data access for the link between warehouses and a sales credit note. It mirrors
    /// BodegaPorVenta, keyed by credit note id.
    /// </summary>
    public class BodegaPorNotaCreditoVenta {
        #region Constructor

        private BodegaPorNotaCreditoVenta() {

        }

        /// <summary>
        /// Returns the single shared instance. The constructor is private.
        /// </summary>
        public static BodegaPorNotaCreditoVenta Get() {
            return Singleton<BodegaPorNotaCreditoVenta>.Instancia;
        }

        #endregion

        #region Metodos
        /// <summary>
        /// 
        /// Método para eliminar la relacion de bodega y ventas x la nota de credito
        /// 
        /// </summary>
        /// <param name="_NotaCreditoVentaId">id de la nota de credito</param>
        public  void EliminarPorNotaCreditoVenta(int _NotaCreditoVentaId) {

            // Removes every warehouse link of the credit note. The credit note itself and its sale
            // are left in place.
            try {
                var datosServicios = new Servicios<Bodega_NotaCreditoVenta>();

                var parametroNotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                datosServicios.Execute("spBodegaPorNotaCreditoVentaEliminarPorNotaCreditoVenta", parametroNotaCreditoVentaId);

            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para consultar las bodegas x la nota de credito
        /// 
        /// </summary>
        /// <param name="_NotaCreditoVentaId">id de la nota de credito</param>
        /// <returns>lista de bodegas</returns>
        public  List<Bodega> ConsultarPorNotaCreditoVenta(int _NotaCreditoVentaId) {
            // Returns Bodega rows for the credit note. The list is empty when none is linked, if
            // the procedure returns no rows.
            try {
                var datosServicios = new Servicios<Bodega>();

                var parametroNotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);

                return datosServicios.Select("spBodegaPorNotaCreditoVentaConsultarPorNotaCreditoVenta", parametroNotaCreditoVentaId);
            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para agregar la relacion entre bodega y ventas por nota de credito
        /// 
        /// </summary>
        /// <param name="_BodegaId">id de bodega</param>
        /// <param name="_NotaCreditoVentaId">id de la nota de credito</param>
        public  void Agregar(int _BodegaId, int _NotaCreditoVentaId) {

            // This adds one warehouse and credit note pair per call, and duplicate pairs are not
            // checked here. Failures are rethrown as BaseDatosException carrying only the message.
            try {
                var datosServicios = new Servicios<LibroCaja>();
                var parBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var parNotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                datosServicios.Execute("spBodegaPorNotaCreditoVentaAgregar", parBodegaId, parNotaCreditoVentaId);
            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }
        
        #endregion
    }
}
