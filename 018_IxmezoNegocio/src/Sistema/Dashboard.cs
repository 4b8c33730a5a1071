/*
 * Triggers dashboard processing for one accounting year by forwarding to the data-layer Dashboard.
 * Errors are rethrown as a NegocioException holding only the message.
 */
using System;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;

namespace Ixmezo.Negocio.Sistema
{
    public class Dashboard
    {
        #region Constructores y destructores

        /// <summary>
        /// Private, so outside code goes through Get.
        /// </summary>
        private Dashboard() { }

        public static Dashboard Get() { return Singleton<Dashboard>.Instancia; }

        #endregion



        #region Métodos
         

        public void Procesar(int ejercicio)
        {
            try
            {
                Ixmezo.Datos.Sistema.Dashboard.Get().Procesar(ejercicio);
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion
    }
}
