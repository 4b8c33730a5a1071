/*
 * Forwards the links between journal entries and purchase credit notes to the data-layer singleton
 * of the same name. ConsultarPorNotaCreditoCompra lists the journals for one note, and
 * ConsultarPorLibroDiario lists the notes for one journal. Agregar wraps its insert in
 * IniciarTransaccion and ConfirmarTransaccion, while the lookups and the delete call the data
 * layer directly. Errors reach callers as a NegocioException carrying just the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorNotaCreditoCompra
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so code outside uses Get.
        /// </summary>
        private LibroDiarioPorNotaCreditoCompra()
        {

        }

        public static LibroDiarioPorNotaCreditoCompra Get()
        {
            return Singleton<LibroDiarioPorNotaCreditoCompra>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int notaCreditoCompraId)
        {
          try
            {
                // The flag is passed back to ConfirmarTransaccion, pairing the commit with this
                // start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().Agregar(libroDiarioId, notaCreditoCompraId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // Only the message text is kept; the original type and stack trace are lost.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorNotaCreditoCompra(int notaCreditoCompraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(notaCreditoCompraId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.NotaCreditoCompra> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// No transaction is opened here, unlike Agregar.
        /// </summary>
        public void EliminarPorNotaCreditoCompra(int notaCreditoCompraId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().EliminarPorNotaCreditoCompra(notaCreditoCompraId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
