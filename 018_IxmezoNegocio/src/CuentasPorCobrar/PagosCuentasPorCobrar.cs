/*
 * Business logic for receivable payments: it reads payments by the credit or debit account
 * involved, and it removes a payment while keeping the affected accounts' totals in step.
 * ConsultarPorDebito merges two data-layer sources, receivable-to-receivable payments and
 * cash-book payments, into one PagosCuentaPorCobrar list. EliminarPago reads a payment's rows and
 * deletes the payment. For each row it then recomputes the debit account's accumulated payments,
 * balance, count and last payment, reusing ConsultarPorDebito, corrects the paying credit and
 * finally refreshes the debit account's reference. Every failure reaches the caller as a
 * NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    public class PagosCuentasPorCobrar
    {
        private PagosCuentasPorCobrar() { }
        public static PagosCuentasPorCobrar Get()
        {
            return Singleton<PagosCuentasPorCobrar>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's detail rows as they are; unlike ConsultarPorDebito, it adds no
        /// cash-book payments.
        /// </summary>
        public List<DetallePagosCuentaPorCobrar> ConsultarPorCredito(int CuentaPorCobrarId)
        {
            try
            {
                return Datos.Async.CuentasPorCobrar.PagosCuentasPorCobrar.Get().ConsultarPorCredito(CuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The result holds the receivable-sourced rows first and the cash-book rows after them,
        /// each group in the order its query returns; nothing is sorted here.
        /// </summary>
        public List<PagosCuentaPorCobrar> ConsultarPorDebito(int CuentaPorCobrarId)
        {
            try
            {
                List<Clases.PagosCuentaPorCobrar> consultaPagos = new List<PagosCuentaPorCobrar>();

                // Receivable-sourced rows, each naming the crediting account in
                // CuentaPorCobrarCreditoId.
                List<Clases.DetallePagosCuentaPorCobrar> detalleLibroCaja = Datos.Async.CuentasPorCobrar.PagosCuentasPorCobrar.Get().ConsultarPorDebito(CuentaPorCobrarId);

                // Payments recorded through the cash book against the same account id.
                List<Clases.DetallePagosLibroCajaCuentaPorCobrar> detalleLibroCajaCuenta = Datos.Async.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(CuentaPorCobrarId);

                foreach (Clases.DetallePagosCuentaPorCobrar row in detalleLibroCaja)
                {

                    Clases.PagosCuentaPorCobrar pagosCuentaPorCobrar = new Clases.PagosCuentaPorCobrar();
                    pagosCuentaPorCobrar.Id = row.PagoCuentaPorCobrarId;
                    pagosCuentaPorCobrar.CuentaPorCobrarId = row.CuentaPorCobrarCreditoId;
                    // A zero LibroCajaId marks a row from the receivable source; the second loop
                    // does the reverse and zeroes CuentaPorCobrarId instead.
                    pagosCuentaPorCobrar.LibroCajaId = 0;
                    pagosCuentaPorCobrar.DocumentoId = row.DocumentoId;
                    pagosCuentaPorCobrar.NombreDocumento = row.NombreDocumento;
                    pagosCuentaPorCobrar.FechaEmision = row.FechaEmision;
                    pagosCuentaPorCobrar.Serie = row.Serie;
                    pagosCuentaPorCobrar.Numero = row.Numero;
                    pagosCuentaPorCobrar.SerieNumero = row.SerieNumero;
                    pagosCuentaPorCobrar.Referencia = row.Referencia;
                    pagosCuentaPorCobrar.IdentificacionTercero = row.IdentificacionTercero;
                    pagosCuentaPorCobrar.NombreTercero = row.NombreTercero;
                    pagosCuentaPorCobrar.Monto = row.Monto;
                    consultaPagos.Add(pagosCuentaPorCobrar);
                }
                foreach (Clases.DetallePagosLibroCajaCuentaPorCobrar row in detalleLibroCajaCuenta)
                {

                    Clases.PagosCuentaPorCobrar pagosCuentaPorCobrar = new Clases.PagosCuentaPorCobrar();
                    // Id comes from a different key in each loop, so the zeroed field is what
                    // tells a row's origin.
                    pagosCuentaPorCobrar.Id = row.PagoLibroCajaCuentaPorCobrarId;
                    pagosCuentaPorCobrar.CuentaPorCobrarId = 0;
                    pagosCuentaPorCobrar.LibroCajaId = row.LibroCajaId;
                    pagosCuentaPorCobrar.DocumentoId = row.DocumentoId;
                    pagosCuentaPorCobrar.NombreDocumento = row.NombreDocumento;
                    pagosCuentaPorCobrar.FechaEmision = row.FechaEmision;
                    pagosCuentaPorCobrar.Serie = row.Serie;
                    pagosCuentaPorCobrar.Numero = row.Numero;
                    pagosCuentaPorCobrar.SerieNumero = row.SerieNumero;
                    pagosCuentaPorCobrar.Referencia = row.Referencia;
                    pagosCuentaPorCobrar.IdentificacionTercero = row.IdentificacionTercero;
                    pagosCuentaPorCobrar.NombreTercero = row.NombreTercero;
                    pagosCuentaPorCobrar.Monto = row.Monto;
                    consultaPagos.Add(pagosCuentaPorCobrar);
                }

                return consultaPagos;

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Order matters: the payment rows are read before the delete so that their account ids are
        /// still available. The totals are recomputed after the delete so that the removed amount
        /// no longer counts.
        /// </summary>
        public void EliminarPago(int pagoCuentasPorCobrarId)
        {
            try
            {
                List<PagoCuentaPorCobrar> consultarPago = Datos.Async.CuentasPorCobrar.PagosCuentasPorCobrar.Get().Consultar(pagoCuentasPorCobrarId);

                
                Datos.Async.CuentasPorCobrar.PagosCuentasPorCobrar.Get().Eliminar(pagoCuentasPorCobrarId);

                foreach (Ixmezo.Entidades.PagoCuentaPorCobrar cobrar in consultarPago)
                {
                    // Despite its name, OConsultaCredito holds the account loaded by the row's
                    // CuentaPorCobrarDebitoId, taken from the first row of that lookup.
                    Ixmezo.Entidades.CuentaPorCobrar OConsultaCredito = (Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().Consultar(cobrar.CuentaPorCobrarDebitoId))[0];

                    // The total is re-queried from the store rather than lowered by the deleted
                    // amount, so it matches whichever payments remain.
                    OConsultaCredito.PagosAcumulados = Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarPagosAcumuladosPorDebito(OConsultaCredito.CuentaPorCobrarId);
                    // The balance is the amount less what has been paid; e.g. 500 - 200 = 300.
                    OConsultaCredito.Saldo = OConsultaCredito.Monto - OConsultaCredito.PagosAcumulados;
                    OConsultaCredito.NumeroPagos = Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarNumeroPagosPorDebito(OConsultaCredito.CuentaPorCobrarId);


                    // The last payment is now the latest one that remains; with none left the debt
                    // stands as it was issued.
                    PagosCuentaPorCobrar ultimo = ConsultarPorDebito(OConsultaCredito.CuentaPorCobrarId).OrderBy(p => p.FechaEmision).LastOrDefault();
                    // The call goes through this class's ConsultarPorDebito, so cash-book payments
                    // count too. With two remaining payments, the one with the later FechaEmision
                    // supplies both date and amount. A failure inside that call is already a
                    // NegocioException and is wrapped again with the same message.
                    OConsultaCredito.FechaUltimoPago = ultimo == null ? OConsultaCredito.FechaEmision : ultimo.FechaEmision;
                    OConsultaCredito.MontoUltimoPago = ultimo == null ? 0 : ultimo.Monto;
                    // Total is written back as it was loaded; only the payment-related fields
                    // change.
                    Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ModificarPagos(OConsultaCredito.CuentaPorCobrarId, OConsultaCredito.FechaUltimoPago, OConsultaCredito.MontoUltimoPago, OConsultaCredito.PagosAcumulados, OConsultaCredito.Saldo, OConsultaCredito.Total, OConsultaCredito.NumeroPagos);
                    // The credit that paid it has that amount back.
                    CuentasPorCobrar.Get().CorregirSaldo(cobrar.CuentaPorCobrarCreditoId);
                 
                }

                            
                // Runs once after the loop and uses the debit account of the first payment row
                // read before the delete.
                CuentasPorCobrar.Get().ModificarReferencia(consultarPago[0].CuentaPorCobrarDebitoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
