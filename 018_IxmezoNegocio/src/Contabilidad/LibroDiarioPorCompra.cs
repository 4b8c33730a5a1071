/*
 * Forwards the links between journal entries and purchases to the singleton at
 * Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra, with one data call per method. Agregar
 * wraps its insert between IniciarTransaccion and ConfirmarTransaccion on BaseDatos. The two
 * lookups and the delete call the data layer directly. Every method catches any exception and
 * rethrows it as a NegocioException.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorCompra
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// The constructor is private, so outside code reaches the instance only through Get.
        /// </summary>
        private LibroDiarioPorCompra()
        {

        }

        public static LibroDiarioPorCompra Get()
        {
            return Singleton<LibroDiarioPorCompra>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int compraId)
        {
          try
            {
                // The flag returned here is handed back unchanged to ConfirmarTransaccion, which
                // pairs the commit with this start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().Agregar(libroDiarioId, compraId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // Only Ex.Message is carried over; the original exception type and stack trace are
                // not passed on.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.Compra> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// No transaction is opened here, unlike Agregar; the delete is passed straight to the data
        /// layer.
        /// </summary>
        public void EliminarPorCompra(int compraId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().EliminarPorCompra(compraId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
