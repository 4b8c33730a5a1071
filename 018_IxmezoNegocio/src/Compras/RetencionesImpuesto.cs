/*
 * Business rules for tax withholding vouchers on purchases: saving a voucher and linking it to its
 * purchase, changing a voucher's document state with an audit entry, booking a voucher's total as
 * a payment of a purchase payable, and re-pricing one income-tax line. Callers reach the methods
 * through the shared instance from Get, and each public method that has a try block turns any
 * failure into a NegocioException carrying only the original message text. The largest method
 * checks a voucher against the debit note it references, the configured IVA concepts and its own
 * totals inside a database transaction. It then numbers the voucher, saves its header, income-tax
 * lines, IVA lines and audit entry, and confirms the transaction.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    public partial class RetencionesImpuesto
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances with new; callers use Get
        /// instead.
        /// </summary>
        private RetencionesImpuesto()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;RetencionesImpuesto&gt;, so every caller works
        /// with the same object.
        /// </summary>
        public static RetencionesImpuesto Get()
        {
            return Singleton<RetencionesImpuesto>.Instancia;
        }

        /// <summary>
        /// The withholding voucher of a purchase that left no payable: saved and linked to the purchase.
        /// </summary>
        public int Agregar(Compra compra)
        {
            // The voucher is saved before the link row because the link needs the id that the save
            // returns; if the link insert throws, no id is returned and the caller gets a
            // NegocioException.
            try
            {
                // The purchase supplies both the id and the voucher; the two-argument Agregar
                // returns the new voucher id used below.
                int retencionImpuestoId = Agregar(compra.CompraId, compra.Retencion);
                Entidades.RetencionImpuesto_Compra relacion = new Entidades.RetencionImpuesto_Compra();
                relacion.RetencionImpuestoId = retencionImpuestoId;
                relacion.CompraId = compra.CompraId;
                // The link row ties this voucher to the purchase, so the voucher can later be
                // found from the purchase.
                Datos.Async.Compras.RetencionImpuestoPorCompra.Get().Agregar(relacion);
                return retencionImpuestoId;
            }
            catch (Exception e)
            {
                // Only e.Message goes into the new exception; the original exception type and
                // stack trace are not passed on.
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The withholding voucher of a purchase that left a payable: saved and linked to the purchase;
        /// with pagarCuentaPorPagar its total is a payment of that payable.
        /// </summary>
        public int Agregar(int compraId, Retencion retencionImpuesto, int cuentaPorPagarId, bool pagarCuentaPorPagar)
        {
            try
            {
                // Same first two steps as Agregar(Compra), but the purchase id and the voucher
                // come in separately and the payable id is needed for the optional payment.
                int retencionImpuestoId = Agregar(compraId, retencionImpuesto);
                Datos.Async.Compras.RetencionImpuestoPorCompra.Get().Agregar(new Entidades.RetencionImpuesto_Compra { RetencionImpuestoId = retencionImpuestoId, CompraId = compraId });
                // Without pagarCuentaPorPagar the payable is left as it is; with it, the voucher's
                // Total becomes a payment. Example: Total 12.50 on a payable of 100.00 with no
                // earlier payments leaves a balance of 87.50 after PagarCuentaPorPagar.
                if (pagarCuentaPorPagar)
                {
                    // Runs only after the voucher and its link exist, so the payment row can point
                    // at the new voucher id.
                    PagarCuentaPorPagar(retencionImpuestoId, retencionImpuesto.Total, cuentaPorPagarId);
                }
                return retencionImpuestoId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Forwards the purchase id and its voucher to the two-argument Modificar; nothing here
        /// touches payables or catches exceptions.
        /// </summary>
        public int Modificar(Compra compra)
        {
            return Modificar(compra.CompraId, compra.Retencion);
        }

        public int Modificar(int compraId, Retencion retencionImpuesto, int cuentaPorPagarId, bool pagarCuentaPorPagar)
        {
            try
            {
                // The return value of the two-argument Modificar is what this method returns; the
                // payment steps below use the voucher's own RetencionImpuestoId.
                int retencionImpuestoId = Modificar(compraId, retencionImpuesto);
                if (pagarCuentaPorPagar)
                {
                    // Earlier payment rows of this voucher are deleted before a new one is added,
                    // so editing a voucher twice leaves one payment row for it rather than two.
                    Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().EliminarPorRetencionImpuesto(retencionImpuesto.RetencionImpuestoId);
                    // The new payment uses the edited Total, so the payable's balance follows the
                    // changed amount.
                    PagarCuentaPorPagar(retencionImpuesto.RetencionImpuestoId, retencionImpuesto.Total, cuentaPorPagarId);
                }
                // When pagarCuentaPorPagar is false, the earlier payment rows of the voucher stay
                // as they were, even if Total changed.
                return retencionImpuestoId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The ticked vouchers are approved.
        /// </summary>
        public void Aprobar(List<Ixmezo.Clases.ComprobantesRetencionesImpuesto> comprobantes)
        {
            // Entries whose Seleccionado is false are skipped; an empty list or no ticked entry
            // changes nothing.
            try
            {
                // Each ticked voucher gets the approved state with the fixed reason "Aprobado."
                // and, through the default auditar, an audit entry; the loop stops at the first
                // voucher that fails.
                foreach (Ixmezo.Clases.ComprobantesRetencionesImpuesto c in comprobantes.FindAll(c => c.Seleccionado))
                    ModificarEstado(c.RetencionImpuestoId, (int)Constantes.ESTADO_DOCUMENTO.APROBADO, "Aprobado.");
            }
            catch (Exception ex)
            {
                // The failure reaches the caller as a NegocioException with the original message
                // only.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked vouchers are denied, with the reason given.
        /// </summary>
        public void NoAprobar(List<Ixmezo.Clases.ComprobantesRetencionesImpuesto> comprobantes, string motivo)
        {
            // Same filtering as Aprobar: only entries with Seleccionado set are processed.
            try
            {
                // Every ticked voucher gets the denied state, with the caller's motivo as the
                // audit reason.
                foreach (Ixmezo.Clases.ComprobantesRetencionesImpuesto c in comprobantes.FindAll(c => c.Seleccionado))
                    ModificarEstado(c.RetencionImpuestoId, (int)Constantes.ESTADO_DOCUMENTO.NEGADO, motivo);
            }
            catch (Exception ex)
            {
                // The first failing voucher ends the loop, and its message is rethrown as a
                // NegocioException.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked vouchers take the state given, with its reason.
        /// </summary>
        public void ModificarEstado(List<Ixmezo.Clases.ComprobantesRetencionesImpuesto> comprobantes, int estadoDocumentoId, string motivo)
        {
            // General form of Aprobar and NoAprobar: the caller chooses the state id as well as
            // the reason.
            try
            {
                // The estadoDocumentoId is passed through unchecked; any integer the data layer
                // accepts is stored.
                foreach (Ixmezo.Clases.ComprobantesRetencionesImpuesto c in comprobantes.FindAll(c => c.Seleccionado))
                    ModificarEstado(c.RetencionImpuestoId, estadoDocumentoId, motivo);
            }
            catch (Exception ex)
            {
                // Wraps the first failure in a NegocioException with its message only.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The state of a voucher; with auditar the change is written to the document audit with its
        /// reason.
        /// </summary>
        public void ModificarEstado(int retencionImpuestoId, int estadoDocumentoId, string motivo, bool auditar = true)
        {
            // The state is written before the audit entry, so an audit failure surfaces after the
            // state has already been changed. This method has no try block, so exceptions reach
            // the caller unwrapped.
            Datos.Async.Compras.RetencionesImpuesto.Get().ModificarEstado(retencionImpuestoId, estadoDocumentoId);
            // Callers that pass auditar as false change the state without an audit entry.
            if (auditar)
            {
                // The audit entry uses the COMPRAS_COMPROBANTE_RETENCION document constant; the
                // save in Agregar(NotaDebitoCompra, Retencion) audits under RETENCIONES_COMPRA.
                Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, retencionImpuestoId, estadoDocumentoId, motivo);
            }
        }

        /// <summary>
        /// Records the voucher as a payment of the payable and brings its payments and balance up to date.
        /// </summary>
        private void PagarCuentaPorPagar(int retencionImpuestoId, decimal monto, int cuentaPorPagarId)
        {
            // The payment row ties the voucher to the payable with the amount paid; monto is the
            // voucher Total passed in by the callers.
            Entidades.PagoRetencionImpuestoCuentaPorPagar pago = new Entidades.PagoRetencionImpuestoCuentaPorPagar();
            pago.CuentaPorPagarId = cuentaPorPagarId;
            pago.RetencionImpuestoId = retencionImpuestoId;
            pago.Monto = monto;
            // The payment is inserted before the totals below are read.
            Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().Agregar(pago);

            // The payable's header is re-read so that its issue date and Total come from stored
            // data, not from the voucher.
            CuentasPorPagar.CuentasPorPagar cuentas = CuentasPorPagar.CuentasPorPagar.Get();
            // Only the first row returned is used; an empty result throws an index exception,
            // which the calling method turns into a NegocioException.
            Entidades.CuentaPorPagar cuenta = cuentas.Consultar(cuentaPorPagarId)[0];
            // The accumulated payments give the new balance as Total minus payments. Example:
            // Total 100.00 with payments of 30.00 gives a balance of 70.00.
            decimal pagosAcumulados = cuentas.ConsultarPagosAcumuladosPorDebito(cuentaPorPagarId);
            // Passes the payable's issue date, this payment's amount, the accumulated payments,
            // the balance, the Total and the payment count as reported by
            // ConsultarNumeroPagosPorDebito.
            cuentas.ModificarPagos(cuentaPorPagarId, cuenta.FechaEmision, monto, pagosAcumulados, cuenta.Total - pagosAcumulados, cuenta.Total, cuentas.ConsultarNumeroPagosPorDebito(cuentaPorPagarId));
        }

        public int Agregar(NotaDebitoCompra notaDebitoCompra, Retencion retencionImpuesto)
        {
            // The prefix is built from Serie and Numero as they arrive. With automatic numbering
            // these are replaced further down, so an error message shows the values given by the
            // caller.
            string Mensaje = "Retención" + " [" + retencionImpuesto.Serie + "-" + retencionImpuesto.Numero + "]";

            // Every check below throws NegocioException, so the first rule broken ends the method
            // before the voucher header is inserted.
            try
            {
                // Inicio de la transacción.
                bool continuar = BaseDatos.Get().IniciarTransaccion
                (Constantes.TRANSACCIONES.EMISIONES_NOTAS_COMPRA_GUARDAR, Constantes.PERMISOS.CREADO);

                // A voucher must have an emission point; a zero or negative PuntoEmisionId is
                // rejected.
                if (string.IsNullOrEmpty(retencionImpuesto.PuntoEmisionId.ToString()) || retencionImpuesto.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un punto de emisión para la retención.");
                }

                // The debit notes that match the supplier, series and reference number are fetched
                // here; the count and fields of this result are checked further down.
                List<Ixmezo.Entidades.NotaDebitoCompra> compraReferencia = new List<Entidades.NotaDebitoCompra>();
                compraReferencia = Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarPorTerceroPorNumeroReferencia
                    (retencionImpuesto.TerceroId, retencionImpuesto.SerieReferencia, retencionImpuesto.NumeroReferencia);

                // Zero or negative document and supplier ids are rejected before any lookup
                // depends on them.
                if (string.IsNullOrEmpty(retencionImpuesto.DocumentoId.ToString()) || retencionImpuesto.DocumentoId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un documento para la retención.");
                }

                if (string.IsNullOrEmpty(retencionImpuesto.TerceroId.ToString()) || retencionImpuesto.TerceroId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un tercero para la retención.");
                }

                if (string.IsNullOrEmpty(retencionImpuesto.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de la retención.");
                }

                // Each date also goes through the shared date validator, which throws with the
                // message given when it rejects the date.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaEmision,
                    "[RETENCIÓN] Ingrese una fecha de retención válida.");

                if (string.IsNullOrEmpty(retencionImpuesto.FechaEmisionReferencia.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de emisión del documento de referencia.");
                }

                Negocio.Sistema.Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaEmisionReferencia,
                    "[RETENCIÓN] Ingrese una fecha de comprobante de compra válida.");

                if (string.IsNullOrEmpty(retencionImpuesto.FechaCaducidadReferencia.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de vencimiento de la retención.");
                }

                Negocio.Sistema.Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaCaducidadReferencia,
                    "[RETENCIÓN] Ingrese una fecha de caducidad de comprobante de compra válida.");

                // With RetencionRentaMontoCero "N", read case-insensitively, a total of zero or
                // less is rejected. With "S", a zero total is allowed here.
                if (retencionImpuesto.Total <= 0 && retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese un monto de retención.");
                }

                // The referenced document may not be dated after the voucher. Example: a purchase
                // dated the 10th with a voucher dated the 9th is rejected.
                if (retencionImpuesto.FechaEmisionReferencia > retencionImpuesto.FechaEmision)
                {
                    throw new NegocioException("[RETENCIÓN] La fecha del documento de compra no debe ser mayor a la fecha del comprobante de retención.");
                }

                // Authorization, series and reference number must be non-empty before their format
                // validators run.
                if (string.IsNullOrEmpty(retencionImpuesto.AutorizacionReferencia))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese el número de autorización de la referencia.");
                }

                if (string.IsNullOrEmpty(retencionImpuesto.SerieReferencia))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la serie del número de la referencia.");
                }

                if (string.IsNullOrEmpty(retencionImpuesto.NumeroReferencia))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese el número de la referencia.");
                }

                // Repeats the rule that a voucher with the "N" flag needs a positive Total.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (string.IsNullOrEmpty(retencionImpuesto.Total.ToString()) || retencionImpuesto.Total <= 0)
                    {
                        throw new NegocioException("[RETENCIÓN] La retención no tiene total.");
                    }
                }

                // Format checks on the reference fields; each validator throws with the message
                // given.
                Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(retencionImpuesto.AutorizacionReferencia,
                    "[RETENCIÓN] Error en el número de autorización del número de referencia de la retención.");

                Negocio.Sistema.Validaciones.Serie.Get().Validar(retencionImpuesto.SerieReferencia,
                    "[RETENCIÓN] Error en el número de serie del número de referencia de la retención.");

                Negocio.Sistema.Validaciones.Numero.Get().Validar(retencionImpuesto.NumeroReferencia,
                    "[RETENCIÓN] Error en el número de referencia de la retención.");

                // Convert.ToInt32 throws a FormatException on non-numeric text, and the catch
                // turns it into a NegocioException with the voucher prefix.
                List<Entidades.RetencionImpuesto> referenciaRetencion = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorTerceroPorNumeroReferencia
                    (retencionImpuesto.TerceroId, retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, Convert.ToInt32(retencionImpuesto.NumeroReferencia));

                // A match blocks the save only if it has the same emission point and is not
                // annulled, so an annulled voucher's reference can be used again.
                if (referenciaRetencion.Count > 0)
                {
                    foreach (Entidades.RetencionImpuesto retencionExistente in referenciaRetencion)
                    {
                        if (retencionExistente.PuntoEmisionId == retencionImpuesto.PuntoEmisionId)
                        {
                            // Checked against every match returned.
                            if(retencionExistente.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                                throw new NegocioException("[RETENCIÓN] Este proveedor ya tiene una retención con la serie y número de referencia ingresados.");
                        }
                    }
                }

                // Totals and counters recomputed from the voucher's lines; the voucher's stored
                // totals are compared with them below.
                decimal totalImpuestoRenta = 0.00M;
                decimal totalComprasRetRenta = 0.00M;

                int conceptoRetencionRenta = 0;
                int montoCeroRetRenta = 0;

                decimal BaseRetGeneral = 0.00M;
                decimal BaseRetComprasRet = 0.00M;

                decimal totalRetencionIVA = 0.00M;

                // Bases come from DetalleRetencionImpuestoRenta: lines with a positive Valor add
                // to BaseRetGeneral, lines with a zero Valor to BaseRetComprasRet. Example: Monto
                // 100 with Valor 1 and Monto 50 with Valor 0 give 100 and 50. A negative Valor
                // counts in neither.
                foreach (Entidades.DetalleRetencionImpuestoRenta detalle in retencionImpuesto.DetalleRetencionImpuestoRenta)
                {
                    if (detalle.Valor > 0)
                    {
                        BaseRetGeneral = BaseRetGeneral + detalle.Monto;
                    }
                    if (detalle.Valor == 0)
                    {
                        BaseRetComprasRet = BaseRetComprasRet + detalle.Monto;
                    }
                }

                // Income-tax totals and counts come from a different collection,
                // DetalleRetencionRenta. conceptoRetencionRenta counts every line, and
                // montoCeroRetRenta counts those whose Valor is zero.
                foreach (Clases.DetalleRetencionImpuestoRenta detalleRenta in retencionImpuesto.DetalleRetencionRenta)
                {
                    totalImpuestoRenta = totalImpuestoRenta + detalleRenta.Valor;
                    conceptoRetencionRenta = conceptoRetencionRenta + 1;

                    if (detalleRenta.Valor == 0)
                    {
                        montoCeroRetRenta = montoCeroRetRenta + 1;
                    }
                }

                List<Entidades.DetalleRetencionIVA> listaDetalleRetencionIVA = retencionImpuesto.ObtenerDetalleRetencionIVA();
                // Valor is read with .Value, so a line with no Valor throws an
                // InvalidOperationException, which ends up wrapped in a NegocioException.
                foreach (Ixmezo.Entidades.DetalleRetencionIVA iva in listaDetalleRetencionIVA)
                {
                    totalRetencionIVA = totalRetencionIVA + iva.Valor.Value;
                }

                // With the "N" flag, no income-tax line may have a zero value; the one- and
                // many-line cases differ only in the wording of the message.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (montoCeroRetRenta == 1)
                    {
                        throw new NegocioException("[RETENCIÓN] No deben existir concepto de retención de impuesto a la renta con % 0.");
                    }
                    else
                        if (montoCeroRetRenta > 1)
                    {
                        throw new NegocioException("[RETENCIÓN] No deben existir conceptos de retención de impuesto a la renta con % 0.");
                    }
                }

                // With the "S" flag, a voucher with no IVA, no income-tax value and no income-tax
                // lines is rejected. Otherwise at least one zero-valued line is required. Example:
                // "S" with lines valued 2.00 only gives montoCeroRetRenta 0 and is rejected.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    if (totalRetencionIVA == 0.00M && totalImpuestoRenta == 0.00M && conceptoRetencionRenta == 0)
                    {
                        throw new NegocioException("[RETENCIÓN] Debe ingresar un concepto de retención de impuesto a la renta.");
                    }
                    else
                        if (montoCeroRetRenta <= 0)
                    {
                        throw new NegocioException("[RETENCIÓN] No existe(n) concepto(s) de retención de impuesto a la renta con % 0.");
                    }
                }

                // The voucher's stored totals must equal the sums computed above exactly, with no
                // rounding tolerance.
                if (retencionImpuesto.TotalRetencionIVA != totalRetencionIVA)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }

                if (retencionImpuesto.TotalRetencionImpuestoRenta != totalImpuestoRenta)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención de Impuesto a la Renta.");
                }

                // Only when ValidarIVA is set must IVA equal IVABienes plus IVAServicios. Example:
                // 12.00 against 7.00 plus 5.00 passes.
                if (retencionImpuesto.ValidarIVA)
                {
                    if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                    {
                        throw new NegocioException("[RETENCIÓN] La suma de IVA Bienes + IVA Servicios es diferente al total de IVA de la Retención.");
                    }
                }

                // This check runs whatever ValidarIVA says: the IVA withholding total must equal
                // the goods value plus the services value.
                if (retencionImpuesto.TotalRetencionIVA != (retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios))
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }

                // The reference lookup must return exactly one document; more than one is
                // rejected, and none goes to the "does not exist" error at the end of this block.
                if (compraReferencia.Count > 0)
                {
                    if (compraReferencia.Count > 1)
                    {
                        throw new NegocioException("[RETENCIÓN] Existe mas de un documento de compra con la numeración proporcionada.");
                    }

                    // The single match must be the debit note passed in and must agree with the
                    // voucher on document, supplier and issue date.
                    if (compraReferencia[0].NotaDebitoCompraId != notaDebitoCompra.NotaDebitoCompraId)
                    {
                        throw new NegocioException("[RETENCIÓN] El id de la compra seleccionada es diferente al documento de referencia de la retención.");
                    }

                    if (compraReferencia[0].DocumentoId != retencionImpuesto.DocumentoId)
                    {
                        throw new NegocioException("[RETENCIÓN] El documento de la compra seleccionada es diferente al documento de referencia de la retención.");
                    }

                    if (compraReferencia[0].TerceroId != retencionImpuesto.TerceroId)
                    {
                        throw new NegocioException("[RETENCIÓN] El tercero de la compra seleccionada es diferente al tercero de la retención.");
                    }

                    if (compraReferencia[0].FechaEmision != retencionImpuesto.FechaEmisionReferencia)
                    {
                        throw new NegocioException("[RETENCIÓN] La fecha de la compra seleccionada es diferente a la fecha del documento de referencia de la retención.");
                    }

                    // A reference in the annulled state cannot receive a voucher.
                    if (compraReferencia[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException("[RETENCIÓN] La compra seleccionada se encuentra ANULADA.");
                    }

                    // For a document subject to withholding, the income-tax rules below apply only
                    // when some income-tax line has a positive value (BaseRetGeneral above zero).
                    if (compraReferencia[0].SujetaRetencion.ToUpper().Equals("S"))
                    {
                        if (BaseRetGeneral > 0.00M)
                        {
                            // "TOTAL": with the "N" flag both the stored and the computed
                            // income-tax totals must be nonzero, and the document's Subtotal must
                            // equal BaseRetGeneral. Example: Subtotal 150 against a base of 100 is
                            // rejected, with both values in the message.
                            if (compraReferencia[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                            {
                                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                                {
                                    if (retencionImpuesto.TotalRetencionImpuestoRenta == 0.00M || totalImpuestoRenta == 0.00M)
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                                    }
                                }

                                if (compraReferencia[0].Subtotal != BaseRetGeneral)
                                {
                                    throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de IR de la compra (" + compraReferencia[0].Subtotal.ToString()
                                        + ") y de la retención (" + BaseRetGeneral.ToString() + ")."
                                       );
                                }

                                // Same comparison as the check above, with a shorter message.
                                if (BaseRetGeneral != compraReferencia[0].Subtotal)
                                {
                                    throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la compra y de la retención.");
                                }
                            }

                            // "PARCIAL" needs a nonzero income-tax value with the "N" flag, but
                            // does not compare the bases.
                            if (compraReferencia[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                            {
                                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                                {
                                    if (retencionImpuesto.TotalRetencionImpuestoRenta == 0.00M || totalImpuestoRenta == 0.00M)
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                                    }
                                }
                            }
                        }                        

                        // This type check sits outside the BaseRetGeneral test, so it applies even
                        // when no income-tax line has a positive value: both IVA withholding
                        // totals must then be nonzero.
                        if (compraReferencia[0].TipoSujetaRetencion.ToUpper().Equals("IVA"))
                        {
                            if (retencionImpuesto.TotalRetencionIVA == 0.00M || totalRetencionIVA == 0.00M)
                            {
                                throw new NegocioException("[RETENCIÓN] Ingrese un valor de retención de IVA.");
                            }
                        }

                        // The IVA concept checks apply only when the referenced document carries
                        // IVA. Concepts are looked up for the company's withholding agent type and
                        // the supplier's provider type, once for "Bienes" and once for
                        // "Servicios".
                        if (compraReferencia[0].IVA > 0.00M)
                        {
                            List<Entidades.TerceroProveedor> proveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(retencionImpuesto.TerceroId);
                            // A supplier with no provider record is rejected, and only its first
                            // provider row is used.
                            if (proveedor.Count <= 0)
                            {
                                throw new NegocioException("[RETENCIÓN] Tercero no está asignado como Proveedor.");
                            }

                            List<Entidades.ConceptoRetencionIVA> tipoAgenteRetencionProveedorBienes =
                                Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero
                               (Ixmezo.Entorno.Variables.Empresa.TipoAgenteRetencionId, proveedor[0].TipoProveedorId, "Bienes");

                            List<Entidades.ConceptoRetencionIVA> tipoAgenteRetencionProveedorServicios =
                                Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero
                               (Ixmezo.Entorno.Variables.Empresa.TipoAgenteRetencionId, proveedor[0].TipoProveedorId, "Servicios");

                            // With at least one concept of either kind, IVA must split exactly
                            // into goods plus services and may not be zero in both parts. With
                            // ValidarIVA set, it must also equal the document's IVA.
                            if (tipoAgenteRetencionProveedorBienes.Count > 0 || tipoAgenteRetencionProveedorServicios.Count > 0)
                            {
                                if (retencionImpuesto.ValidarIVA)
                                {
                                    if (retencionImpuesto.IVA != compraReferencia[0].IVA)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente del IVA de la compra: " + retencionImpuesto.IVA.ToString());
                                    }
                                }
                                if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente a la suma de IVA Bienes e IVA Servicios de la retención: "
                                        + retencionImpuesto.IVA.ToString() + " - " + retencionImpuesto.IVABienes.ToString() + " - " + retencionImpuesto.IVAServicios.ToString());
                                }
                                if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente a la suma de IVA Bienes e IVA Servicios de la retención: " +
                                        retencionImpuesto.IVA.ToString() + " - " + retencionImpuesto.IVABienes.ToString() + " - " + retencionImpuesto.IVAServicios.ToString());
                                }
                                if (retencionImpuesto.IVABienes == 0.00M && retencionImpuesto.IVAServicios == 0.00M)
                                {
                                    throw new NegocioException("[RETENCIÓN] No existe valor de Retención de IVA " + compraReferencia[0].IVA);
                                }
                            }

                            // Goods-only case: the percentage must equal the first goods
                            // concept's, and the value must equal IVABienes times that percentage
                            // over 100, rounded to 2 places away from zero. Example: 10.05 at 30
                            // gives 3.015, which rounds to 3.02.
                            if (retencionImpuesto.IVABienes > 0.00M && retencionImpuesto.IVAServicios == 0.00M)
                            {
                                if (tipoAgenteRetencionProveedorBienes.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVABienes != tipoAgenteRetencionProveedorBienes[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + tipoAgenteRetencionProveedorBienes[0].Porcentaje.ToString() + 
                                            ", porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes
                                            );
                                    }
                                    decimal valorRetencionIVABienes = Math.Round((retencionImpuesto.IVABienes * (tipoAgenteRetencionProveedorBienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienes)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienes.ToString()
                                            + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes
                                            );
                                    }
                                }
                            }

                            // Services-only case, with the same rule using the first services
                            // concept. Example: 20.00 at 70 gives 14.00.
                            if (retencionImpuesto.IVABienes == 0.00M && retencionImpuesto.IVAServicios > 0.00M)
                            {
                                if (tipoAgenteRetencionProveedorServicios.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVAServicios != tipoAgenteRetencionProveedorServicios[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + tipoAgenteRetencionProveedorServicios[0].Porcentaje.ToString() 
                                            + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios
                                            );
                                    }
                                    decimal valorRetencionIVAServicios = Math.Round((retencionImpuesto.IVAServicios * (tipoAgenteRetencionProveedorServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServicios)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServicios.ToString()
                                            + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios
                                            );
                                    }
                                }
                            }

                            // When both parts are positive, each kind with a concept is checked
                            // separately. With ValidarIVA set, IVA must also equal the document's
                            // IVA.
                            if (retencionImpuesto.IVABienes > 0.00M && retencionImpuesto.IVAServicios > 0.00M)
                            {
                                if (tipoAgenteRetencionProveedorBienes.Count > 0 || tipoAgenteRetencionProveedorServicios.Count > 0)
                                {
                                    if (retencionImpuesto.ValidarIVA)
                                    {
                                        if (retencionImpuesto.IVA != compraReferencia[0].IVA)
                                        {
                                            throw new NegocioException("[RETENCIÓN] La suma de IVA BIENES + IVA SERVICIOS: " + retencionImpuesto.IVA + 
                                                " es diferente al valor de IVA de la compra: " + compraReferencia[0].IVA.ToString()
                                                );
                                        }
                                    }
                                }

                                if (tipoAgenteRetencionProveedorBienes.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVABienes != tipoAgenteRetencionProveedorBienes[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + tipoAgenteRetencionProveedorBienes[0].Porcentaje.ToString() 
                                            + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes
                                            );
                                    }
                                    decimal valorRetencionIVABienes = Math.Round((retencionImpuesto.IVABienes * (tipoAgenteRetencionProveedorBienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienes)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienes.ToString() 
                                            + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes
                                            );
                                    }
                                }

                                if (tipoAgenteRetencionProveedorServicios.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVAServicios != tipoAgenteRetencionProveedorServicios[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + tipoAgenteRetencionProveedorServicios[0].Porcentaje.ToString() 
                                            + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios
                                            );
                                    }
                                    decimal valorRetencionIVAServicios = Math.Round((retencionImpuesto.IVAServicios * (tipoAgenteRetencionProveedorServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServicios)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServicios.ToString() 
                                            + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios
                                            );
                                    }
                                }
                            }

                            // These checks run whenever a concept exists, whatever the amounts, so
                            // the percentage must match even for a zero part. Example: IVABienes 0
                            // at 30 gives an expected value of 0.00, so ValorRetencionIVABienes
                            // must be 0.
                            if (tipoAgenteRetencionProveedorBienes.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVABienes != tipoAgenteRetencionProveedorBienes[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + tipoAgenteRetencionProveedorBienes[0].Porcentaje.ToString()
                                        + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes
                                        );
                                }
                                decimal valorRetencionIVABienes = Math.Round((retencionImpuesto.IVABienes * (tipoAgenteRetencionProveedorBienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienes)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienes.ToString() 
                                        + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes
                                        );
                                }
                            }

                            // Same unconditional check for services; only the first concept of
                            // each kind is ever compared.
                            if (tipoAgenteRetencionProveedorServicios.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVAServicios != tipoAgenteRetencionProveedorServicios[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + tipoAgenteRetencionProveedorServicios[0].Porcentaje.ToString() 
                                        + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios
                                        );
                                }
                                decimal valorRetencionIVAServicios = Math.Round((retencionImpuesto.IVAServicios * (tipoAgenteRetencionProveedorServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServicios)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServicios.ToString() 
                                        + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios
                                        );
                                }
                            }

                            // Final IVA consistency check inside the branch where the document
                            // carries IVA.
                            if (retencionImpuesto.TotalRetencionIVA != retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios)
                            {
                                throw new NegocioException("[RETENCIÓN] Valor de Valor de Retención de IVA en la Retención es diferente a la suma de Valores de Retención IVA Bienes e IVA Servicios: "
                                    + retencionImpuesto.TotalRetencionIVA.ToString() + " - " + retencionImpuesto.ValorRetencionIVABienes.ToString() + " - " + retencionImpuesto.ValorRetencionIVAServicios.ToString()
                                   );
                            }
                        }                        
                    }

                    // For a document not subject to withholding, "PARCIAL" is rejected. "TOTAL"
                    // requires the "S" flag and a zero-value base (BaseRetComprasRet) equal to the
                    // Subtotal.
                    if (compraReferencia[0].SujetaRetencion.ToUpper().Equals("N"))
                    {
                        if (compraReferencia[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                        {
                            throw new NegocioException("[COMPRA] Tipo Sujeta Retención debe ser igual a TOTAL.");
                        }
                        if (compraReferencia[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        {
                            if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                            {
                                throw new NegocioException("[RETENCIÓN] Retención Renta Monto Cero debe ser igual a SI.");
                            }
                            if (BaseRetComprasRet != compraReferencia[0].Subtotal)
                            {
                                throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la compra y de la retención. " + compraReferencia[0].Subtotal.ToString() + " " + BaseRetComprasRet.ToString());
                            }
                        }
                        // The IVA withholding must be zero, both as stored and as computed from
                        // the IVA lines.
                        if (retencionImpuesto.TotalRetencionIVA > 0.00M || totalRetencionIVA > 0.00M)
                        {
                            throw new NegocioException("[RETENCIÓN] Valor de retención de IVA debe ser igual a 0.");
                        }
                    }
                }
                else
                {
                    throw new NegocioException("[RETENCIÓN] La compra a la que hace referencia no existe.");
                }

                // A new voucher always starts in the entered state, whatever state it arrived
                // with.
                retencionImpuesto.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;

                // Automatic numbering takes number, authorization and series from the emission
                // point's numbering. Manual numbering keeps the typed number and authorization and
                // takes only the series.
                if (!retencionImpuesto.NumeracionManual)
                {
                    Entidades.NumeracionDocumento numeracionDocumento = Negocio.Sistema.Documentos.Get().ObtenerNumeracion
                        ((int)Constantes.DOCUMENTOS.RETENCIONES_COMPRA, retencionImpuesto.PuntoEmisionId);
                    retencionImpuesto.Numero = numeracionDocumento.Numero;
                    retencionImpuesto.Autorizacion = numeracionDocumento.Autorizacion;

                    //Solo la serie no se puede cambiar, se envia el idPuntemisión para obtenerla.
                    retencionImpuesto.Serie = numeracionDocumento.Serie;
                }
                else
                {
                    // Only the first numbering row is used; an empty result throws an index
                    // exception, which is wrapped like any other failure.
                    Entidades.NumeracionDocumento numeracionDocumento = Datos.Async.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar
                        ((int)Constantes.DOCUMENTOS.RETENCIONES_COMPRA, retencionImpuesto.PuntoEmisionId)[0];

                    //Solo la serie no se puede cambiar, se envia el idPuntoEmisión para obtenerla.
                    retencionImpuesto.Serie = numeracionDocumento.Serie;
                }

                // The final number must be free in the current establishment; any existing voucher
                // with this series and number blocks the save, whatever its state.
                List<Entidades.RetencionImpuesto> retencionesMismoNumero = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero
                    (Variables.Establecimiento.EstablecimientoId, retencionImpuesto.Serie, retencionImpuesto.Numero);

                if (retencionesMismoNumero.Count != 0)
                {
                    throw new NegocioException("[RETENCIÓN] El número del documento que intenta guardar ya existe. " +
                        (retencionImpuesto.Serie + "-" + retencionImpuesto.Numero) + Environment.NewLine +
                        "modifique el número en la ventana numeracion de documentos");
                }

                // The access key is built from the fixed code "07", the final series and number,
                // and the issue date. It must therefore follow the numbering step above.
                retencionImpuesto.ClaveAcceso = Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso("07",
                    retencionImpuesto.Serie, retencionImpuesto.Numero, retencionImpuesto.FechaEmision);

                // These series and number checks run after the key is built, but still before the
                // header insert, so a failure writes no voucher.
                if (string.IsNullOrEmpty(retencionImpuesto.Serie))
                {
                    throw new NegocioException("[RETENCIÓN] La serie de la retención es nula.");
                }

                if (string.IsNullOrEmpty(retencionImpuesto.Numero.ToString()))
                {
                    throw new NegocioException("[RETENCIÓN] El número de la retención es nulo.");
                }

                if (retencionImpuesto.Numero <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] El número de la retención es nulo.");
                }

                Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(retencionImpuesto.Autorizacion,
                    "[RETENCIÓN] Error en el número de autorización del número del sistema de la retención.");

                Negocio.Sistema.Validaciones.Serie.Get().Validar(retencionImpuesto.Serie,
                    "[RETENCIÓN] Error en el número de serie del número del sistema de la retención.");

                // The same format validators used on the reference fields are applied here to the
                // voucher's own numbering.
                Negocio.Sistema.Validaciones.Numero.Get().Validar(retencionImpuesto.Numero,
                    "[RETENCIÓN] Error en el número del sistema de la retención.");

                // The header insert returns the new id, which is stored on the voucher so that the
                // lines below and the audit entry can point at it.
                retencionImpuesto.RetencionImpuestoId = Datos.Async.Compras.RetencionesImpuesto.Get().Agregar(retencionImpuesto);

                // The "S" flag is written by a separate update after the insert.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    Datos.Async.Compras.RetencionesImpuesto.Get().ModificarMontoCero(retencionImpuesto.RetencionImpuestoId, retencionImpuesto.RetencionRentaMontoCero);
                }

                // Income-tax lines from DetalleRetencionRenta are copied into new entities
                // carrying the new voucher id, then inserted one by one.
                foreach (Clases.DetalleRetencionImpuestoRenta detalleRenta in retencionImpuesto.DetalleRetencionRenta)
                {
                    Entidades.DetalleRetencionImpuestoRenta detalleRentaSave = new Entidades.DetalleRetencionImpuestoRenta();

                    detalleRentaSave.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalleRentaSave.ConceptoRetencionImpuestoRentaId = detalleRenta.ConceptoRetencionImpuestoRentaId;
                    detalleRentaSave.Monto = detalleRenta.Monto;
                    detalleRentaSave.Porcentaje = detalleRenta.Porcentaje;
                    detalleRentaSave.Valor = detalleRenta.Valor;

                    Datos.Compras.DetalleRetencionImpuestoRenta.Get().Agregar(detalleRentaSave);

                    // For a line with the concept code "346", the establishment's parameters are
                    // updated with that concept id. With several such lines, the last one inserted
                    // is written last.
                    if (detalleRenta.CodigoConceptoRetencionImpuestoRenta.Equals("346"))
                    {
                        Datos.Sistema.Parametros.Get().Modificar(Variables.Establecimiento.EstablecimientoId, detalleRentaSave.ConceptoRetencionImpuestoRentaId);
                    }
                }


                // ObtenerDetalleRetencionIVA is called again and a fresh copy of each IVA line is
                // inserted with the new voucher id.
                List<Entidades.DetalleRetencionIVA> listaDetalleRetencionIVAGuardar = retencionImpuesto.ObtenerDetalleRetencionIVA();
                foreach (Entidades.DetalleRetencionIVA detalle in listaDetalleRetencionIVAGuardar)
                {
                    Entidades.DetalleRetencionIVA detalleRetencionIVA = new Entidades.DetalleRetencionIVA();
                    detalleRetencionIVA.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalleRetencionIVA.PorcentajeRetencionIVAId = detalle.PorcentajeRetencionIVAId;
                    detalleRetencionIVA.Monto = detalle.Monto;
                    detalleRetencionIVA.Porcentaje = detalle.Porcentaje;
                    detalleRetencionIVA.Valor = detalle.Valor;

                    Datos.Compras.DetalleRetencionIVA.Get().Agregar(detalleRetencionIVA);
                }

                // The entered state is audited under RETENCIONES_COMPRA once all rows are
                // inserted.
                Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado
                    ((int)Constantes.DOCUMENTOS.RETENCIONES_COMPRA, retencionImpuesto.RetencionImpuestoId);

                // Termina la transacción.
                BaseDatos.Get().ConfirmarTransaccion(continuar);

                // ConfirmarTransaccion receives the flag IniciarTransaccion returned; it is
                // reached only when every check and insert above has succeeded.
                return retencionImpuesto.RetencionImpuestoId;

            }
            catch (Exception ex)
            {
                // Every failure, including the rule violations above, is rethrown with the
                // "Retención [serie-número]" prefix.
                throw new NegocioException(Mensaje + " " + ex.Message);
            }
        }

        /// <summary>
        /// An income tax line of a voucher withheld under another concept: its percentage and value
        /// follow the concept, and the voucher's totals its lines.
        /// </summary>
        public void ModificarConceptoRetencionImpuestoRenta(int detalleRetencionImpuestoRentaId, int conceptoRetencionImpuestoRentaId)
        {
            // The line and the concept are both read before anything is written; an id that
            // returns no rows throws an index exception, which is wrapped below.
            try
            {
                Ixmezo.Clases.DetalleRetencionImpuestoRenta detalle = Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().ConsultarId(detalleRetencionImpuestoRentaId)[0];
                Ixmezo.Entidades.ConceptoRetencionImpuestoRenta concepto = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId)[0];
                // The concept id is written first, then the percentage and value taken from the
                // new concept.
                Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().Modificar(detalleRetencionImpuestoRentaId, conceptoRetencionImpuestoRentaId);
                // The value uses Math.Round with the default to-even rounding, unlike the
                // away-from-zero rounding used for IVA. Example: Monto 0.50 at 1 percent gives
                // 0.005, which rounds to 0.00.
                Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().ModificarPorcentaje(detalleRetencionImpuestoRentaId, concepto.Porcentaje, Math.Round(detalle.Monto * concepto.Porcentaje / 100, 2));
                // The voucher header is re-read so that its totals can be rebuilt from the stored
                // lines.
                Ixmezo.Entidades.RetencionImpuesto retencion = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(detalle.RetencionImpuestoId)[0];
                retencion.TotalRetencionImpuestoRenta = 0;
                // The lines are read after the line's update, so the sum includes the new value.
                // Example: lines of 2.01 and 1.00 give an income-tax total of 3.01.
                foreach (Ixmezo.Clases.DetalleRetencionImpuestoRenta linea in Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().Consultar(detalle.RetencionImpuestoId))
                    retencion.TotalRetencionImpuestoRenta += linea.Valor;
                // The total is the IVA withholding plus the income-tax total. Example: 3.60 plus
                // 3.01 gives 6.61.
                retencion.Total = retencion.TotalRetencionIVA + retencion.TotalRetencionImpuestoRenta;
                // The steps here run without the transaction used by Agregar, so a failure at this
                // write leaves the line already updated.
                Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Modificar(retencion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        public void ModificarTercero(string serie, int numero, string identificacion)
        {
            try
            {
                // Passes series, number and identification straight to the data layer; only the
                // exception is wrapped.
                Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarTercero(serie, numero, identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void UnificarConceptosRetencion(string codigoConcepto, int ejercicio, string codigoConceptoNuevo)
        {
            try
            {
                // Passes the old concept code, the fiscal year and the new code straight to the
                // data layer; only the exception is wrapped.
                Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().UnificarConceptosRetencion(codigoConcepto, ejercicio, codigoConceptoNuevo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
