/*
 * Business-layer singleton, reached through Get(), that returns the receivables linked to one
 * sales debit note by passing the id unchanged to the matching Datos.Async class.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    public class CuentasPorCobrarPorNotaDebitoVenta
    {
        private CuentasPorCobrarPorNotaDebitoVenta() { }
        public static CuentasPorCobrarPorNotaDebitoVenta Get()
        {
            return Singleton<CuentasPorCobrarPorNotaDebitoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorCobrar> ConsultarPorNotaDebito(int notaDebitoId)
        {
            try
            {
                return Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaDebitoVenta.Get().ConsultarPorNotaDebito(notaDebitoId);
            }
            catch (Exception ex)
            {
                // Callers get a NegocioException with the original message, but not the original
                // exception itself.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
