/*
 * Business-layer access to the links between accounts payable and purchases, answering the lookup
 * in both directions. Each public method forwards its id to the matching data-layer singleton and
 * turns any failure into a NegocioException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    public class CuentasPorPagarPorCompra
    {
        CuentasPorPagarPorCompra()
        {
        }
        public static CuentasPorPagarPorCompra Get()
        {
            return Singleton<CuentasPorPagarPorCompra>.Instancia;
        }
        public List<Entidades.Compra> ConsultarPorCuentasPorPagar(int cuentaPorPagarId)
        {
            try
            {
                return Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type and stack trace are not
                // passed on to the caller.
                throw new NegocioException(ex.Message);
            }
        }
        public List<Entidades.CuentaPorPagar> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
