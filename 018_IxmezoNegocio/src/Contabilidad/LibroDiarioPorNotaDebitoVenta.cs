/*
 * Forwards the links between journal entries and sales debit notes to the data-layer singleton of
 * the same name. ConsultarPorNotaDebitoVenta lists the journals for one note, and
 * ConsultarPorLibroDiario lists the notes for one journal. Agregar brackets its insert with
 * IniciarTransaccion and ConfirmarTransaccion, while the lookups and the delete go straight
 * through. Failures surface as a NegocioException with only the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorNotaDebitoVenta
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so the instance comes from Get.
        /// </summary>
        private LibroDiarioPorNotaDebitoVenta()
        {

        }

        public static LibroDiarioPorNotaDebitoVenta Get()
        {
            return Singleton<LibroDiarioPorNotaDebitoVenta>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int notaDebitoVentaId)
        {
          try
            {
                // This flag is passed back to ConfirmarTransaccion so the commit matches this
                // start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().Agregar(libroDiarioId, notaDebitoVentaId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // The original exception type and stack trace are not carried into the
                // NegocioException.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorNotaDebitoVenta(int notaDebitoVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(notaDebitoVentaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.NotaDebitoVenta> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// No transaction is opened around this delete, unlike Agregar.
        /// </summary>
        public void EliminarPorNotaDebitoVenta(int notaDebitoVentaId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().EliminarPorNotaDebitoVenta(notaDebitoVentaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
