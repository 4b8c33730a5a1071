/*
 * Stores and reads payments that tie a credit-side account payable to a debit-side one with an
 * amount, using stored procedures. Agregar writes a payment with both ids and the amount.
 * ConsultarPorCredito and ConsultarPorDebito fetch detail rows for one account id from either
 * side, and EliminarPorCredito deletes by the credit-side id. Every method creates its own
 * Servicios<T>, so nothing is shared between calls, and every failure leaves as a
 * BaseDatosException holding the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.CuentasPorPagar
{
    public class PagosCuentasPorPagar
    {
        private PagosCuentasPorPagar()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;PagosCuentasPorPagar&gt;.Instancia; the private constructor keeps
        /// callers from using new.
        /// </summary>
        public static PagosCuentasPorPagar Get()
        {
            return Singleton<PagosCuentasPorPagar>.Instancia;
        }

        //Agregar
        public Int32 Agregar(PagoCuentaPorPagar pagoCuentaPorPagar)
        {
            try
            {
                Servicios<PagoCuentaPorPagar> _servicios = new Servicios<PagoCuentaPorPagar>();

                MySqlParameter _CuentaPorPagarCreditoId = new MySqlParameter("_CuentaPorPagarCreditoId", pagoCuentaPorPagar.CuentaPorPagarCreditoId);
                MySqlParameter _CuentaPorPagarDebitoId = new MySqlParameter("_CuentaPorPagarDebitoId", pagoCuentaPorPagar.CuentaPorPagarDebitoId);
                MySqlParameter _Monto = new MySqlParameter("_Monto", pagoCuentaPorPagar.Monto);

                // The entity is handed to Insert with the three parameters, and Insert's Int32 is
                // returned as is.
                return _servicios.Insert("spPagosCuentasPorPagarAgregar", pagoCuentaPorPagar, _CuentaPorPagarCreditoId, _CuentaPorPagarDebitoId, _Monto);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Consultar
        public List<DetallePagosCuentaPorPagar> ConsultarPorCredito(Int32 _CuentaPorPagarId)
        {
            try
            {
                Servicios<DetallePagosCuentaPorPagar> _servicios = new Servicios<DetallePagosCuentaPorPagar>();

                // Both query methods send the same name, "_CuentaPorPagarId", so only the
                // procedure name decides whether the id is matched on the credit side or the debit
                // side.
                MySqlParameter _CuentaPorPagarID = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return _servicios.Select("spPagosCuentasPorPagarConsultarPorCredito", _CuentaPorPagarID);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Consultar
        public List<DetallePagosCuentaPorPagar> ConsultarPorDebito(Int32 _CuentaPorPagarId)
        {
            try
            {
                Servicios<DetallePagosCuentaPorPagar> _servicios = new Servicios<DetallePagosCuentaPorPagar>();

                MySqlParameter _CuentaPorPagarID = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                // Same parameter as ConsultarPorCredito, so the same id can be looked up on the
                // other side by calling this method instead.
                return _servicios.Select("spPagosCuentasPorPagarConsultarPorDebito", _CuentaPorPagarID);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Eliminar Por Credito
        public void EliminarPorCredito(Int32 _CuentaPorPagarId)
        {
            try
            {
                Servicios<PagoCuentaPorPagar> _servicios = new Servicios<PagoCuentaPorPagar>();
                MySqlParameter CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                // Deletion is keyed by the credit-side account; no method here deletes by the
                // debit side.
                _servicios.Execute("spPagosCuentasPorPagarEliminarPorCredito", CuentaPorPagarId);
            }
            catch (Exception ex)
            {
                // Any failure, including one inside Servicios, becomes a BaseDatosException
                // holding only the message text.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
