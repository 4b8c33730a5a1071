/*
 * Reads the payment details that tie cash-book entries to payables, and removes one payment while
 * keeping the payable's totals in step. The two lookups forward to the data-layer singleton.
 * EliminarPago runs in one transaction from Ixmezo.Datos.Async.BaseDatos: it reads the payment,
 * deletes it, and rebuilds the payable's accumulated payments, balance, count and last payment
 * from what remains. It then writes those values back and updates the cash-book entry's reference.
 * On any failure it calls CancelarTransaccion before rethrowing as a NegocioException.
 */
using Ixmezo.Datos;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Datos.CuentasPorPagar;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class PagosLibroCajaCuentasPorPagar
    {
        #region Instanciación de Clase Singlenton

        private PagosLibroCajaCuentasPorPagar()
        {

        }

        public static PagosLibroCajaCuentasPorPagar Get()
        {
            return Singleton<PagosLibroCajaCuentasPorPagar>.Instancia;
        }
        #endregion

        #region Métodos

        public List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorPagar> ConsultarPorCuentasPorPagar(int cuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorPagar> ConsultarPorLibroCaja(int libroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorLibroCaja(libroCajaId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public void EliminarPago(int pagoLibroCajaCuentasPorPagarId)
        {
            try
            {
                bool existeTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                // The payment is read before it is deleted, because its CuentaPorPagarId and
                // LibroCajaId are still needed afterwards.
                List<Ixmezo.Entidades.PagoLibroCajaCuentaPorPagar> pagoLibroCaja = Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().Consultar(pagoLibroCajaCuentasPorPagarId);

                Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().Eliminar(pagoLibroCajaCuentasPorPagarId);

                // The payable's totals are rebuilt only when the payment row was found.
                if (pagoLibroCaja.Count > 0)
                {
                    CuentaPorPagar cxp = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(pagoLibroCaja[0].CuentaPorPagarId)[0];
                    // Accumulated payments and the payment count are re-read from storage after
                    // the delete, so they already leave out the removed payment.
                    cxp.PagosAcumulados = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(cxp.CuentaPorPagarId);
                    // Example: Monto 500 with remaining payments of 200 gives Saldo 300.
                    cxp.Saldo = cxp.Monto - cxp.PagosAcumulados;
                    cxp.NumeroPagos = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(cxp.CuentaPorPagarId);

                    // The last payment is now the latest one that remains; with none left the
                    // payable stands as it was issued.
                    Ixmezo.Clases.PagosCuentaPorPagar ultimo = Ixmezo.Negocio.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorDebito(cxp.CuentaPorPagarId).OrderBy(p => p.FechaEmision).LastOrDefault();
                    // OrderBy is stable, so among payments sharing the latest FechaEmision, the
                    // one listed last by ConsultarPorDebito is taken.
                    cxp.FechaUltimoPago = ultimo == null ? cxp.FechaEmision : ultimo.FechaEmision;
                    cxp.MontoUltimoPago = ultimo == null ? 0 : ultimo.Monto;
                    // Total is sent back as it was read; only the payment-related values were
                    // recomputed above.
                    Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(cxp.CuentaPorPagarId, cxp.FechaUltimoPago,
                                                                                       cxp.MontoUltimoPago, cxp.PagosAcumulados,
                                                                                       cxp.Saldo, cxp.Total, cxp.NumeroPagos);
                }

                // Runs whether or not the block above ran; if no payment was found,
                // pagoLibroCaja[0] throws and the catch below handles it.
                LibroCaja.Get().ModificarReferencia(pagoLibroCaja[0].LibroCajaId);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // CancelarTransaccion runs before the rethrow, so none of the steps above is
                // confirmed.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion
    }
}
