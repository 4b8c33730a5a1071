/*
 * Stores and reads the links between payable accounts and purchase credit notes, using one stored
 * procedure per public method. Callers reach the class only through Get, because the constructor
 * is private. Each method creates a new Servicios object typed to the rows it returns, wraps its
 * arguments as MySqlParameter values and passes them to Insert or Select, so the class keeps no
 * state between calls. Any failure is rethrown as BaseDatosException, which carries only the
 * original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.CuentasPorPagar
{
    public class CuentaPorPagarPorNotaCreditoCompra
    {
        private CuentaPorPagarPorNotaCreditoCompra()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton, which is the only way code outside the class can
        /// get one.
        /// </summary>
        public static CuentaPorPagarPorNotaCreditoCompra Get()
        {
            return Singleton<CuentaPorPagarPorNotaCreditoCompra>.Instancia;
        }

        public int Agregar(CuentaPorPagar_NotaCreditoCompra cuentaPorPagar_NotaCreditoCompra)
        {
            try
            {
                Servicios<CuentaPorPagar_NotaCreditoCompra> servicios = new Servicios<CuentaPorPagar_NotaCreditoCompra>();
                MySqlParameter _CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", cuentaPorPagar_NotaCreditoCompra.CuentaPorPagarId);
                MySqlParameter _NotaCreditoId = new MySqlParameter("_NotaCreditoId", cuentaPorPagar_NotaCreditoCompra.NotaCreditoCompraId);
                // The insert names the note parameter _NotaCreditoId, while the lookup below names
                // it _NotaCreditoCompraId, so each string belongs to its own procedure call and
                // renaming one changes only what that procedure receives.
                return servicios.Insert("spCuentaPorPagarPorNotaCreditoCompraAgregar", cuentaPorPagar_NotaCreditoCompra, _CuentaPorPagarId, _NotaCreditoId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the original exception type and stack trace are
                // lost to callers.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The local parameter is named with a trailing 2 only to avoid clashing with the method
        /// argument, and the string passed to MySqlParameter is the name the procedure call gets.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaPorPagar> ConsultarPorNotaCredito(int _NotaCreditoCompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CuentaPorPagar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorPagar>();
                MySqlParameter _NotaCreditoCompraId2 = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);
                return servicios.Select("spCuentaPorPagarPorNotaCreditoCompraConsultarPorNotaCredito", _NotaCreditoCompraId2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<NotaCreditoCompra> ConsultarPorCuentaPorPagar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicios = new Servicios<NotaCreditoCompra>();
                MySqlParameter _CuentaPorPagarId2 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                return servicios.Select("spCuentaPorPagarPorNotaCreditoCompraConsultarPorCuentaPorPagar", _CuentaPorPagarId2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
