/*
 * Business-layer singleton over the link between purchases and tax withholdings, answering in both
 * directions: the withholdings attached to one purchase, or the purchases attached to one
 * withholding. Ids pass to the data layer unchecked. Any error is rethrown as NegocioException
 * carrying only the original message, so the original exception type and stack are lost.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Compras;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Retenciones de impuesto por compra
    /// </summary>
    public class RetencionImpuestoPorCompra
    {

        /// <summary>
        /// Private, so the only instance is the one Get returns.
        /// </summary>
        private RetencionImpuestoPorCompra()
        { }

        public static RetencionImpuestoPorCompra Get()
        {
            return Singleton<RetencionImpuestoPorCompra>.Instancia;
        }


        public List<RetencionImpuesto> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.Compra> ConsultarPorRetencionImpuesto(int retencionImpuestoId)
        {
            try
            {
                return Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }
    }
}
