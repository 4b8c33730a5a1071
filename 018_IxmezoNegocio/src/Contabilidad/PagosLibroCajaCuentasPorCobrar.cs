/*
 * Business-layer singleton that returns the cash-book payment details of one receivable from the
 * async data layer, rewrapping any failure as a NegocioException.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class PagosLibroCajaCuentasPorCobrar
    {
        /// <summary>
        /// Private, so the only instance is the one Get returns.
        /// </summary>
        private PagosLibroCajaCuentasPorCobrar()
        {
        }

        public static PagosLibroCajaCuentasPorCobrar Get()
        {
            return Singleton<PagosLibroCajaCuentasPorCobrar>.Instancia;
        }

        public List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorCobrar> ConsultarPorCuentasPorCobrar(int cuentaPorCobrarId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(cuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                // Only the message carries over; the original exception type and stack trace do
                // not.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
