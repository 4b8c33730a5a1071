/*
 * Read-only lookups between journal entries and bank-book entries, each passed straight to the
 * data-layer singleton of the same name with no transaction. ConsultarPorLibroDiario returns the
 * bank-book rows for a journal, and ConsultarPorLibroBanco does the reverse. Failures come back as
 * a NegocioException carrying only the message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorLibroBanco
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so callers use Get.
        /// </summary>
        private LibroDiarioPorLibroBanco()
        {

        }

        public static LibroDiarioPorLibroBanco Get()
        {
            return Singleton<LibroDiarioPorLibroBanco>.Instancia;
        }
        #endregion

        #region Métodos

        public List<Ixmezo.Entidades.LibroBanco> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// The argument named libroCajaId is forwarded unchanged as the key for
        /// ConsultarPorLibroBanco.
        /// </summary>
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorLibroBanco(int libroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroBanco.Get().ConsultarPorLibroBanco(libroCajaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
