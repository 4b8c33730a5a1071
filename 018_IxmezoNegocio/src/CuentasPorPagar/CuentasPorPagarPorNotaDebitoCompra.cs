/*
 * Finds the accounts payable tied to a purchase debit note by forwarding the note id to the
 * asynchronous data class of the same name. The private constructor means callers reach the shared
 * instance only through Get.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    public class CuentasPorPagarPorNotaDebitoCompra
    {
        CuentasPorPagarPorNotaDebitoCompra()
        {
        }
        public static CuentasPorPagarPorNotaDebitoCompra Get()
        {
            return Singleton<CuentasPorPagarPorNotaDebitoCompra>.Instancia;
        }
        public List<Entidades.CuentaPorPagar> ConsultarPorNotaDebito(int notaDebitoId)
        {
            try
            {
                return Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaDebitoId);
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
