/*
 * Business-layer singleton, reached through Get(), that returns the receivables linked to one
 * sales credit note by passing the id unchanged to the data layer's class with the same role.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    public class CuentasPorCobrarPorNotaCreditoVenta
    {
        private CuentasPorCobrarPorNotaCreditoVenta() { }
        public static CuentasPorCobrarPorNotaCreditoVenta Get()
        {
            return Singleton<CuentasPorCobrarPorNotaCreditoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorCobrar> ConsultarPorNotaCredito(int notaCreditoId)
        {
            try
            {
                return Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaCreditoVenta.Get().ConsultarPorNotaCredito(notaCreditoId);
            }
            catch (Exception ex)
            {
                // Only the message reaches the caller, because the original exception object is
                // not handed to NegocioException.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
