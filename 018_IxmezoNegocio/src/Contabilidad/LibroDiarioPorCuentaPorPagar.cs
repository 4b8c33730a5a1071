/*
 * Forwards the links between journal entries and accounts payable to the data-layer singleton of
 * the same name. ConsultarPorCuentaPorPagar returns the journals tied to one payable, and
 * ConsultarPorLibroDiario returns the payables tied to one journal. Only Agregar brackets its call
 * with IniciarTransaccion and ConfirmarTransaccion; the rest call the data layer directly.
 * Exceptions are rethrown as a NegocioException that keeps just the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorCuentaPorPagar
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private LibroDiarioPorCuentaPorPagar()
        {

        }

        public static LibroDiarioPorCuentaPorPagar Get()
        {
            return Singleton<LibroDiarioPorCuentaPorPagar>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int CuentaPorPagarId)
        {
          try
            {
                // This flag goes back into ConfirmarTransaccion, pairing the commit with this
                // start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorPagar.Get().Agregar(libroDiarioId, CuentaPorPagarId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // Only the message survives; the inner exception and its stack trace are not
                // attached.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorCuentaPorPagar(int CuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorPagar.Get().ConsultarPorCuentaPorPagar(CuentaPorPagarId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.CuentaPorPagar> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorPagar.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// Unlike Agregar, no transaction is opened around this delete.
        /// </summary>
        public void EliminarPorCuentaPorPagar(int CuentaPorPagarId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorPagar.Get().EliminarPorCuentaPorPagar(CuentaPorPagarId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
