/*
 * Forwards the links between journal entries and accounts receivable to the data-layer singleton
 * of the same name. ConsultarPorCuentaPorCobrar lists the journals for one receivable, and
 * ConsultarPorLibroDiario lists the receivables for one journal. Agregar runs its insert inside an
 * IniciarTransaccion/ConfirmarTransaccion pair, while the lookups and the delete go straight
 * through. Any failure reaches the caller as a NegocioException holding only the original message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorCuentaPorCobrar
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so callers obtain the shared instance through Get.
        /// </summary>
        private LibroDiarioPorCuentaPorCobrar()
        {

        }

        public static LibroDiarioPorCuentaPorCobrar Get()
        {
            return Singleton<LibroDiarioPorCuentaPorCobrar>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int CuentaPorCobrarId)
        {
          try
            {
                // The returned flag is passed to ConfirmarTransaccion so the commit matches this
                // start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorCobrar.Get().Agregar(libroDiarioId, CuentaPorCobrarId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // The original exception type and stack trace are dropped; only the message text
                // survives.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorCuentaPorCobrar(int CuentaPorCobrarId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorCobrar.Get().ConsultarPorCuentaPorCobrar(CuentaPorCobrarId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.CuentaPorCobrar> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorCobrar.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// The delete runs outside any transaction opened by this class.
        /// </summary>
        public void EliminarPorCuentaPorCobrar(int CuentaPorCobrarId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorCobrar.Get().EliminarPorCuentaPorCobrar(CuentaPorCobrarId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
