/*
 * Mirrors the credit-note link class for purchase debit notes: one stored procedure records a
 * link, and two others read the link in each direction. The only instance comes from Get through
 * Singleton, because the constructor is private. Every call builds its own Servicios object and
 * MySqlParameter values and then delegates to Insert or Select, so calls share no state. Errors of
 * any kind are rethrown as BaseDatosException with just the message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.CuentasPorPagar
{
    public class CuentaPorPagarPorNotaDebitoCompra
    {
        private CuentaPorPagarPorNotaDebitoCompra()
        {
        }

        public static CuentaPorPagarPorNotaDebitoCompra Get()
        {
            return Singleton<CuentaPorPagarPorNotaDebitoCompra>.Instancia;
        }

        public int Agregar(CuentaPorPagar_NotaDebitoCompra cuentaPorPagar_NotaDebitoCompra)
        {
            try
            {
                Servicios<CuentaPorPagar_NotaDebitoCompra> servicios = new Servicios<CuentaPorPagar_NotaDebitoCompra>();
                MySqlParameter _CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", cuentaPorPagar_NotaDebitoCompra.CuentaPorPagarId);
                MySqlParameter _NotaDebitoId = new MySqlParameter("_NotaDebitoId", cuentaPorPagar_NotaDebitoCompra.NotaDebitoCompraId);
                // The debit-note id is sent as _NotaDebitoId here, but the lookup by note sends
                // _NotaDebitoCompraId, so each string must be kept as its own procedure expects.
                return servicios.Insert("spCuentaPorPagarPorNotaDebitoCompraAgregar", cuentaPorPagar_NotaDebitoCompra, _CuentaPorPagarId, _NotaDebitoId);
            }
            catch (Exception ex)
            {
                // Wrapping keeps only the message text, so callers get BaseDatosException whatever
                // exception was actually thrown.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaPorPagar> ConsultarPorNotaDebito(int _NotaDebitoCompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CuentaPorPagar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorPagar>();
                MySqlParameter _NotaDebitoCompraId2 = new MySqlParameter("_NotaDebitoCompraId", _NotaDebitoCompraId);
                return servicios.Select("spCuentaPorPagarPorNotaDebitoCompraConsultarPorNotaDebito", _NotaDebitoCompraId2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the reverse direction of ConsultarPorNotaDebito: starting from one payable
        /// account id, Select returns the debit notes linked to it.
        /// </summary>
        public List<NotaDebitoCompra> ConsultarPorCuentaPorPagar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                MySqlParameter _CuentaPorPagarId2 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                return servicios.Select("spCuentaPorPagarPorNotaDebitoCompraConsultarPorCuentaPorPagar", _CuentaPorPagarId2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
