/*
 * Manages the links between sales and purchases, which the procedure names tie to refunds, through
 * stored procedures. Agregar links a purchase id to a sale id. Two delete methods clear links by
 * sale or by refund purchase, and two queries read either the purchases of a sale or the sales of
 * a refund purchase. Each call builds a new Servicios<T> typed by the rows it expects and wraps
 * any exception in BaseDatosException with the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Ventas
{
    public class CompraPorVenta
    {
        private CompraPorVenta()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;CompraPorVenta&gt;.Instancia; the private constructor blocks direct
        /// construction.
        /// </summary>
        public static CompraPorVenta Get()
        {
            return Singleton<CompraPorVenta>.Instancia;
        }

        //Eliminar con Venta
        public void EliminarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<Compra_Venta> _servicios = new Servicios<Compra_Venta>();
                MySqlParameter Venta = new MySqlParameter("_VentaId", _VentaId);
                // Removes links by sale id; the delete methods and Agregar read nothing back.
                _servicios.Execute("spCompraPorVentaEliminarPorVenta", Venta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Eliminar con Compra Reembolso
        public void EliminarPorCompraReembolso(Int32 _CompraId)
        {
            try
            {
                Servicios<Compra_Venta> _servicios = new Servicios<Compra_Venta>();
                MySqlParameter CompraId = new MySqlParameter("_CompraId", _CompraId);
                // Deletes by purchase id, sent under the same name, "_CompraId", that Agregar
                // uses.
                _servicios.Execute("spCompraPorVentaEliminarPorCompraReembolso", CompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Por Venta
        public List<Compra> ConsultarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);

                // Maps rows to Compra for the purchases of a sale; ConsultarPorCompraReembolso
                // goes the other way and maps Venta rows.
                return _servicios.Select("spCompraPorVentaConsultarPorVenta", VentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Consultar Venta
        public List<Venta> ConsultarPorCompraReembolso(Int32 _CompraId)
        {
            try
            {
                Servicios<Venta> _servicios = new Servicios<Venta>();

                MySqlParameter _CompraID = new MySqlParameter("_CompraId", _CompraId);

                return _servicios.Select("spCompraPorVentaConsultarPorCompraReembolso", _CompraID);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Agregar
        public void Agregar(Int32 _CompraId, Int32 _VentaId)
        {
            try
            {
                // Agregar takes two bare ids rather than an entity and returns nothing, so callers
                // get no id for the new link.
                Servicios<Venta> _servicios = new Servicios<Venta>();

                MySqlParameter _CParameter = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _VParameter = new MySqlParameter("_VentaId", _VentaId);

                // Both parameters are passed with the procedure name, purchase first and then
                // sale.
                _servicios.Execute("spCompraPorVentaAgregar", _CParameter, _VParameter);
            }
            catch (Exception ex)
            {
                // The original exception is reduced to its message inside a BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
