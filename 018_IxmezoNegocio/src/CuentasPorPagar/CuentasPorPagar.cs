/*
 * Business rules for supplier payables: each purchase, purchase debit note and purchase credit
 * note leaves a payable row linked to its document, and credits (credit notes, withholdings) pay
 * debits through stored payment rows. A debit's balance is not adjusted step by step:
 * ActualizarPagos and ModificarDebito re-read the sum and count of the payments stored for it and
 * write Total minus that sum, so a payment row must be stored before the debit is refreshed. Only
 * RelacionarNotaCredito and RelacionarRetencionImpuesto open a transaction themselves; the other
 * methods open none. Public calls rethrow any failure as a NegocioException carrying only the
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entorno;
using CuentasPorPagarDAL = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    /// <summary>
    /// One shared instance is reached through Get; the private constructor keeps callers from
    /// making others.
    /// </summary>
    public class CuentasPorPagar
    {
        private CuentasPorPagar()
        {
        }

        public static CuentasPorPagar Get()
        {
            // Returns the instance kept by Singleton<CuentasPorPagar>, so every caller works with
            // the same object.
            return Singleton<CuentasPorPagar>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorPagar> Consultar(int _CuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(_CuentaPorPagarId);
            }
            catch (Exception ex)
            {
                // Only the message is carried on; the inner exception and its stack are not passed
                // to NegocioException.
                throw new NegocioException(ex.Message);
            }
        }

        public decimal ConsultarPagosAcumuladosPorDebito(int cuentaPorPagarId)
        {
            try
            {
                return CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorDebito(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int ConsultarNumeroPagosPorDebito(int cuentaPorPagarId)
        {
            try
            {
                return CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorDebito(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The values are written as given: nothing here checks that saldo equals total less
        /// pagosAcumulados, so the caller must work them out together.
        /// </summary>
        public void ModificarPagos(int cuentaPorPagarId, DateTime fechaUltimoPago, decimal montoUltimoPago, decimal pagosAcumulados, decimal saldo, decimal total, int numeroPagos)
        {
            try
            {
                CuentasPorPagarDAL.Get().ModificarPagos(cuentaPorPagarId, fechaUltimoPago, montoUltimoPago, pagosAcumulados, saldo, total, numeroPagos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The open invoices of the supplier in the establishment, that a credit note or a
        /// withholding may pay.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDebitosCuentaPorPagar> ConsultarFacturasPorCancelar(int terceroId)
        {
            try
            {
                // The establishment comes from Variables.Establecimiento, not from the caller, so
                // the list follows whichever establishment is current.
                return CuentasPorPagarDAL.Get().ConsultarFacturasPorTercero(1, Variables.Establecimiento.EstablecimientoId, terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public DataSet ConsultarEstadoCuentaPorFecha(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return CuentasPorPagarDAL.Get().ConsultarEstadoCuentaPorFecha(Variables.Establecimiento.EstablecimientoId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same as the overload above, narrowed to one supplier.
        /// </summary>
        public DataSet ConsultarEstadoCuentaPorFecha(int terceroId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return CuentasPorPagarDAL.Get().ConsultarEstadoCuentaPorFecha(Variables.Establecimiento.EstablecimientoId, terceroId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public DataSet ConsultarEstadoCuentaPorProveedorPorFecha(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return CuentasPorPagarDAL.Get().ConsultarEstadoCuentaPorProveedorPorFecha(Variables.Establecimiento.EstablecimientoId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.BalanceCuentasPorPagar> ConsultarBalancePorFecha(DateTime fecha)
        {
            try
            {
                return CuentasPorPagarDAL.Get().ConsultarBalancePorFecha(Variables.Establecimiento.EstablecimientoId, fecha);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The payables issued in the range, of one supplier when terceroId is given; opcion 0
        /// lists them all, 1 only those with a balance.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesCuentaPorPagar> ConsultarComprobantesPorFecha(int opcion, int terceroId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // A terceroId of zero or below lists every supplier of the establishment.
                return terceroId > 0
                    ? CuentasPorPagarDAL.Get().ConsultarComprobantesPorTerceroPorFecha(opcion, Variables.Establecimiento.EstablecimientoId, terceroId, fechaDesde, fechaHasta)
                    : CuentasPorPagarDAL.Get().ConsultarComprobantesPorFecha(opcion, Variables.Establecimiento.EstablecimientoId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A credit note of the supplier pays one of its invoices: by what is left of the note, up
        /// to the balance of the invoice.
        /// </summary>
        public void RelacionarNotaCredito(int cuentaPorPagarCreditoId, int cuentaPorPagarDebitoId)
        {
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion, so the commit
                // matches this start.
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Entidades.CuentaPorPagar credito = CuentasPorPagarDAL.Get().Consultar(cuentaPorPagarCreditoId)[0];
                Ixmezo.Entidades.CuentaPorPagar debito = CuentasPorPagarDAL.Get().Consultar(cuentaPorPagarDebitoId)[0];
                // Example: a note with balance 30 and an invoice with balance 100 give 30, leaving
                // the invoice at 70 and the note at 0; a note of 150 against the same invoice
                // gives 100 and keeps 50.
                decimal monto = Math.Min(credito.Saldo, debito.Saldo);
                // Zero or negative means one side is already used up; the throw lands in the catch
                // below, which rolls back and wraps it again.
                if (monto <= 0.00M)
                {
                    throw new NegocioException("La nota de crédito o la factura no tienen saldo.");
                }
                Ixmezo.Entidades.PagoCuentaPorPagar pago = new Ixmezo.Entidades.PagoCuentaPorPagar();
                pago.CuentaPorPagarCreditoId = credito.CuentaPorPagarId;
                pago.CuentaPorPagarDebitoId = debito.CuentaPorPagarId;
                pago.Monto = monto;
                // The payment row must be stored first: ActualizarPagos recomputes the invoice
                // from the payments stored against it.
                Ixmezo.Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().Agregar(pago);
                ActualizarPagos(debito.CuentaPorPagarId, credito.FechaEmision, monto);
                // The note's applied amount is summed again from every payment it makes, so
                // earlier applications of the same note are counted too.
                decimal aplicado = CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorCredito(credito.CuentaPorPagarId);
                // The note's own issue date and this payment's amount become its last payment; its
                // balance is Total less all that it has applied.
                CuentasPorPagarDAL.Get().ModificarPagos(credito.CuentaPorPagarId, credito.FechaEmision, monto, aplicado, credito.Total - aplicado, credito.Total, CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorCredito(credito.CuentaPorPagarId));
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                // Reached on any failure, including the no-balance refusal above, so nothing
                // written in this call is kept.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A withholding voucher pays a payable by its total, once: a voucher that already pays a
        /// payable is refused. Returns the id of the payment.
        /// </summary>
        public int RelacionarRetencionImpuesto(int retencionImpuestoId, int cuentaPorPagarId)
        {
            try
            {
                // A voucher that already has a payment row is refused; this check runs before the
                // transaction opens.
                if (Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId).Count > 0)
                {
                    throw new NegocioException("La retención ya se encuentra relacionada con una cuenta por pagar.");
                }
                Ixmezo.Entidades.RetencionImpuesto retencion = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId)[0];
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Entidades.PagoRetencionImpuestoCuentaPorPagar pago = new Ixmezo.Entidades.PagoRetencionImpuestoCuentaPorPagar();
                pago.CuentaPorPagarId = cuentaPorPagarId;
                pago.RetencionImpuestoId = retencionImpuestoId;
                // The payment is the voucher's whole total; nothing here compares it with the
                // payable's balance.
                pago.Monto = retencion.Total;
                int pagoId = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().Agregar(pago);
                // The voucher's issue date and total are recorded as the payable's last payment
                // once its row is stored.
                ActualizarPagos(cuentaPorPagarId, retencion.FechaEmision, retencion.Total);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // The id returned by Agregar for the new payment row.
                return pagoId;
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Writes again the payments and balance of a payable from the payments stored for it: those
        /// it receives when it is a debit, those it makes when it is a credit.
        /// </summary>
        public void CorregirSaldo(int cuentaPorPagarId)
        {
            try
            {
                Ixmezo.Entidades.CuentaPorPagar cuenta = CuentasPorPagarDAL.Get().Consultar(cuentaPorPagarId)[0];
                // Payment and credit-note documents are treated as credits, measured by what they
                // have paid out; any other document is treated as a debit.
                if (cuenta.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_PAGO || cuenta.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_CREDITO)
                {
                    decimal aplicado = CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorCredito(cuentaPorPagarId);
                    // Example: a credit note of 100 with stored payments of 60 and 25 gets pagos
                    // 85 and saldo 15; the last payment date and amount are kept from the row.
                    CuentasPorPagarDAL.Get().ModificarPagos(cuentaPorPagarId, cuenta.FechaUltimoPago, cuenta.MontoUltimoPago, aplicado, cuenta.Total - aplicado, cuenta.Total, CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorCredito(cuentaPorPagarId));
                    return;
                }
                // Example: an invoice of 100 with stored payments of 40 gets saldo 60.
                decimal pagos = CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorDebito(cuentaPorPagarId);
                CuentasPorPagarDAL.Get().ModificarPagos(cuentaPorPagarId, cuenta.FechaUltimoPago, cuenta.MontoUltimoPago, pagos, cuenta.Total - pagos, cuenta.Total, CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorDebito(cuentaPorPagarId));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The debit of a purchase: its whole total falls due after the days of its payment form.
        /// </summary>
        public Ixmezo.Entidades.CuentaPorPagar AgregarCompra(Ixmezo.Negocio.Compras.Compra compra)
        {
            try
            {
                Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = new Ixmezo.Entidades.CuentaPorPagar();
                AsignarCompra(cuentaPorPagar, compra);
                // The id from Agregar is needed by the relation and the audit entry below.
                cuentaPorPagar.CuentaPorPagarId = CuentasPorPagarDAL.Get().Agregar(cuentaPorPagar);

                Ixmezo.Entidades.CuentaPorPagar_Compra relacion = new Ixmezo.Entidades.CuentaPorPagar_Compra();
                relacion.CuentaPorPagarId = cuentaPorPagar.CuentaPorPagarId;
                relacion.CompraId = compra.CompraId;
                Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().Agregar(relacion);
                // The payable is written to the document audit as entered.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(cuentaPorPagar.DocumentoId, cuentaPorPagar.CuentaPorPagarId);
                return cuentaPorPagar;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A modified purchase carries its new total and dates to its payable; the payments already
        /// made stay and the balance is what they leave.
        /// </summary>
        public void ModificarCompra(Ixmezo.Negocio.Compras.Compra compra)
        {
            try
            {
                // Every payable linked to the purchase is updated; when none is linked nothing is
                // changed or added.
                foreach (Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId))
                {
                    // AsignarCompra resets the balance to the full total; ModificarDebito then
                    // replaces it with what the stored payments leave.
                    AsignarCompra(cuentaPorPagar, compra);
                    ModificarDebito(cuentaPorPagar);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The credit of a purchase credit note: a credit entry of the supplier, linked to the note and
        /// paid out against the payable of the purchase it refers to, up to that payable's balance.
        /// </summary>
        public Ixmezo.Entidades.CuentaPorPagar AgregarCredito(Ixmezo.Negocio.Compras.NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                Ixmezo.Entidades.CuentaPorPagar credito = new Ixmezo.Entidades.CuentaPorPagar();
                AsignarCredito(credito, notaCreditoCompra);
                credito.CuentaPorPagarId = CuentasPorPagarDAL.Get().Agregar(credito);

                Ixmezo.Entidades.CuentaPorPagar_NotaCreditoCompra relacion = new Ixmezo.Entidades.CuentaPorPagar_NotaCreditoCompra();
                relacion.CuentaPorPagarId = credito.CuentaPorPagarId;
                relacion.NotaCreditoCompraId = notaCreditoCompra.NotaCreditoCompraId;
                Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaCreditoCompra.Get().Agregar(relacion);
                // The credit is applied only after its row and its link to the note exist, since
                // the payments refer to its id.
                AplicarCredito(credito, notaCreditoCompra.NotaCreditoCompraId);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(credito.DocumentoId, credito.CuentaPorPagarId);
                return credito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The debit of a purchase debit note: the supplier is owed its total, due with the purchase
        /// it adds to (on its own date when that one has passed).
        /// </summary>
        public Ixmezo.Entidades.CuentaPorPagar AgregarNotaDebito(Ixmezo.Negocio.Compras.NotaDebitoCompra notaDebitoCompra)
        {
            try
            {
                Ixmezo.Entidades.CuentaPorPagar debito = new Ixmezo.Entidades.CuentaPorPagar();
                AsignarNotaDebito(debito, notaDebitoCompra);
                debito.CuentaPorPagarId = CuentasPorPagarDAL.Get().Agregar(debito);

                Ixmezo.Entidades.CuentaPorPagar_NotaDebitoCompra relacion = new Ixmezo.Entidades.CuentaPorPagar_NotaDebitoCompra();
                relacion.CuentaPorPagarId = debito.CuentaPorPagarId;
                relacion.NotaDebitoCompraId = notaDebitoCompra.NotaDebitoCompraId;
                Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaDebitoCompra.Get().Agregar(relacion);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(debito.DocumentoId, debito.CuentaPorPagarId);
                return debito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An edited debit note brings its debit to its new total; what was paid of it stays paid.
        /// </summary>
        public Ixmezo.Entidades.CuentaPorPagar ModificarNotaDebito(Ixmezo.Negocio.Compras.NotaDebitoCompra notaDebitoCompra)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> debitos = Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaDebitoCompra.NotaDebitoCompraId);
                if (debitos.Count <= 0)
                {
                    // With no payable linked to the note yet, one is added instead of failing.
                    return AgregarNotaDebito(notaDebitoCompra);
                }
                Ixmezo.Entidades.CuentaPorPagar debito = debitos[0];
                // AsignarNotaDebito sets the state to entered, so the edited state has to be set
                // after it.
                AsignarNotaDebito(debito, notaDebitoCompra);
                debito.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                ModificarDebito(debito);
                return debito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a debit with its new total: the payments already made stay and the balance is
        /// what they leave.
        /// </summary>
        private void ModificarDebito(Ixmezo.Entidades.CuentaPorPagar debito)
        {
            // Example: a new total of 80 with 50 already paid leaves a balance of 30; a new total
            // of 40 gives -10, as nothing here limits it.
            debito.PagosAcumulados = CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorDebito(debito.CuentaPorPagarId);
            debito.NumeroPagos = CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorDebito(debito.CuentaPorPagarId);
            debito.Saldo = debito.Total - debito.PagosAcumulados;
            // The whole row is written, including the fields just set by the caller.
            CuentasPorPagarDAL.Get().Modificar(debito);
            Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(debito.DocumentoId, debito.CuentaPorPagarId);
        }

        private void AsignarNotaDebito(Ixmezo.Entidades.CuentaPorPagar debito, Ixmezo.Negocio.Compras.NotaDebitoCompra notaDebitoCompra)
        {
            debito.DocumentoId = (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_DEBITO;
            debito.ProcesoId = (int)Constantes.PROCESOS.COMPRAS_NOTA_DEBITO;
            debito.TerceroId = notaDebitoCompra.TerceroId;
            debito.PuntoEmisionId = notaDebitoCompra.PuntoEmisionId;
            debito.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            debito.FechaEmision = notaDebitoCompra.FechaEmision;
            // The note falls due with its purchase, unless that date is before the note's issue
            // date; then it falls due on the note's own date.
            debito.FechaVencimiento = notaDebitoCompra.Compra.FechaVencimiento < notaDebitoCompra.FechaEmision ? notaDebitoCompra.FechaEmision : notaDebitoCompra.Compra.FechaVencimiento;
            debito.FechaUltimoPago = notaDebitoCompra.FechaEmision;
            debito.Serie = notaDebitoCompra.Serie;
            debito.Numero = notaDebitoCompra.Numero;
            // The reference is the series and number of the referenced document joined by a
            // hyphen.
            debito.Referencia = notaDebitoCompra.SerieReferencia + "-" + notaDebitoCompra.NumeroReferencia;
            debito.Concepto = notaDebitoCompra.Concepto;
            debito.Notas = notaDebitoCompra.Notas;
            debito.Monto = notaDebitoCompra.Total;
            debito.Total = notaDebitoCompra.Total;
            debito.Saldo = notaDebitoCompra.Total;
        }

        /// <summary>
        /// A modified credit note takes its credit back from the payable it paid and applies it anew.
        /// </summary>
        public void ModificarCredito(Ixmezo.Negocio.Compras.NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> creditos = Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(notaCreditoCompra.NotaCreditoCompraId);
                if (creditos.Count <= 0)
                {
                    AgregarCredito(notaCreditoCompra);
                    return;
                }
                Ixmezo.Entidades.CuentaPorPagar credito = creditos[0];
                // The payments are read before they are deleted, so the invoices they paid are
                // still known afterwards.
                List<Ixmezo.Clases.DetallePagosCuentaPorPagar> pagos = Ixmezo.Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorCredito(credito.CuentaPorPagarId);
                Ixmezo.Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().EliminarPorCredito(credito.CuentaPorPagarId);
                foreach (Ixmezo.Clases.DetallePagosCuentaPorPagar pago in pagos)
                {
                    // Each invoice the note paid is recomputed from the payments left to it; the
                    // note's previous issue date and an amount of zero are recorded as its last
                    // payment.
                    ActualizarPagos(pago.CuentaPorPagarDebitoId, credito.FechaEmision, 0.00M);
                }
                // Resets the credit to its new full total and balance and to the entered state
                // before it is applied again.
                AsignarCredito(credito, notaCreditoCompra);
                CuentasPorPagarDAL.Get().Modificar(credito);
                // The old payments of this note are gone by now, so applying it from its full
                // total does not count anything twice.
                AplicarCredito(credito, notaCreditoCompra.NotaCreditoCompraId);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(credito.DocumentoId, credito.CuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void AsignarCredito(Ixmezo.Entidades.CuentaPorPagar credito, Ixmezo.Negocio.Compras.NotaCreditoCompra notaCreditoCompra)
        {
            credito.DocumentoId = (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_CREDITO;
            credito.ProcesoId = (int)Constantes.PROCESOS.COMPRAS_NOTA_CREDITO;
            credito.TerceroId = notaCreditoCompra.TerceroId;
            credito.PuntoEmisionId = notaCreditoCompra.PuntoEmisionId;
            credito.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            credito.FechaEmision = notaCreditoCompra.FechaEmision;
            // A credit note falls due on its own issue date.
            credito.FechaVencimiento = notaCreditoCompra.FechaEmision;
            credito.FechaUltimoPago = notaCreditoCompra.FechaEmision;
            credito.Serie = notaCreditoCompra.Serie;
            credito.Numero = notaCreditoCompra.Numero;
            credito.Referencia = notaCreditoCompra.SerieReferencia + "-" + notaCreditoCompra.NumeroReferencia;
            credito.Concepto = notaCreditoCompra.Concepto;
            credito.Notas = notaCreditoCompra.Notas;
            credito.Monto = notaCreditoCompra.Total;
            credito.Total = notaCreditoCompra.Total;
            credito.Saldo = notaCreditoCompra.Total;
        }

        /// <summary>
        /// Pays the payables of the purchases a credit note refers to with its credit, each up to
        /// its balance.
        /// </summary>
        private void AplicarCredito(Ixmezo.Entidades.CuentaPorPagar credito, int notaCreditoCompraId)
        {
            // Starts from Total, not Saldo: both callers reach here with no payments stored for
            // this credit, either newly added or just cleared by ModificarCredito.
            decimal disponible = credito.Total;
            foreach (Ixmezo.Entidades.Compra compra in Ixmezo.Datos.Async.Compras.NotasCreditoCompraPorCompra.Get().ConsultarPorNotaCredito(notaCreditoCompraId))
            {
                // All payables of each purchase the note refers to, in the order the data layer
                // returns them.
                foreach (Ixmezo.Entidades.CuentaPorPagar debito in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId))
                {
                    // The invoice's balance is read again from storage, so one already paid
                    // earlier in this loop counts at its latest balance. Example: a credit of 100
                    // over invoices with balances 60 and 70 pays 60, then 40.
                    decimal monto = Math.Min(disponible, CuentasPorPagarDAL.Get().Consultar(debito.CuentaPorPagarId)[0].Saldo);
                    // Skipped when the invoice has no balance left or the credit is used up.
                    if (monto <= 0.00M)
                    {
                        continue;
                    }
                    Ixmezo.Entidades.PagoCuentaPorPagar pago = new Ixmezo.Entidades.PagoCuentaPorPagar();
                    pago.CuentaPorPagarCreditoId = credito.CuentaPorPagarId;
                    pago.CuentaPorPagarDebitoId = debito.CuentaPorPagarId;
                    pago.Monto = monto;
                    Ixmezo.Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().Agregar(pago);
                    ActualizarPagos(debito.CuentaPorPagarId, credito.FechaEmision, monto);
                    disponible = disponible - monto;
                }
            }
            // Example: a credit of 100 that paid 60 and 40 is written with 100 as last amount and
            // accumulated, balance 0; the number of payments is written as 0.
            CuentasPorPagarDAL.Get().ModificarPagos(credito.CuentaPorPagarId, credito.FechaEmision, credito.Total - disponible, credito.Total - disponible, disponible, credito.Total, 0);
        }

        /// <summary>
        /// The payments, balance and last payment of a payable from what has been paid on it.
        /// </summary>
        private void ActualizarPagos(int cuentaPorPagarId, DateTime fecha, decimal monto)
        {
            // The row is read only for its Total; an id with no row fails here and the caller's
            // catch wraps it.
            Ixmezo.Entidades.CuentaPorPagar cuenta = CuentasPorPagarDAL.Get().Consultar(cuentaPorPagarId)[0];
            decimal pagosAcumulados = CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorDebito(cuentaPorPagarId);
            // Example: a total of 200 with stored payments of 50 and 30 is written with pagos 80
            // and saldo 120; fecha and monto become the last payment.
            CuentasPorPagarDAL.Get().ModificarPagos(cuentaPorPagarId, fecha, monto, pagosAcumulados, cuenta.Total - pagosAcumulados, cuenta.Total, CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorDebito(cuentaPorPagarId));
        }

        /// <summary>
        /// An annulled payable is owed no more; with auditar the annulment is written to the document
        /// audit with its reason.
        /// </summary>
        public void Anular(int cuentaPorPagarId, string motivo, bool auditar)
        {
            // Only the state changes; the payments stored for or from this payable are left as
            // they are.
            CambiarEstado(cuentaPorPagarId, Constantes.ESTADO_DOCUMENTO.ANULADO, motivo, auditar);
        }

        public void Restaurar(int cuentaPorPagarId, string motivo)
        {
            // Restoring is always audited, unlike annulling where the caller chooses.
            CambiarEstado(cuentaPorPagarId, Constantes.ESTADO_DOCUMENTO.RESTAURADO, motivo, true);
        }

        private void CambiarEstado(int cuentaPorPagarId, Constantes.ESTADO_DOCUMENTO estado, string motivo, bool auditar)
        {
            try
            {
                // The state is written first; the row is then read again only to get its document
                // for the audit.
                CuentasPorPagarDAL.Get().ModificarEstado(cuentaPorPagarId, (int)estado);
                if (auditar)
                {
                    Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = CuentasPorPagarDAL.Get().Consultar(cuentaPorPagarId)[0];
                    Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado(cuentaPorPagar.DocumentoId, cuentaPorPagarId, (int)estado, motivo);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void AsignarCompra(Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar, Ixmezo.Negocio.Compras.Compra compra)
        {
            // A purchase sales note and a purchase settlement keep their own payable document; any
            // other purchase document becomes an invoice payable.
            switch (compra.DocumentoId)
            {
                case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    cuentaPorPagar.DocumentoId = (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_VENTA;
                    break;
                case (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    cuentaPorPagar.DocumentoId = (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_LIQUIDACION;
                    break;
                default:
                    cuentaPorPagar.DocumentoId = (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_FACTURA;
                    break;
            }
            cuentaPorPagar.ProcesoId = compra.ProcesoId;
            cuentaPorPagar.TerceroId = compra.TerceroId;
            cuentaPorPagar.PuntoEmisionId = compra.PuntoEmisionId;
            cuentaPorPagar.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            cuentaPorPagar.FechaEmision = compra.FechaEmision;
            cuentaPorPagar.DiasVencimiento = compra.FormaPago.Dias;
            // Example: a payment form of 30 days falls due 30 days after issue; 0 days falls due
            // on the issue date.
            cuentaPorPagar.FechaVencimiento = compra.FechaEmision.AddDays(compra.FormaPago.Dias);
            cuentaPorPagar.FechaUltimoPago = compra.FechaEmision;
            cuentaPorPagar.Serie = compra.Serie;
            cuentaPorPagar.Numero = compra.Numero;
            cuentaPorPagar.Referencia = compra.SerieReferencia + "-" + compra.NumeroReferencia;
            cuentaPorPagar.Concepto = compra.Concepto;
            cuentaPorPagar.Notas = compra.Notas;
            cuentaPorPagar.Monto = compra.Total;
            cuentaPorPagar.Total = compra.Total;
            // The balance is the full total here; ModificarCompra replaces it through
            // ModificarDebito with what the stored payments leave.
            cuentaPorPagar.Saldo = compra.Total;
        }
    

        public void CorregirReferencia(int periodo)
        {
            try
            {
                // The period is passed straight to the data layer; its errors are wrapped like the
                // rest.
                Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().CorregirReferencia(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
