/*
 * Lists the value-added tax entries through the data-layer ImpuestoValorAgregado class. Any
 * failure is rethrown as a NegocioException that carries only its message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ImpuestoValorAgreagado
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private ImpuestoValorAgreagado()
        {
        }

        public static ImpuestoValorAgreagado Get()
        {
            return Singleton<ImpuestoValorAgreagado>.Instancia;
        }

        public List<Ixmezo.Entidades.ImpuestoValorAgregado> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
