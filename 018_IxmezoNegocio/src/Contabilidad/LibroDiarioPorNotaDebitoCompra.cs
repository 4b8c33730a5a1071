/*
 * Forwards the links between journal entries and purchase debit notes to the data-layer singleton
 * of the same name. ConsultarPorNotaDebitoCompra goes from a note to its journals, and
 * ConsultarPorLibroDiario goes from a journal to its notes. Agregar runs between
 * IniciarTransaccion and ConfirmarTransaccion, while the other methods call the data layer
 * directly. Any exception is rethrown as a NegocioException holding only the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorNotaDebitoCompra
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so outside code uses Get.
        /// </summary>
        private LibroDiarioPorNotaDebitoCompra()
        {

        }

        public static LibroDiarioPorNotaDebitoCompra Get()
        {
            return Singleton<LibroDiarioPorNotaDebitoCompra>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int notaDebitoCompraId)
        {
          try
            {
                // The returned flag goes back into ConfirmarTransaccion, pairing the commit with
                // this start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().Agregar(libroDiarioId, notaDebitoCompraId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // Only Ex.Message survives; the stack trace and exception type are dropped.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorNotaDebitoCompra(int notaDebitoCompraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoCompraId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.NotaDebitoCompra> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// Runs without a transaction of its own, unlike Agregar.
        /// </summary>
        public void EliminarPorNotaDebitoCompra(int notaDebitoCompraId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().EliminarPorNotaDebitoCompra(notaDebitoCompraId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
