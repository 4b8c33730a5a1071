/*
 * Passes queries for withholding payments on payables through to the data layer, turning any error
 * into a NegocioException, and removes one such payment. EliminarPago deletes the payment and,
 * inside the same transaction, rebuilds the payable's last payment, accumulated paid amount,
 * balance and payment count from the payments that remain. It then records an audit entry marking
 * the payable as edited and confirms the transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The withholding vouchers that pay a supplier's payables.
    /// </summary>
    public class PagosRetencionImpuestoCuentasPorPagar
    {
        private PagosRetencionImpuestoCuentasPorPagar()
        {
        }

        public static PagosRetencionImpuestoCuentasPorPagar Get()
        {
            return Singleton<PagosRetencionImpuestoCuentasPorPagar>.Instancia;
        }

        public List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar> ConsultarPorCuentasPorPagar(int cuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar> ConsultarPorRetencionImpuesto(int retencionImpuestoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a withholding payment off its payable, whose payments and balance follow.
        /// </summary>
        public void EliminarPago(int pagoRetencionImpuestoCuentaPorPagarId)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                // The payment is read before it is deleted because its payable id is needed
                // afterwards; an id with no payment fails on the index.
                Ixmezo.Entidades.PagoRetencionImpuestoCuentaPorPagar pago = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().Consultar(pagoRetencionImpuestoCuentaPorPagarId)[0];
                Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().Eliminar(pagoRetencionImpuestoCuentaPorPagarId);
                CuentasPorPagar.CuentasPorPagar cuentas = CuentasPorPagar.CuentasPorPagar.Get();
                Ixmezo.Entidades.CuentaPorPagar cuenta = cuentas.Consultar(pago.CuentaPorPagarId)[0];
                // This is summed after the delete, so the removed payment no longer counts.
                decimal pagosAcumulados = cuentas.ConsultarPagosAcumuladosPorDebito(cuenta.CuentaPorPagarId);
                // The last payment is now the latest one that remains; with none left the payable
                // stands as it was issued.
                Ixmezo.Clases.PagosCuentaPorPagar ultimo = CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorDebito(cuenta.CuentaPorPagarId).OrderBy(p => p.FechaEmision).LastOrDefault();
                cuenta.FechaUltimoPago = ultimo == null ? cuenta.FechaEmision : ultimo.FechaEmision;
                cuenta.MontoUltimoPago = ultimo == null ? 0 : ultimo.Monto;
                // The balance is the total less what remains paid: a total of 100.00 with 30.00
                // still paid leaves 70.00. The payment count is queried again after the delete.
                cuentas.ModificarPagos(cuenta.CuentaPorPagarId, cuenta.FechaUltimoPago, cuenta.MontoUltimoPago, pagosAcumulados, cuenta.Total - pagosAcumulados, cuenta.Total, cuentas.ConsultarNumeroPagosPorDebito(cuenta.CuentaPorPagarId));
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(cuenta.DocumentoId, cuenta.CuentaPorPagarId, "Eliminación de pago con retención.");
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
