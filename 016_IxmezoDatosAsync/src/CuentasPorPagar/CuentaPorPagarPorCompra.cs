/*
 * Wraps the stored procedures that link accounts payable to purchases: adding a link, listing the
 * accounts payable of a purchase, listing the purchases of an account payable, and deleting the
 * links of a purchase. Each method creates a new Servicios<T> typed by the rows it expects back,
 * builds named MySqlParameter values and passes them with a procedure name. Any exception is
 * rethrown as BaseDatosException carrying only the original message. No state is kept between
 * calls, so the methods can be called in any order.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.CuentasPorPagar
{
    public class CuentaPorPagarPorCompra
    {
        /// <summary>
        /// Private, so code outside the class gets the object through Get.
        /// </summary>
        private CuentaPorPagarPorCompra()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;CuentaPorPagarPorCompra&gt;.Instancia; the private constructor
        /// stops outside code from creating its own instance.
        /// </summary>
        public static CuentaPorPagarPorCompra Get()
        {
            return Singleton<CuentaPorPagarPorCompra>.Instancia;
        }

        //Agregar
        public Int32 Agregar(CuentaPorPagar_Compra cuentaPorPagar_Compra)
        {
            try
            {
                Servicios<CuentaPorPagar_Compra> _servicios = new Servicios<CuentaPorPagar_Compra>();

                MySqlParameter _CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", cuentaPorPagar_Compra.CuentaPorPagarId);
                MySqlParameter _CompraId = new MySqlParameter("_CompraId", cuentaPorPagar_Compra.CompraId);

                // The entity goes to Insert along with both ids, and the Int32 that Insert returns
                // is passed back unchanged.
                return _servicios.Insert("spCuentaPorPagarPorCompraAgregar", cuentaPorPagar_Compra, _CuentaPorPagarId, _CompraId);
            }
            catch (Exception ex)
            {
                // Only the Message text is passed on, not the exception object, so callers see a
                // BaseDatosException without the original type or stack trace.
                throw new BaseDatosException(ex.Message);
            }
        }

        //Por Compra
        public List<CuentaPorPagar> ConsultarPorCompra(Int32 _CompraId)
        {
            try
            {
                Servicios<CuentaPorPagar> _servicios = new Servicios<CuentaPorPagar>();

                MySqlParameter CompraId = new MySqlParameter("_CompraId", _CompraId);

                return _servicios.Select("spCuentaPorPagarPorCompraConsultarPorCompra", CompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Consultar Compras
        public List<Compra> ConsultarPorCuentasPorPagar(Int32 _CuentasPorPagarId)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // The name string here is the plural "_CuentasPorPagarId", not the singular
                // "_CuentaPorPagarId" that Agregar sends.
                MySqlParameter _CuentasPorPagarID = new MySqlParameter("_CuentasPorPagarId", _CuentasPorPagarId);

                return _servicios.Select("spCuentaPorPagarPorCompraConsultarPorCuentasPorPagar", _CuentasPorPagarID);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Eliminar por Compra
        public void EliminarPorCompra(Int32 _CompraId)
        {
            try
            {
                Servicios<CuentaPorPagar> _servicios = new Servicios<CuentaPorPagar>();
                MySqlParameter CompraId = new MySqlParameter("_CompraId", _CompraId);
                // Nothing is read back, so callers get no count of the links that were removed.
                _servicios.Execute("spCuentaPorPagarPorCompraEliminarPorCompra", CompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
