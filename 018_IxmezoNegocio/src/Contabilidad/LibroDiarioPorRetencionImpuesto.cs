/*
 * Forwards the links between journal entries and tax withholdings to the data-layer singleton of
 * the same name. ConsultarPorRetencionImpuesto returns the journals for one withholding, and
 * ConsultarPorLibroDiario returns the withholdings for one journal. Agregar wraps its insert in
 * IniciarTransaccion and ConfirmarTransaccion, while the lookups and the delete call the data
 * layer directly. Exceptions leave as a NegocioException holding only the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorRetencionImpuesto
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so outside code uses Get.
        /// </summary>
        private LibroDiarioPorRetencionImpuesto()
        {

        }

        public static LibroDiarioPorRetencionImpuesto Get()
        {
            return Singleton<LibroDiarioPorRetencionImpuesto>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int retencionImpuestoId)
        {
          try
            {
                // The returned flag is passed to ConfirmarTransaccion, pairing the commit with
                // this start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorRetencionImpuesto.Get().Agregar(libroDiarioId, retencionImpuestoId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // The stack trace and exception type are dropped; only the message remains.
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorRetencionImpuesto(int retencionImpuestoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorRetencionImpuesto.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.RetencionImpuesto> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorRetencionImpuesto.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        /// <summary>
        /// Runs without its own transaction, unlike Agregar.
        /// </summary>
        public void EliminarPorRetencionImpuesto(int retencionImpuestoId)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorRetencionImpuesto.Get().EliminarPorRetencionImpuesto(retencionImpuestoId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
