/*
 * Forwards the links between journal entries and other-income records (OtrosIngresos) to the
 * data-layer singleton of the same name. The class offers lookups in both directions, one insert,
 * and two deletes keyed by different ids. Agregar alone is wrapped in IniciarTransaccion and
 * ConfirmarTransaccion; the lookups and both deletes call the data layer directly. Every failure
 * is rethrown as a NegocioException carrying only the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorOtrosIngresos
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so the instance is reached only through Get.
        /// </summary>
        private LibroDiarioPorOtrosIngresos()
        {

        }

        public static LibroDiarioPorOtrosIngresos Get()
        {
            return Singleton<LibroDiarioPorOtrosIngresos>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int otrosIngresosId)
        {
          try
            {
                // This flag goes back into ConfirmarTransaccion so the commit matches this start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().Agregar(libroDiarioId, otrosIngresosId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // Only the message text is kept from the caught exception.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorOtrosIngresos(int otrosIngresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otrosIngresosId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.OtrosIngresos> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// Deletes by the record's id, without opening a transaction here.
        /// </summary>
        public void EliminarPorOtrosIngresos(int otrosIngresosId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().EliminarPorOtrosIngresos(otrosIngresosId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// The argument, named otrosIngresosId, is passed unchanged to the data layer's
        /// EliminarPorLibroDiario, again with no transaction opened here.
        /// </summary>
        public void EliminarPorLibroDiario(int otrosIngresosId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().EliminarPorLibroDiario(otrosIngresosId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }


        #endregion
    }
}
