/*
 * Finds the accounts payable tied to a purchase credit note by forwarding the note id to the
 * asynchronous data class of the same name. The private constructor means callers reach the shared
 * instance only through Get.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    public class CuentasPorPagarPorNotaCreditoCompra
    {
        CuentasPorPagarPorNotaCreditoCompra()
        {
        }
        public static CuentasPorPagarPorNotaCreditoCompra Get()
        {
            return Singleton<CuentasPorPagarPorNotaCreditoCompra>.Instancia;
        }
        public List<Entidades.CuentaPorPagar> ConsultarPorNotaCredito(int notaCreditoId)
        {
            try
            {
                return Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(notaCreditoId);
            }
            catch (Exception ex)
            {
                // A data-layer failure reaches the caller as a NegocioException holding just its
                // message.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
