/*
 * A business-layer singleton that returns the purchases linked to a purchase credit note. It asks
 * the async data layer's NotasCreditoCompraPorCompra and turns any failure into a NegocioException
 * with the same message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The purchases a purchase credit note refers to.
    /// </summary>
    public class NotaCreditoCompraPorCompra
    {
        private NotaCreditoCompraPorCompra()
        {
        }

        public static NotaCreditoCompraPorCompra Get()
        {
            return Singleton<NotaCreditoCompraPorCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.Compra> ConsultarPorNotaCreditoCompra(int notaCreditoCompraId)
        {
            try
            {
                // Returns Compra entities, not line classes. The list is not checked here, so an
                // unknown note id gives back whatever the data layer returns.
                return Ixmezo.Datos.Async.Compras.NotasCreditoCompraPorCompra.Get().ConsultarPorNotaCredito(notaCreditoCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
