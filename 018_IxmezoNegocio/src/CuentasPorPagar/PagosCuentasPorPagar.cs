/*
 * Gathers the payments recorded against a supplier payable from the data layer and turns any
 * failure into a NegocioException that keeps only the original message. ConsultarPorCredito passes
 * the data layer's rows through unchanged. ConsultarPorDebito merges three data-layer queries into
 * one list of PagosCuentaPorPagar built by Pago. The class keeps no state of its own, and callers
 * reach it through Get.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    /// <summary>
    /// The payments of a payable, whatever pays it: a credit of the supplier, a disbursement
    /// voucher of the cash book or a withholding voucher.
    /// </summary>
    public class PagosCuentasPorPagar
    {
        /// <summary>
        /// The private constructor leaves Get as the way for callers to reach the shared instance
        /// held by Singleton.
        /// </summary>
        private PagosCuentasPorPagar() { }
        public static PagosCuentasPorPagar Get()
        {
            return Singleton<PagosCuentasPorPagar>.Instancia;
        }

        /// <summary>
        /// The debits a credit of the supplier pays.
        /// </summary>
        public List<DetallePagosCuentaPorPagar> ConsultarPorCredito(int cuentaPorPagarId)
        {
            try
            {
                return Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorCredito(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over, so callers always see a NegocioException
                // whatever the data layer threw, without its type or inner exception.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// One list of what pays the debit: each row carries the id of its source (the credit, the
        /// cash book entry or the withholding) and zero in the other two.
        /// </summary>
        public List<PagosCuentaPorPagar> ConsultarPorDebito(int cuentaPorPagarId)
        {
            try
            {
                // Rows are appended in a fixed order with no sorting afterwards: supplier credits
                // first, then cash book entries, then withholdings.
                List<PagosCuentaPorPagar> pagos = new List<PagosCuentaPorPagar>();
                foreach (DetallePagosCuentaPorPagar row in Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorDebito(cuentaPorPagarId))
                {
                    // A credit row puts the paying credit's id in the CuentaPorPagarId slot, and
                    // the cash book and withholding slots stay zero.
                    pagos.Add(Pago(row.PagoCuentaPorPagarId, row.CuentaPorPagarCreditoId, 0, 0, row.DocumentoId, row.TerceroId, row.FechaEmision, row.Serie, row.Numero,
                        row.SerieNumero, row.Referencia, row.Monto, row.NombreDocumento, row.IdentificacionTercero, row.NombreTercero));
                }
                foreach (DetallePagosLibroCajaCuentaPorPagar row in Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId))
                {
                    pagos.Add(Pago(row.PagoLibroCajaCuentaPorPagarId, 0, row.LibroCajaId, 0, row.DocumentoId, row.TerceroId, row.FechaEmision, row.Serie, row.Numero,
                        row.SerieNumero, row.Referencia, row.Monto, row.NombreDocumento, row.IdentificacionTercero, row.NombreTercero));
                }
                foreach (DetallePagosRetencionImpuestoCuentaPorPagar row in Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId))
                {
                    // Withholding rows take their document id from the withholding voucher
                    // constant rather than from the row, so every such payment reports that same
                    // document.
                    pagos.Add(Pago(row.PagoRetencionImpuestoCuentaPorPagarId, 0, 0, row.RetencionImpuestoId, (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, row.TerceroId,
                        row.FechaEmision, row.Serie, row.Numero, row.SerieNumero, row.Referencia, row.Monto, row.NombreDocumento, row.IdentificacionTercero, row.NombreTercero));
                }
                // When all three queries return nothing the result is an empty list, not null. If
                // any query fails, the rows already gathered are dropped and the call throws.
                return pagos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The three source ids come by position in the order credit, cash book, withholding, so
        /// swapped arguments would mislabel the source without a compile error.
        /// </summary>
        private static PagosCuentaPorPagar Pago(int id, int cuentaPorPagarId, int libroCajaId, int retencionImpuestoId, int documentoId, int terceroId, DateTime fechaEmision,
            string serie, int numero, string serieNumero, string referencia, decimal monto, string nombreDocumento, string identificacionTercero, string nombreTercero)
        {
            PagosCuentaPorPagar pago = new PagosCuentaPorPagar();
            pago.Id = id;
            pago.CuentaPorPagarId = cuentaPorPagarId;
            pago.LibroCajaId = libroCajaId;
            pago.RetencionImpuestoId = retencionImpuestoId;
            pago.DocumentoId = documentoId;
            pago.TerceroId = terceroId;
            pago.FechaEmision = fechaEmision;
            pago.Serie = serie;
            pago.Numero = numero;
            pago.SerieNumero = serieNumero;
            pago.Referencia = referencia;
            pago.Monto = monto;
            pago.NombreDocumento = nombreDocumento;
            pago.IdentificacionTercero = identificacionTercero;
            pago.NombreTercero = nombreTercero;
            return pago;
        }
    }
}
