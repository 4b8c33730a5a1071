/*
 * Business-layer singleton that covers both directions of the link between sales and receivables:
 * the receivables of one sale, and the sales behind one receivable. Both queries go to the same
 * Datos.Async singleton. Any failure comes back as a NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    public class CuentasPorCobrarPorVenta
    {
        private CuentasPorCobrarPorVenta() { }
        public static CuentasPorCobrarPorVenta Get()
        {
            return Singleton<CuentasPorCobrarPorVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorCobrar> ConsultarPorVenta(int ventaId)
        {
            try
            {
                return Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The reverse lookup: it takes a receivable id and returns the Venta rows tied to it.
        /// </summary>
        public List<Venta> ConsultarPorCuentaPorCobrar(int cuentaPorCobrarId)
        {
            try
            {
                return Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorCuentaPorCobrar(cuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
