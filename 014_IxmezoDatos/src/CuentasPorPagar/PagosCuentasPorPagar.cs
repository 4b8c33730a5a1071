using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.CuentasPorPagar
{
    public class PagosCuentasPorPagar
    {
        #region CONTSTRUCTOR

        /// <summary>
        /// The private constructor leaves Get as the only way to obtain this object.
        /// </summary>
        private PagosCuentasPorPagar()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICO

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static PagosCuentasPorPagar Get()
        {
            // All callers share this one instance.
            return Singleton<PagosCuentasPorPagar>.Instancia;
        }

        /// <summary>
        /// Agrega un nuevo registro de relación de pago a cuenta por pagar.
        /// </summary>
        /// <param name="pagoCuentaPorPagar">Entidad con los datos.</param>
        /// <returns></returns>
        public int Agregar(PagoCuentaPorPagar pagoCuentaPorPagar)
        {
            try
            {
                Servicios<PagoCuentaPorPagar> servicios = new Servicios<PagoCuentaPorPagar>();

                // A payment links two payables: the credit payable it is taken from and the debit
                // payable it is applied to. Swapping these two ids reverses the direction of the
                // payment.
                MySqlParameter _CuentaPorPagarCreditoId = new MySqlParameter("_CuentaPorPagarCreditoId", pagoCuentaPorPagar.CuentaPorPagarCreditoId);
                MySqlParameter _CuentaPorPagarDebitoId = new MySqlParameter("_CuentaPorPagarDebitoId", pagoCuentaPorPagar.CuentaPorPagarDebitoId);
                // The amount is sent as the entity holds it. This layer does no range or sign
                // check.
                MySqlParameter _Monto = new MySqlParameter("_Monto", pagoCuentaPorPagar.Monto);

                // The three parameters must keep the names the procedure declares. Their order in
                // this call does not matter for binding by name.
                int result = servicios.Insert("spPagosCuentasPorPagarAgregar", pagoCuentaPorPagar, _CuentaPorPagarCreditoId, _CuentaPorPagarDebitoId, _Monto);
                return result;
            }
            catch (Exception ex)
            {
                // The original exception is reduced to its message inside BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna lista de pagos relacionados a un cuenta por pagar
        /// de crédito por su Id. Con monto, cuenta por pagar de destino
        /// , fecha del movimiento de la cuenta por pagar.
        /// </summary>
        /// <param name="_CuentaPorPagarId">Id de la cuenta por pagar</param>
        /// <returns></returns>
        public List<DetallePagosCuentaPorPagar> ConsultarPorCredito(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<DetallePagosCuentaPorPagar> servicios = new Servicios<DetallePagosCuentaPorPagar>();

                // The same parameter name is used for the credit and debit queries. Only the
                // procedure name selects which side of the payment is matched.
                MySqlParameter id = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                // Rows are matched on the credit side, so each row describes where money from this
                // payable went.
                List<DetallePagosCuentaPorPagar> result = servicios.Select("spPagosCuentasPorPagarConsultarPorCredito", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna lista de pagos relacionados a un cuenta por pagar
        /// de débito por su Id. Con monto, cuenta por pagar de origen
        /// , fecha del movimiento de la cuenta por pagar.
        /// </summary>
        /// <param name="_CuentaPorPagarId">Id de la cuenta por pagar</param>
        /// <returns></returns>
        public List<DetallePagosCuentaPorPagar> ConsultarPorDebito(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<DetallePagosCuentaPorPagar> servicios = new Servicios<DetallePagosCuentaPorPagar>();

                MySqlParameter id = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                // Rows are matched on the debit side, so each row describes which payables paid
                // into this one.
                List<DetallePagosCuentaPorPagar> result = servicios.Select("spPagosCuentasPorPagarConsultarPorDebito", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un registro de relación de pago a cuenta por pagar de crédito.
        /// </summary>
        /// <param name="_CuentaPorPagarId">Id de la cuenta por pagar</param>
        public void EliminarPorCredito(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<PagoCuentaPorPagar> servicios = new Servicios<PagoCuentaPorPagar>();

                MySqlParameter id = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                // Only links where this payable is the credit side are removed. Links where it
                // appears as the debit side are not touched by this procedure.
                servicios.Execute("spPagosCuentasPorPagarEliminarPorCredito", id);
            }
            catch (Exception ex)
            {
                // Callers see only BaseDatosException, whatever the underlying error was.
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
