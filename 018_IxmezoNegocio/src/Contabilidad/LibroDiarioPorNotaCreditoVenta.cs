/*
 * Forwards the links between journal entries and sales credit notes to the data-layer singleton of
 * the same name. ConsultarPorNotaCreditoVenta returns the journals for one note, and
 * ConsultarPorLibroDiario returns the notes for one journal. Only Agregar runs inside an
 * IniciarTransaccion/ConfirmarTransaccion pair. Every method turns a failure into a
 * NegocioException that keeps only the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorNotaCreditoVenta
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so the instance is reached through Get.
        /// </summary>
        private LibroDiarioPorNotaCreditoVenta()
        {

        }

        public static LibroDiarioPorNotaCreditoVenta Get()
        {
            return Singleton<LibroDiarioPorNotaCreditoVenta>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int notaCreditoVentaId)
        {
          try
            {
                // This flag is handed to ConfirmarTransaccion so the commit matches this start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().Agregar(libroDiarioId, notaCreditoVentaId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // The inner exception is not attached; callers see only its message.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorNotaCreditoVenta(int notaCreditoVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(notaCreditoVentaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.NotaCreditoVenta> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// The delete is not bracketed by a transaction, unlike Agregar.
        /// </summary>
        public void EliminarPorNotaCreditoVenta(int notaCreditoVentaId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().EliminarPorNotaCreditoVenta(notaCreditoVentaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
