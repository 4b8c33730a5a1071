using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.CuentasPorPagar
{
    /// <summary>
    /// Clase que gestiona acciones de base de datos para realizar operaciones referentes 
    /// a la relación de las cuentas por pagar y las compras.
    /// </summary>
    public class CuentaPorPagarPorCompra
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The constructor is private so that instances come only from Get, which returns the
        /// single shared instance.
        /// </summary>
        private CuentaPorPagarPorCompra()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static CuentaPorPagarPorCompra Get()
        {
            // Every call returns the same object, so this class holds no per-call state; each
            // method builds its own Servicios and parameters.
            return Singleton<CuentaPorPagarPorCompra>.Instancia;
        }

        /// <summary>
        /// Agrega un nuevo registro de relación de cuentas por pagar y compra.
        /// </summary>
        /// <param name="cuentaPorPagar_Compra">Entidad con los datos</param>
        /// <returns></returns>
        public int Agregar(CuentaPorPagar_Compra cuentaPorPagar_Compra)
        {
            try
            {
                // The type argument is the relation entity, which is also the entity handed to
                // Insert below.
                Servicios<CuentaPorPagar_Compra> servicios = new Servicios<CuentaPorPagar_Compra>();

                // Parameter names must match the stored procedure's parameter names, because MySQL
                // Connector/NET binds procedure parameters by name. Renaming one on either side
                // breaks the call.
                MySqlParameter _CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", cuentaPorPagar_Compra.CuentaPorPagarId);
                MySqlParameter _CompraId = new MySqlParameter("_CompraId", cuentaPorPagar_Compra.CompraId);

                // The entity and both ids are passed together, and the int that Servicios.Insert
                // returns is handed straight back to the caller.
                int result = servicios.Insert("spCuentaPorPagarPorCompraAgregar", cuentaPorPagar_Compra, _CuentaPorPagarId, _CompraId);
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, including a driver exception, is rethrown as BaseDatosException
                // with only its message. The original exception type and stack trace do not reach
                // the caller.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de cuentas por pagar según la compra
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        /// <returns></returns>
        public List<CuentaPorPagar> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<CuentaPorPagar> servicios = new Servicios<CuentaPorPagar>();

                // This holds only the purchase id. The procedure decides which payables count as
                // linked, and it is a separate procedure from the one for voided payables.
                MySqlParameter id = new MySqlParameter("_CompraId", _CompraId);

                List<CuentaPorPagar> result = servicios.Select("spCuentaPorPagarPorCompraConsultarPorCompra", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de cuentas por pagar anuladas según la compra
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        /// <returns></returns>
        public List<CuentaPorPagar> ConsultarAnuladosPorCompra(int _CompraId)
        {
            try
            {
                Servicios<CuentaPorPagar> servicios = new Servicios<CuentaPorPagar>();

                MySqlParameter id = new MySqlParameter("_CompraId", _CompraId);

                // This uses the same _CompraId parameter as ConsultarPorCompra but calls the
                // procedure that returns voided payables, so the two lists come from separate
                // queries.
                List<CuentaPorPagar> result = servicios.Select("spCuentaPorPagarPorCompraConsultarAnuladosPorCompra", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de compras según la cuenta por pagar.
        /// </summary>
        /// <param name="_CuentasPorPagarId">Id de la cuenta por pagar</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorCuentasPorPagar(int _CuentasPorPagarId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();

                // The name keeps the plural "_CuentasPorPagarId" and must stay identical to the
                // procedure's parameter.
                MySqlParameter id = new MySqlParameter("_CuentasPorPagarId", _CuentasPorPagarId);

                List<Compra> result = servicios.Select("spCuentaPorPagarPorCompraConsultarPorCuentasPorPagar", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina las cuentas por pagar relacionadas con una compra.
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<CuentaPorPagar> servicios = new Servicios<CuentaPorPagar>();

                MySqlParameter id = new MySqlParameter("_CompraId", _CompraId);

                // Execute returns nothing here, so the caller cannot tell how many links were
                // removed or whether any existed.
                servicios.Execute("spCuentaPorPagarPorCompraEliminarPorCompra", id);
            }
            catch (Exception ex)
            {
                // Errors from the delete surface only as BaseDatosException carrying the message.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

    }
}
