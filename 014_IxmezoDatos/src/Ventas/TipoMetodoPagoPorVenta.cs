using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Compras;

namespace Ixmezo.Datos.Ventas
{
    public class TipoMetodoPagoPorVenta
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor keeps Get as the single entry point.
        /// </summary>
        private TipoMetodoPagoPorVenta()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICO

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static TipoMetodoPagoPorVenta Get()
        {
            // This returns the shared instance.
            return Singleton<TipoMetodoPagoPorVenta>.Instancia;
        }

        /// <summary>
        /// Elimina una relación de ventas y tipos de métodos de pago por la venta
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<TipoMetodoPago_Venta> servicios = new Servicios<TipoMetodoPago_Venta>();

                // This removes all payment-method links for the sale.
                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                servicios.Execute("spTipoMetodoPagoPorVentaEliminarPorVenta", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina una relación de ventas y tipos de métodos de pago por el tipo
        /// de método de pago.
        /// </summary>
        /// <param name="_TipoMetodoPagoId">Id del método de pago</param>
        public void EliminarPorTipoMetodoPago(int _TipoMetodoPagoId)
        {
            try
            {
                Servicios<TipoMetodoPago_Venta> servicios = new Servicios<TipoMetodoPago_Venta>();

                MySqlParameter id = new MySqlParameter("_TipoMetodoPagoId", _TipoMetodoPagoId);

                // This removes this payment method's links from every sale at once, not just from
                // one sale.
                servicios.Execute("spTipoMetodoPagoPorVentaEliminarPorTipoMetodoPago", id);
            }
            catch (Exception ex)
            {
                // Only the exception message is carried into BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de tipos de métodos de pago relacionados por la venta
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <returns></returns>
        public List<TipoMetodoPago> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<TipoMetodoPago> servicios = new Servicios<TipoMetodoPago>();

                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                // The sale id returns the payment method types linked to it.
                List<TipoMetodoPago> result = servicios.Select("spTipoMetodoPagoPorVentaConsultarPorVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de ventas relacionados por el tipo
        /// de pago
        /// </summary>
        /// <param name="_TipoMetodoPagoId">Id del método de pago</param>
        /// <returns></returns>
        public List<Venta> ConsultarPorTipoMetodoPago(int _TipoMetodoPagoId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter id = new MySqlParameter("_TipoMetodoPagoId", _TipoMetodoPagoId);

                // The payment method id returns every sale that used it.
                List<Venta> result = servicios.Select("spTipoMetodoPagoPorVentaConsultarPorTipoMetodoPago", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega una relación entre venta y tipo de método de pago.
        /// </summary>
        /// <param name="_TipoMetodoPagoId">Id del método de pago</param>
        /// <param name="_VentaId">Id de la venta</param>
        public void Agregar(int _TipoMetodoPagoId, int _VentaId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                // Agregar takes the payment method id first and the sale id second. Because
                // parameters bind by name, only the names must match the procedure.
                MySqlParameter tipoMetodoPagoId = new MySqlParameter("_TipoMetodoPagoId", _TipoMetodoPagoId);
                MySqlParameter ventaId = new MySqlParameter("_VentaId", _VentaId);

                // No existing-link check is made here, and nothing is returned.
                servicios.Execute("spTipoMetodoPagoPorVentaAgregar", tipoMetodoPagoId, ventaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
