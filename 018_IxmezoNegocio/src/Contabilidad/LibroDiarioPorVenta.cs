/*
 * Forwards the links between journal entries and sales to the data-layer singleton of the same
 * name. ConsultarPorVenta lists the journals for one sale, and ConsultarPorLibroDiario lists the
 * sales for one journal. Only Agregar is bracketed by IniciarTransaccion and ConfirmarTransaccion.
 * Any exception is rethrown as a NegocioException with just the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Ventas;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorVenta
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so the instance comes from Get.
        /// </summary>
        private LibroDiarioPorVenta()
        {

        }

        public static LibroDiarioPorVenta Get()
        {
            return Singleton<LibroDiarioPorVenta>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int ventaId)
        {
          try
            {
                // This flag is handed back to ConfirmarTransaccion so the commit matches this
                // start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().Agregar(libroDiarioId, ventaId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // The inner exception is not attached; only its message is passed on.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorVenta(int ventaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorVenta(ventaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.Venta> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// The delete is not wrapped in a transaction here.
        /// </summary>
        public void EliminarPorVenta(int ventaId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().EliminarPorVenta(ventaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
