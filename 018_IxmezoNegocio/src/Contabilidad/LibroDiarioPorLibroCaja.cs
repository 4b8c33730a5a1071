/*
 * Read-only lookups between journal entries and cash-book entries, forwarded to the data-layer
 * singleton of the same name without opening a transaction. ConsultarPorLibroDiario goes from a
 * journal to its cash-book rows, and ConsultarPorLibroCaja goes the other way. Any exception is
 * rethrown as a NegocioException with only its message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorLibroCaja
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so the instance comes from Get.
        /// </summary>
        private LibroDiarioPorLibroCaja()
        {

        }

        public static LibroDiarioPorLibroCaja Get()
        {
            return Singleton<LibroDiarioPorLibroCaja>.Instancia;
        }
        #endregion

        #region Métodos

        public List<Ixmezo.Entidades.LibroCaja> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                // The inner exception and its stack trace are not kept, only Ex.Message.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorLibroCaja(int libroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroCaja(libroCajaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
