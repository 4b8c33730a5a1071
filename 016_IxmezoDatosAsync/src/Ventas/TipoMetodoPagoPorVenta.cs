/*
 * Maintains links between sales and payment-method types, readable from either side, through
 * stored procedures. Links can be deleted by sale or by payment type. ConsultarPorVenta lists the
 * payment types of a sale, ConsultarPorTipoMetodoPago lists the sales using a payment type, and
 * Agregar adds one link from two ids. Each method builds a new Servicios<T> for its call, so no
 * state carries over. Every exception is rethrown as BaseDatosException holding the original
 * message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Ventas
{
    public class TipoMetodoPagoPorVenta
    {
        private TipoMetodoPagoPorVenta()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;TipoMetodoPagoPorVenta&gt;.Instancia; the private constructor
        /// blocks direct construction.
        /// </summary>
        public static TipoMetodoPagoPorVenta Get()
        {
            return Singleton<TipoMetodoPagoPorVenta>.Instancia;
        }

        //Eliminar con Venta
        public void EliminarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<TipoMetodoPago_Venta> _servicios = new Servicios<TipoMetodoPago_Venta>();
                MySqlParameter Venta = new MySqlParameter("_VentaId", _VentaId);
                // Removes links by sale id, one side of the link.
                _servicios.Execute("spTipoMetodoPagoPorVentaEliminarPorVenta", Venta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        //Eliminar con Tipo Metodo Pago
        public void EliminarPorTipoMetodoPago(Int32 _TipoMetodoPagoId)
        {
            try
            {
                Servicios<TipoMetodoPago_Venta> _servicios = new Servicios<TipoMetodoPago_Venta>();
                MySqlParameter TipoMetodoPago = new MySqlParameter("_TipoMetodoPagoId", _TipoMetodoPagoId);
                // Removes links by payment-type id, the other side of the same link, so every sale
                // tied to that type loses the link the procedure matches.
                _servicios.Execute("spTipoMetodoPagoPorVentaEliminarPorTipoMetodoPago", TipoMetodoPago);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        //Por Venta
        public List<TipoMetodoPago> ConsultarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<TipoMetodoPago> _servicios = new Servicios<TipoMetodoPago>();

                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);

                // Maps rows to TipoMetodoPago; the reverse lookup in ConsultarPorTipoMetodoPago
                // maps Venta rows instead.
                return _servicios.Select("spTipoMetodoPagoPorVentaConsultarPorVenta", VentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Consultar Venta
        public List<Venta> ConsultarPorTipoMetodoPago(Int32 _TipoMetodoPagoId)
        {
            try
            {
                Servicios<Venta> _servicios = new Servicios<Venta>();

                MySqlParameter _TipoMetodoPagoID = new MySqlParameter("_TipoMetodoPagoId", _TipoMetodoPagoId);

                // Takes a payment-type id under "_TipoMetodoPagoId", the same name Agregar and
                // EliminarPorTipoMetodoPago use.
                return _servicios.Select("spTipoMetodoPagoPorVentaConsultarPorTipoMetodoPago", _TipoMetodoPagoID);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Agregar
        public void Agregar(Int32 _TipoMetodoPagoId, Int32 _VentaId)
        {
            try
            {
                // Agregar takes the two ids, returns nothing and gives no id for the new link.
                Servicios<Venta> _servicios = new Servicios<Venta>();

                MySqlParameter _TipoMetodoPagoParameter = new MySqlParameter("_TipoMetodoPagoId", _TipoMetodoPagoId);
                MySqlParameter _VParameter = new MySqlParameter("_VentaId", _VentaId);

                // Parameters are sent payment type first, then sale.
                _servicios.Execute("spTipoMetodoPagoPorVentaAgregar", _TipoMetodoPagoParameter, _VParameter);
            }
            catch (Exception ex)
            {
                // Any failure surfaces as BaseDatosException with the message text only.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
