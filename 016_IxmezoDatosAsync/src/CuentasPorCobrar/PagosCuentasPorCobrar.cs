/*
 * Stores, reads and removes payments between receivables; each payment ties a credit-side
 * receivable and a debit-side receivable to an amount. Reads and deletes are keyed three ways: by
 * payment id, by credit-side receivable id, or by debit-side receivable id. The side-specific
 * lookups return DetallePagosCuentaPorCobrar rows, while the lookup by payment id returns
 * PagoCuentaPorCobrar. Each call builds fresh Servicios and parameter objects, so the instance
 * returned by Get holds no state between calls. Failures surface as BaseDatosException with the
 * inner message only.
 */
namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
    using System.Collections.Generic;
    using Entidades;
    using MySql.Data.MySqlClient;
    using System;
    using Ixmezo.Clases;

    public class PagosCuentasPorCobrar
    {
        /// <summary>
        /// The private constructor leaves Get as the way in.
        /// </summary>
        private PagosCuentasPorCobrar() { }

        public static PagosCuentasPorCobrar Get()
        {
            return Singleton<PagosCuentasPorCobrar>.Instancia;
        }

        public int Agregar(PagoCuentaPorCobrar pagoCuentaPorCobrar)
        {
            try
            {
                // Both receivable ids and Monto are passed as the entity holds them; nothing here
                // checks that the ids differ or that the amount has any particular sign.
                Servicios<PagoCuentaPorCobrar> servicios = new Servicios<PagoCuentaPorCobrar>();
                MySqlParameter _CuentaPorCobrarCreditoId = new MySqlParameter("_CuentaPorCobrarCreditoId", pagoCuentaPorCobrar.CuentaPorCobrarCreditoId);
                MySqlParameter _CuentaPorCobrarDebitoId = new MySqlParameter("_CuentaPorCobrarDebitoId", pagoCuentaPorCobrar.CuentaPorCobrarDebitoId);
                MySqlParameter _Monto = new MySqlParameter("_Monto", pagoCuentaPorCobrar.Monto);
                // Insert receives the entity as well as its three parameters, and its int result
                // is returned as is.
                return servicios.Insert("spPagosCuentasPorCobrarAgregar", pagoCuentaPorCobrar, _CuentaPorCobrarCreditoId, _CuentaPorCobrarDebitoId, _Monto);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<PagoCuentaPorCobrar> Consultar(int _PagoCuentaPorCobrarId)
        {
            try
            {
                Servicios<PagoCuentaPorCobrar> servicios = new Servicios<PagoCuentaPorCobrar>();
                // The result type is a list, although the key is a single payment id.
                MySqlParameter PagoCuentaPorCobrarId = new MySqlParameter("_PagoCuentaPorCobrarId", _PagoCuentaPorCobrarId);
                return servicios.Select("spPagosCuentasPorCobrarConsultar", PagoCuentaPorCobrarId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void Eliminar(int _PagoCuentaPorCobrarId)
        {
            try
            {
                Servicios<PagoCuentaPorCobrar> servicios = new Servicios<PagoCuentaPorCobrar>();
                MySqlParameter PagoCuentaPorCobrarId = new MySqlParameter("_PagoCuentaPorCobrarId", _PagoCuentaPorCobrarId);
                // Deletes by the same parameter name and key that Consultar uses.
                servicios.Execute("spPagosCuentasPorCobrarEliminar", PagoCuentaPorCobrarId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<DetallePagosCuentaPorCobrar> ConsultarPorCredito(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<DetallePagosCuentaPorCobrar> servicios = new Servicios<DetallePagosCuentaPorCobrar>();
                // ConsultarPorCredito and ConsultarPorDebito send an identical _CuentaPorCobrarId
                // parameter, so the procedure name alone decides which side of the payment the id
                // is matched on.
                MySqlParameter CuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
                return servicios.Select("spPagosCuentasPorCobrarConsultarPorCredito", CuentaPorCobrarId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<DetallePagosCuentaPorCobrar> ConsultarPorDebito(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<DetallePagosCuentaPorCobrar> servicios = new Servicios<DetallePagosCuentaPorCobrar>();
                // The parameter is the same as in ConsultarPorCredito; only the procedure name
                // separates the two lookups.
                MySqlParameter CuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
                return servicios.Select("spPagosCuentasPorCobrarConsultarPorDebito", CuentaPorCobrarId);
            }
            catch(Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorCredito(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<PagoCuentaPorCobrar> servicios = new Servicios<PagoCuentaPorCobrar>();
                // Only the procedure name tells this apart from EliminarPorDebito, whose parameter
                // is identical. Clearing payments for a receivable on both sides therefore takes
                // both calls.
                MySqlParameter _varCuentaPorCobrar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
                servicios.Execute("spPagosCuentasPorCobrarEliminarPorCredito", _varCuentaPorCobrar);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorDebito(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<PagoCuentaPorCobrar> servicios = new Servicios<PagoCuentaPorCobrar>();
                MySqlParameter _varCuentaPorCobrar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
                servicios.Execute("spPagosCuentasPorCobrarEliminarPorDebito", _varCuentaPorCobrar);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


    }
}
