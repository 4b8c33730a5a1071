/*
 * Given a credit-note id, returns the Compra records that
 * NotasCreditoCompraPorNotaDebitoCompra.ConsultarPorNotaCredito yields for it and rewraps failures
 * as a NegocioException. The public method name differs from the data-layer method it calls.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Compras;
using Ixmezo.Entidades;


namespace Ixmezo.Negocio.Compras
{
    public class NotaCreditoCompraPorNotaDebitoCompra
    {
        private NotaCreditoCompraPorNotaDebitoCompra() { }

        public static NotaCreditoCompraPorNotaDebitoCompra Get() { return Singleton<NotaCreditoCompraPorNotaDebitoCompra>.Instancia; }

        public List<Entidades.Compra> ConsultarPorNotaCreditoNotaDebitoCompra(int notaCreditoCompraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.NotasCreditoCompraPorNotaDebitoCompra.Get().ConsultarPorNotaCredito(notaCreditoCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
