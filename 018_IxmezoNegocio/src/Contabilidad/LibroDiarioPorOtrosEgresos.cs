/*
 * Forwards the links between journal entries and other-expense records (OtrosEgresos) to the
 * data-layer singleton of the same name. ConsultarPorOtrosEgresos returns the journals for one
 * record, and ConsultarPorLibroDiario returns the records for one journal. Only Agregar runs
 * inside an IniciarTransaccion/ConfirmarTransaccion pair. Each method rethrows any failure as a
 * NegocioException with just the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorOtrosEgresos
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so callers go through Get.
        /// </summary>
        private LibroDiarioPorOtrosEgresos()
        {

        }

        public static LibroDiarioPorOtrosEgresos Get()
        {
            return Singleton<LibroDiarioPorOtrosEgresos>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int otrosEgresosId)
        {
          try
            {
                // The flag is handed back to ConfirmarTransaccion, pairing the commit with this
                // start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().Agregar(libroDiarioId, otrosEgresosId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // Callers get only the message; the inner exception is not attached.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorOtrosEgresos(int otrosEgresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otrosEgresosId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// This delete is passed straight through, with no transaction opened here.
        /// </summary>
        public void EliminarPorOtrosEgresos(int otrosEgresosId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().EliminarPorOtrosEgresos(otrosEgresosId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
