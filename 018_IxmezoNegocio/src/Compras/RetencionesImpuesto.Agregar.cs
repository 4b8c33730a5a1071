/*
 * Validates a tax withholding receipt against the purchase it references and, if every check
 * passes, saves it with its income-tax and IVA detail lines inside one database transaction. The
 * caller passes the selected purchase id and the receipt. The method starts a transaction, finds
 * the matching purchase by reference number, and then runs checks in this order: header fields,
 * duplicate references, recomputed totals, and purchase-specific bases and IVA percentages. Next
 * it assigns the system number and access key, inserts the header and then each detail line,
 * writes an audit entry and commits. Any failure surfaces as a NegocioException prefixed with the
 * receipt label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Sistema;
using BaseDatos = Ixmezo.Datos.BaseDatos;

namespace Ixmezo.Negocio.Compras
{
    public partial class RetencionesImpuesto
    {
        /// <summary>
        /// Returns the new RetencionImpuestoId. It also writes EstadoDocumentoId, Serie, Numero,
        /// Autorizacion (when numbering is automatic), ClaveAcceso, RetencionImpuestoId and
        /// possibly AutorizacionReferencia back onto the passed retencionImpuesto. It can set
        /// Variables.IgnorarRegimenRIMPE and change establishment parameters along the way.
        /// </summary>
        public Int32 Agregar(Int32 compraId, Retencion retencionImpuesto)
        {
            // The label is built from Serie and Numero as the caller sent them, before numbering
            // is assigned. Under automatic numbering, error messages therefore show the
            // pre-numbering values, not the number later assigned.
            var documentoCompra = "Retención [" + retencionImpuesto.Serie + "-" + retencionImpuesto.Numero + "]";
            try
            {
                // The transaction is opened first, with this transaction type and the Nuevo
                // permission. All later reads and writes run after it. The returned handle is
                // committed only at the very end, after every insert has succeeded.
                var retornoRetencionImpuestoId = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RetencionCompra, Constantes.PERMISOS.Nuevo);
                // The emission point is needed early: the liquidación lookup below queries it, and
                // numbering later uses it. Any id of zero or below is rejected before any purchase
                // lookup.
                if (String.IsNullOrEmpty(retencionImpuesto.PuntoEmisionId.ToString()) || retencionImpuesto.PuntoEmisionId <= 0)
                    throw new NegocioException("[RETENCIÓN] Seleccione un punto de emisión para la retención.");

                // listaCompra ends up holding at most one purchase. It is the one returned by the
                // reference-number lookup whose CompraId equals the compraId argument. Every
                // purchase-level check below reads listaCompra[0].
                List<Entidades.Compra> listaCompra = new List<Entidades.Compra>();
                var compraIdSeleccionado = compraId;
                var listaDocumentosPorNumeroReferencia = new List<Entidades.Compra>();

                // For purchase invoices and sales notes, the lookup is narrowed to the receipt's
                // tercero. Every other document type is searched by document, serie and number
                // alone, so purchases from any tercero can be returned.
                if (retencionImpuesto.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA || retencionImpuesto.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    listaDocumentosPorNumeroReferencia = Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia(retencionImpuesto.TerceroId, retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, retencionImpuesto.NumeroReferencia);
                else
                    listaDocumentosPorNumeroReferencia = Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia(retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia,
                        retencionImpuesto.NumeroReferencia);

                // When no purchase shares the reference number, listaCompra stays empty.
                // Validation still continues through the header checks, and the method fails at
                // the final else with "La compra a la que hace referencia no existe".
                if (listaDocumentosPorNumeroReferencia.Count > 0)
                {
                    foreach (var compra in listaDocumentosPorNumeroReferencia)
                    {
                        if (compra.CompraId == compraIdSeleccionado)
                        {
                            // Clearing before each add means that if the lookup returned the same
                            // CompraId twice, only the last occurrence is kept.
                            listaCompra.Clear();
                            listaCompra.Add(compra);
                        }
                    }                    
                }

                // For a purchase liquidación, AutorizacionReferencia can be overwritten from the
                // purchase itself. This happens only when the emission point has
                // ComprobantesElectronicos "S" and LiquidacionElectronica "S", and the matched
                // purchase has Electronica "S". The purchase's ClaveAcceso then becomes the
                // reference authorization.
                if (retencionImpuesto.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)//LIQUIDACION DE COMPRA
                {
                    var listaDocumentoPuntoEmision = Datos.Async.Sistema.PuntosEmision.Get().Consultar(retencionImpuesto.PuntoEmisionId);
                    if (listaDocumentoPuntoEmision.Count > 0)
                    {
                        // The IsNullOrEmpty guard on LiquidacionElectronica comes before any
                        // ToUpper call on it. Only the first emission-point row returned is
                        // consulted.
                        if (!String.IsNullOrEmpty(listaDocumentoPuntoEmision[0].LiquidacionElectronica))
                        {
                            if (listaDocumentoPuntoEmision[0].ComprobantesElectronicos.ToUpper().Equals("S"))
                            {
                                if (listaDocumentoPuntoEmision[0].LiquidacionElectronica.ToUpper().Equals("S"))
                                {
                                    // This runs before the AutorizacionReferencia checks below. A
                                    // substituted ClaveAcceso must therefore pass both the
                                    // non-empty test and Autorizacion.Validar, exactly like a
                                    // typed authorization.
                                    if (listaCompra.Count > 0 && listaCompra[0].Electronica.ToUpper().Equals("S"))
                                        retencionImpuesto.AutorizacionReferencia = listaCompra[0].ClaveAcceso;
                                }
                            }
                        }
                    }
                }

                if (String.IsNullOrEmpty(retencionImpuesto.DocumentoId.ToString()) || retencionImpuesto.DocumentoId <= 0)
                    throw new NegocioException("[RETENCIÓN] Seleccione un documento para la retención.");

                if (String.IsNullOrEmpty(retencionImpuesto.TerceroId.ToString()) || retencionImpuesto.TerceroId <= 0)
                    throw new NegocioException("[RETENCIÓN] Seleccione un tercero para la retención.");

                // Each of the three dates gets a presence check and then Fecha.Validar with its
                // own message. A failure names the specific date that was wrong.
                if (String.IsNullOrEmpty(retencionImpuesto.FechaEmision.ToShortDateString()))
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de la retención.");
                
                Fecha.Get().Validar(retencionImpuesto.FechaEmision, "[RETENCIÓN] Ingrese una fecha de retención válida.");

                if (String.IsNullOrEmpty(retencionImpuesto.FechaEmisionReferencia.ToShortDateString()))
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de emisión del documento de referencia.");

                Fecha.Get().Validar(retencionImpuesto.FechaEmisionReferencia, "[RETENCIÓN] Ingrese una fecha de comprobante de compra válida.");

                if (String.IsNullOrEmpty(retencionImpuesto.FechaCaducidadReferencia.ToShortDateString()))
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de vencimiento de la retención.");

                Fecha.Get().Validar(retencionImpuesto.FechaCaducidadReferencia, "[RETENCIÓN] Ingrese una fecha de caducidad de comprobante de compra válida.");

                // The total must be positive only when RetencionRentaMontoCero is "N", compared
                // case-insensitively. With "S", a zero total is accepted, because a zero-rate
                // income concept is then expected instead.
                if (retencionImpuesto.Total <= 0 && retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                    throw new NegocioException("[RETENCIÓN] Ingrese un monto de retención.");

                // The purchase date may equal the receipt date but may not be later. For example,
                // a purchase dated the 10th with a receipt dated the 9th is rejected, while the
                // 10th against the 10th passes.
                if (retencionImpuesto.FechaEmisionReferencia > retencionImpuesto.FechaEmision)
                    throw new NegocioException("[RETENCIÓN] La fecha del documento de compra no debe ser mayor a la fecha del comprobante de retención.");

                if (String.IsNullOrEmpty(retencionImpuesto.AutorizacionReferencia))
                    throw new NegocioException("[RETENCIÓN] Ingrese el número de autorización de la referencia.");

                if (String.IsNullOrEmpty(retencionImpuesto.SerieReferencia))
                    throw new NegocioException("[RETENCIÓN] Ingrese la serie del número de la referencia.");

                if (String.IsNullOrEmpty(retencionImpuesto.NumeroReferencia))
                    throw new NegocioException("[RETENCIÓN] Ingrese el número de la referencia.");

                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (String.IsNullOrEmpty(retencionImpuesto.Total.ToString()) || retencionImpuesto.Total <= 0)
                        throw new NegocioException("[RETENCIÓN] La retención no tiene total.");
                }

                // The reference authorization, serie and number are format-checked here, before
                // the duplicate lookups below. NumeroReferencia must pass Numero.Validar before
                // Convert.ToInt32 is applied to it in those lookups.
                Autorizacion.Get().Validar(retencionImpuesto.AutorizacionReferencia, "[RETENCIÓN] Error en el número de autorización del número de referencia de la retención.");
                Serie.Get().Validar(retencionImpuesto.SerieReferencia, "[RETENCIÓN] Error en el número de serie del número de referencia de la retención.");
                Sistema.Validaciones.Numero.Get().Validar(retencionImpuesto.NumeroReferencia, "[RETENCIÓN] Error en el número de referencia de la retención.");

                // Duplicate detection depends on the document type. Invoices and sales notes are
                // checked per tercero with extra conditions. Every other type is checked globally
                // on document, serie and number.
                if (retencionImpuesto.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA || retencionImpuesto.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    var numeroReferenciaRetencionRegistrada =
                                        Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorTerceroPorNumeroReferencia(retencionImpuesto.TerceroId,
                                        retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, Convert.ToInt32(retencionImpuesto.NumeroReferencia));

                    if (numeroReferenciaRetencionRegistrada.Count > 0)
                    {
                        // For this document pair, an existing receipt blocks the new one only if
                        // it meets three conditions: the purchase's TipoComprobanteId is not 42,
                        // the receipt was issued from the same emission point, and it is not
                        // voided. Every match returned is checked.
                        if (listaCompra.Count > 0 && listaCompra[0].TipoComprobanteId != 42)
                        {
                            foreach (var retencionRegistrada in numeroReferenciaRetencionRegistrada)
                            {
                                if (retencionRegistrada.PuntoEmisionId == retencionImpuesto.PuntoEmisionId && retencionRegistrada.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                                    throw new NegocioException("[RETENCIÓN] Este proveedor ya tiene una retención con la serie y número de referencia ingresados.");
                            }
                        }                        
                    }
                }
                else
                {
                    // For other document types, any receipt already registered for the same
                    // document, serie and reference number blocks this one unless that receipt is
                    // voided. Tercero and emission point are not considered.
                    var numeroReferenciaRetencionRegistrada = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumeroReferencia(retencionImpuesto.DocumentoId,
                                        retencionImpuesto.SerieReferencia, Convert.ToInt32(retencionImpuesto.NumeroReferencia));
                    // Find returns the first non-voided match. Its serie and number go into the
                    // error, so the user can locate the conflicting receipt.
                    var retencionVigente = numeroReferenciaRetencionRegistrada.Find(r => r.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                    if (retencionVigente != null)
                    {
                        var mensajeError = "[RETENCIÓN] El número de referencia ingresado ya esta registrado en la retención de impuesto No. " + retencionVigente.Serie + "-" + retencionVigente.Numero.ToString();
                        throw new NegocioException(mensajeError);
                    }
                }

                // These accumulators are all recomputed from the detail collections. They are then
                // compared with the totals the caller put on the header, so the header totals are
                // never trusted on their own.
                var baseImponibleIR = 0m;
                var cantidadConceptoRetencion = 0;
                var cantidadConceptoRetencionCeroValor = 0;
                var totalRetencionIva = 0.00m;
                var basesImponiblesPorcentajeRetencionIR = 0.00m;
                var basesImponiblesPorcentajeRetencionIRcero = 0.00m;
                var existeConcepto343Rimpe = false;

                // DetalleRetencionImpuestoRenta is split by rate: the base (Monto) of lines with a
                // positive Valor goes into one sum and the base of zero-valued lines into the
                // other. For example, lines (Monto 100, Valor 2) and (Monto 50, Valor 0) give 100
                // and 50. A negative Valor is added to neither.
                foreach (var conceptoPorcentajeIR in retencionImpuesto.DetalleRetencionImpuestoRenta)
                {
                    if (conceptoPorcentajeIR.Valor > 0)
                    {
                        basesImponiblesPorcentajeRetencionIR = basesImponiblesPorcentajeRetencionIR + conceptoPorcentajeIR.Monto;
                    }

                    if (conceptoPorcentajeIR.Valor == 0)
                    {
                        basesImponiblesPorcentajeRetencionIRcero = basesImponiblesPorcentajeRetencionIRcero + conceptoPorcentajeIR.Monto;
                    }
                }

                // This loop reads a different collection, DetalleRetencionRenta. Despite its name,
                // baseImponibleIR accumulates the retained Valor, not the Monto. The loop also
                // counts all lines and zero-valued lines, and records whether any line has concept
                // code "343".
                foreach (var conceptoRetencionIR in retencionImpuesto.DetalleRetencionRenta)
                {
                    baseImponibleIR += conceptoRetencionIR.Valor;
                    cantidadConceptoRetencion = cantidadConceptoRetencion + 1;
                    if (conceptoRetencionIR.Valor == 0)
                    {
                        cantidadConceptoRetencionCeroValor = cantidadConceptoRetencionCeroValor + 1;
                    }                    
                    // A null CodigoConceptoRetencionImpuestoRenta would make this Equals call
                    // throw. The catch then rewraps the error with the receipt label.
                    if (conceptoRetencionIR.CodigoConceptoRetencionImpuestoRenta.Equals("343"))
                    {
                        existeConcepto343Rimpe = true;
                    }
                }

                //CALCULO TOTAL IVA
                var detalleRetencionTotalIVA = retencionImpuesto.ObtenerDetalleRetencionIVA();
                // The IVA retention total is the sum of Valor over the lines that
                // ObtenerDetalleRetencionIVA returns. Valor.Value throws for a line without a
                // value, and that error also reaches the catch.
                foreach (var detalleRetencion in detalleRetencionTotalIVA)
                {
                    totalRetencionIva = totalRetencionIva + detalleRetencion.Valor.Value;
                }
                //FIN CALCULO TOTAL IVA

                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    // With RetencionRentaMontoCero "N", any zero-valued income concept is
                    // rejected. The two branches differ only in using the singular or the plural
                    // message.
                    if (cantidadConceptoRetencionCeroValor == 1)
                    {
                        throw new NegocioException("[RETENCIÓN] No deben existir concepto de retención de impuesto a la renta con % 0.");
                    }

                    if (cantidadConceptoRetencionCeroValor > 1)
                    {
                        throw new NegocioException("[RETENCIÓN] No deben existir conceptos de retención de impuesto a la renta con % 0.");
                    }
                }
                
                // With "S", the receipt must carry something: at least one income concept, a
                // nonzero income value, or a nonzero IVA value. It also needs at least one
                // zero-valued income concept. An empty income list therefore always fails here.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    if (totalRetencionIva == 0 && baseImponibleIR == 0 && cantidadConceptoRetencion == 0)
                    {
                        throw new NegocioException("[RETENCIÓN] Debe ingresar un concepto de retención de impuesto a la renta.");
                    }

                    if (cantidadConceptoRetencionCeroValor <= 0)
                    {
                        throw new NegocioException("[RETENCIÓN] No existe(n) concepto(s) de retención de impuesto a la renta con % 0.");
                    }
                }

                // The header totals must equal the recomputed sums exactly, with decimal equality
                // and no tolerance. For example, IVA detail values of 3.00 and 4.50 require
                // TotalRetencionIVA to be 7.50; 7.49 is rejected.
                if (retencionImpuesto.TotalRetencionIVA != totalRetencionIva)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }

                if (retencionImpuesto.TotalRetencionImpuestoRenta != baseImponibleIR)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención de Impuesto a la Renta.");
                }

                // The split of IVA into goods and services is checked only when the caller sets
                // ValidarIVA.
                if (retencionImpuesto.ValidarIVA)
                {
                    if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                    {
                        throw new NegocioException("[RETENCIÓN] La suma de IVA Bienes + IVA Servicios es diferente al total de IVA de la Retención.");
                    }
                }

                // This ties the header IVA total to the goods and services retained values.
                // Together with the check above, the detail sum, the header total and the
                // goods/services split must all agree.
                if (retencionImpuesto.TotalRetencionIVA != (retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios))
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }

                // Every check from here on needs the matched purchase. Numbering and insertion are
                // reached only after a purchase was found and passed these checks.
                if (listaCompra.Count > 0)
                {
                    if (listaCompra.Count > 1)
                        if (listaCompra[0].TipoComprobanteId != 42)
                            throw new NegocioException("[RETENCIÓN] Existe mas de un documento de compra con la numeración proporcionada.");

                    // Purchases with TipoComprobanteId 42 skip the id, document and tercero
                    // matching. The date, voided-state and withholding-base checks below still
                    // apply to them.
                    if (listaCompra[0].TipoComprobanteId != 42)
                    {
                        if (listaCompra[0].CompraId != compraId)
                            throw new NegocioException("[RETENCIÓN] El id de la compra seleccionada es diferente al documento de referencia de la retención.");
                        if (listaCompra[0].DocumentoId != retencionImpuesto.DocumentoId)
                            throw new NegocioException("[RETENCIÓN] El documento de la compra seleccionada es diferente al documento de referencia de la retención.");
                        if (listaCompra[0].TerceroId != retencionImpuesto.TerceroId)
                            throw new NegocioException("[RETENCIÓN] El tercero de la compra seleccionada es diferente al tercero de la retención.");
                    }

                    // This is a plain DateTime comparison, so the purchase date must equal
                    // FechaEmisionReferencia exactly, including any time part.
                    if (listaCompra[0].FechaEmision != retencionImpuesto.FechaEmisionReferencia)
                        throw new NegocioException("[RETENCIÓN] La fecha de la compra seleccionada es diferente a la fecha del documento de referencia de la retención.");

                    // A voided purchase cannot receive a new withholding receipt, even though its
                    // numbers and dates match.
                    if (listaCompra[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                        throw new NegocioException("[RETENCIÓN] La compra seleccionada se encuentra ANULADA.");

                    // With SujetaRetencion "S", the income-base rules apply only when some
                    // positive-rate base exists. The IVA rules further down apply independently of
                    // that.
                    if (listaCompra[0].SujetaRetencion.ToUpper().Equals("S"))
                    {
                        if (basesImponiblesPorcentajeRetencionIR > 0)
                        {
                            // Under TOTAL, the positive-rate income bases must cover the whole
                            // purchase net of ICE. For example, Subtotal 1000 and ICE 50 require
                            // the bases to sum to exactly 950.
                            if (listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                            {

                                // Unless RetencionRentaMontoCero is "S", the header total and the
                                // recomputed sum must both be nonzero.
                                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                                {
                                    if (retencionImpuesto.TotalRetencionImpuestoRenta == 0 || baseImponibleIR == 0)
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                                    }
                                }

                                // Under TOTAL, the retained base must equal Subtotal minus ICE.
                                if ((listaCompra[0].Subtotal - listaCompra[0].ICE) != basesImponiblesPorcentajeRetencionIR)
                                    throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de IR de la compra (" + listaCompra[0].Subtotal.ToString() + ") y de la retención (" +
                                    basesImponiblesPorcentajeRetencionIR.ToString() + ").");

                                if (basesImponiblesPorcentajeRetencionIR != (listaCompra[0].Subtotal - listaCompra[0].ICE))
                                    throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la compra y de la retención.");
                            }

                            // Under PARCIAL, part of the purchase is not retainable. That amount
                            // is read from the first ConceptoRetencionImpuestoRentaPorCompra row
                            // stored for the purchase.
                            if (listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                            {
                                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                                {
                                    if (retencionImpuesto.TotalRetencionImpuestoRenta == 0 || baseImponibleIR == 0)
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                                    }
                                }

                                //TOTAL BASE IMPONIBLE IMPUESTO RENTA
                                //UNICO CONCEPTO DE IMPUESTO A LA RENTA PARA COMPRAS PARCIALMENTE RETENIBLES
                                var totalConceptosRetencionIRPorCompra = Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(listaCompra[0].CompraId);
                                // The retained bases plus the non-retainable amount must equal
                                // Subtotal minus ICE. For example, Subtotal 1000, ICE 0 and a
                                // stored 300 require retained bases of 700. A purchase with no
                                // stored row is rejected.
                                if (totalConceptosRetencionIRPorCompra.Count > 0)
                                {
                                    var montoNoRetenible = 0.00m;
                                    montoNoRetenible = totalConceptosRetencionIRPorCompra[0].Monto;

                                    if (basesImponiblesPorcentajeRetencionIR + montoNoRetenible != (listaCompra[0].Subtotal - listaCompra[0].ICE))
                                        throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la retención + la base no retenible comparada con la base imponible de la compra.");
                                }
                                else
                                {
                                    throw new NegocioException("[RETENCIÓN] No existen concepto de retención de impuesto a la renta relacionado a la compra no sujeta a retención.");
                                }
                                //TOTAL BASE IMPONIBLE IMPUESTO RENTA

                                //BASE IMNPONIBLE RETENIDA DE IMPUESTO A LA RENTA + GASTO NO RETENIBLE COMPARADO CON COMPRA
                                var conceptoRetencionIRPorCompra = Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(listaCompra[0].CompraId);
                                // The per-purchase concept is read again here and the same
                                // equation is checked. A missing row raises the same error as
                                // above.
                                if (conceptoRetencionIRPorCompra.Count > 0)
                                {
                                    if ((basesImponiblesPorcentajeRetencionIR + conceptoRetencionIRPorCompra[0].Monto) != (listaCompra[0].Subtotal - listaCompra[0].ICE))
                                        throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la retención + la base no retenible comparada con la base imponible de la compra.");
                                }
                                else
                                {
                                    throw new NegocioException("[RETENCIÓN] No existen concepto de retención de impuesto a la renta relacionado a la compra no sujeta a retención.");
                                }
                                //FIN BASE IMNPONIBLE RETENIDA DE IMPUESTO A LA RENTA + GASTO NO RETENIBLE COMPARADO CON COMPRA
                            }                            
                        }

                        // A purchase of type IVA must carry a nonzero IVA retention, both on the
                        // header and in the recomputed detail sum. This applies even when no
                        // positive-rate income base exists.
                        if (listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("IVA"))
                        {
                            if (retencionImpuesto.TotalRetencionIVA == 0 || totalRetencionIva == 0)
                            {
                                throw new NegocioException("[RETENCIÓN] Ingrese un valor de retención de IVA.");
                            }
                        }

                        // The IVA percentage checks apply only to purchases that have IVA. The
                        // expected percentages come from the company's TipoAgenteRetencionId
                        // combined with the provider's TipoProveedorId, looked up separately for
                        // "Bienes" and "Servicios".
                        if (listaCompra[0].IVA > 0)
                        {
                            //CALCUCLO PORCENTAJE IVA BIENES, SERVICIOS
                            var proveedorPorTercero = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(retencionImpuesto.TerceroId);

                            // The tercero must also be registered as a provider, because its
                            // TipoProveedorId selects the concepts. Only the first provider row is
                            // used.
                            if (proveedorPorTercero.Count <= 0)
                            {
                                throw new NegocioException("[RETENCIÓN] Tercero no está asignado como Proveedor.");
                            }

                            var conceptoRetencionIVABienes =
                                Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get()
                                .ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, proveedorPorTercero[0].TipoProveedorId, "Bienes");
                            var conceptoRetencionIVAServicios =
                                Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get()
                                .ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, proveedorPorTercero[0].TipoProveedorId, "Servicios");

                            // When at least one concept is configured, the IVA on the receipt must
                            // be consistent. If ValidarIVA is set, it must match the purchase IVA.
                            // It must also equal goods plus services, and goods and services may
                            // not both be zero.
                            if (conceptoRetencionIVABienes.Count > 0 || conceptoRetencionIVAServicios.Count > 0)
                            {
                                if (retencionImpuesto.ValidarIVA)
                                {
                                    if (retencionImpuesto.IVA != listaCompra[0].IVA)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente del IVA de la compra: " + retencionImpuesto.IVA);
                                    }
                                }

                                if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente a la suma de IVA Bienes e IVA Servicios de la retención: " + retencionImpuesto.IVA + " - " + retencionImpuesto.IVABienes + " - " + retencionImpuesto.IVAServicios);
                                }

                                if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente a la suma de IVA Bienes e IVA Servicios de la retención: " + retencionImpuesto.IVA + " - " + retencionImpuesto.IVABienes + " - " + retencionImpuesto.IVAServicios);
                                }

                                if (retencionImpuesto.IVABienes == 0 && retencionImpuesto.IVAServicios == 0)
                                {
                                    throw new NegocioException("[RETENCIÓN] No existe valor de Retención de IVA " + listaCompra[0].IVA.ToString());
                                }
                            }


                            // When only goods IVA is present, the goods percentage must match the
                            // configured one. The retained goods value must then equal the rounded
                            // product. For example, IVABienes 120.00 at 30 percent gives exactly
                            // 36.00.
                            if (retencionImpuesto.IVABienes > 0 && retencionImpuesto.IVAServicios == 0)
                            {

                                if (conceptoRetencionIVABienes.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVABienes != conceptoRetencionIVABienes[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + conceptoRetencionIVABienes[0].Porcentaje + ", porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                    }

                                    // The value is rounded to two decimals with
                                    // MidpointRounding.AwayFromZero. For example, 15.35 at 70
                                    // percent is 10.745, which gives 10.75, where the default
                                    // banker's rounding would give 10.74.
                                    var valorRetencionIVABienesNoGrabados = Math.Round(((retencionImpuesto.IVABienes * conceptoRetencionIVABienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);
                                    if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienesNoGrabados)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienesNoGrabados + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes.ToString());
                                    }
                                }
                            }

                            // This mirrors the goods-only case for services only, with the same
                            // formula and rounding.
                            if (retencionImpuesto.IVABienes == 0 && retencionImpuesto.IVAServicios > 0)
                            {
                                if (conceptoRetencionIVAServicios.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVAServicios != conceptoRetencionIVAServicios[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + conceptoRetencionIVAServicios[0].Porcentaje + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                    }
                                    var valorRetencionIVAServiciosNOGrabados = Math.Round(((retencionImpuesto.IVAServicios * conceptoRetencionIVAServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServiciosNOGrabados)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServiciosNOGrabados + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios.ToString());
                                    }
                                }
                            }

                            // When both goods and services IVA are present, each side that has a
                            // configured concept is checked on its own percentage and rounded
                            // value.
                            if (retencionImpuesto.IVABienes > 0 && retencionImpuesto.IVAServicios > 0)
                            {
                                if (conceptoRetencionIVABienes.Count > 0 || conceptoRetencionIVAServicios.Count > 0)
                                {
                                    if (retencionImpuesto.ValidarIVA)
                                    {
                                        if (retencionImpuesto.IVA != listaCompra[0].IVA)
                                        {
                                            throw new NegocioException("[RETENCIÓN] La suma de IVA BIENES + IVA SERVICIOS: " + retencionImpuesto.IVA + " es diferente al valor de IVA de la compra: " + listaCompra[0].IVA.ToString());
                                        }
                                    }
                                }

                                if (conceptoRetencionIVABienes.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVABienes != conceptoRetencionIVABienes[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + conceptoRetencionIVABienes[0].Porcentaje + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                    }

                                    var valorRetencionIVABienesNoGravados = Math.Round(((retencionImpuesto.IVABienes * conceptoRetencionIVABienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienesNoGravados)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienesNoGravados + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes.ToString());
                                    }
                                }

                                if (conceptoRetencionIVAServicios.Count > 0)
                                {
                                    if (retencionImpuesto.PorcentajeRetencionIVAServicios != conceptoRetencionIVAServicios[0].Porcentaje)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + conceptoRetencionIVAServicios[0].Porcentaje + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                    }

                                    var valorRetencionIVAServiciosNoGravados = Math.Round(((retencionImpuesto.IVAServicios * conceptoRetencionIVAServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                    if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServiciosNoGravados)
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServiciosNoGravados + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios.ToString());
                                    }
                                }
                            }

                            // This check runs whenever a goods concept exists, whichever case
                            // applied above. The percentage on the receipt must match even when
                            // IVABienes is zero, and the retained goods value must then be zero
                            // too.
                            if (conceptoRetencionIVABienes.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVABienes != conceptoRetencionIVABienes[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + conceptoRetencionIVABienes[0].Porcentaje + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                }

                                var valorRetencionIVABienesNoGrabados = Math.Round(((retencionImpuesto.IVABienes * conceptoRetencionIVABienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienesNoGrabados)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienesNoGrabados + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes.ToString());
                                }
                            }

                            // The same unconditional check applies to services. A configured
                            // services concept makes PorcentajeRetencionIVAServicios mandatory,
                            // and it forces a zero retained value when IVAServicios is zero.
                            if (conceptoRetencionIVAServicios.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVAServicios != conceptoRetencionIVAServicios[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + conceptoRetencionIVAServicios[0].Porcentaje + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                }

                                var valorRetencionIVAServiciosNoGrabados = Math.Round(((retencionImpuesto.IVAServicios * conceptoRetencionIVAServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServiciosNoGrabados)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServiciosNoGrabados + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios.ToString());
                                }
                            }

                            // After the per-side values are fixed, the header IVA total must still
                            // equal their sum. The message prints all three numbers for
                            // comparison.
                            if (retencionImpuesto.TotalRetencionIVA != (retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios))
                            {
                                throw new NegocioException("[RETENCIÓN] Valor de Valor de Retención de IVA en la Retención es diferente a la suma de Valores de Retención IVA Bienes e IVA Servicios: " + retencionImpuesto.TotalRetencionIVA + " - " + retencionImpuesto.ValorRetencionIVABienes + " - " + retencionImpuesto.ValorRetencionIVAServicios);
                            }
                        }
                    }

                    // With SujetaRetencion "N", only TOTAL is accepted; PARCIAL is rejected
                    // outright. Under TOTAL, the receipt must use the zero-amount mode, and the
                    // zero-rate bases must equal Subtotal minus ICE. For example, with Subtotal
                    // 500 and ICE 0, the zero-valued lines must total 500.
                    if (listaCompra[0].SujetaRetencion.ToUpper().Equals("N"))
                    {
                        if (listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                        {
                            throw new NegocioException("[COMPRA] Tipo Sujeta Retención debe ser igual a TOTAL.");
                        }

                        if (listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        {
                            if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                            {
                                throw new NegocioException("[RETENCIÓN] Retención Renta Monto Cero debe ser igual a SI.");
                            }

                            if ((listaCompra[0].Subtotal - listaCompra[0].ICE) != basesImponiblesPorcentajeRetencionIRcero)
                            {
                                throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la compra y de la retención. " +
                                    (listaCompra[0].Subtotal - listaCompra[0].ICE).ToString() + " " + basesImponiblesPorcentajeRetencionIRcero.ToString());
                            }
                        }


                        // A purchase not subject to withholding may carry no IVA retention,
                        // whether in the header total or in the detail sum.
                        if (retencionImpuesto.TotalRetencionIVA > 0 || totalRetencionIva > 0)
                            throw new NegocioException("[RETENCIÓN] Valor de retención de IVA debe ser igual a 0.");
                    }
                }
                else
                    throw new NegocioException("[RETENCIÓN] La compra a la que hace referencia no existe.");

                // The receipt is always stored as INGRESADO, whatever state the caller set.
                retencionImpuesto.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                // With automatic numbering, Numero, Autorizacion and Serie all come from
                // ObtenerNumeracion for document code 48 at this emission point. With manual
                // numbering, the caller's Numero and Autorizacion are kept, and only Serie is
                // taken from the first numbering row.
                if (!(retencionImpuesto.NumeracionManual))
                {
                    var numeracion = Documentos.Get().ObtenerNumeracion(48, retencionImpuesto.PuntoEmisionId);
                    retencionImpuesto.Numero = numeracion.Numero;
                    retencionImpuesto.Autorizacion = numeracion.Autorizacion;
                    retencionImpuesto.Serie = numeracion.Serie;
                }
                else
                {
                    // Indexing [0] throws when there is no numbering row for code 48 at this
                    // emission point. The catch then rewraps the error with the receipt label.
                    var numeracion = Datos.Async.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar(48, retencionImpuesto.PuntoEmisionId)[0];
                    retencionImpuesto.Serie = numeracion.Serie;
                }

                // Uniqueness is checked per establishment, serie and number. A manual number that
                // collides with an existing receipt is rejected with a hint to change the
                // numbering.
                var listaDocumentoPorNumeroSistema = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, retencionImpuesto.Serie, retencionImpuesto.Numero);

                if (listaDocumentoPorNumeroSistema.Count != 0)
                {
                    throw new NegocioException("[RETENCIÓN] El número del documento que intenta guardar ya existe. " + retencionImpuesto.Serie + "-" + retencionImpuesto.Numero + Environment.NewLine +
                        "modifique el número en la ventana numeracion de documentos");
                }

                // The access key is generated only after Serie and Numero are final, because it is
                // derived from them, the code "07" and the issue date.
                retencionImpuesto.ClaveAcceso = Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso("07", retencionImpuesto.Serie, retencionImpuesto.Numero, retencionImpuesto.FechaEmision);

                // These checks run after numbering, so they test the values that will actually be
                // stored, not the ones the caller sent.
                if (String.IsNullOrEmpty(retencionImpuesto.Serie))
                {
                    throw new NegocioException("[RETENCIÓN] La serie de la retención es nula.");
                }
                if (String.IsNullOrEmpty(retencionImpuesto.Numero.ToString()))
                {
                    throw new NegocioException("[RETENCIÓN] El número de la retención es nulo.");
                }
                if (retencionImpuesto.Numero <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] El número de la retención es nulo.");
                }

                // The system authorization, serie and number must pass the same format validators
                // that were applied to the reference fields earlier.
                Autorizacion.Get().Validar(retencionImpuesto.Autorizacion, "[RETENCIÓN] Error en el número de autorización del número del sistema de la retención.");
                Serie.Get().Validar(retencionImpuesto.Serie, "[RETENCIÓN] Error en el número de serie del número del sistema de la retención.");
                Negocio.Sistema.Validaciones.Numero.Get().Validar(retencionImpuesto.Numero, "[RETENCIÓN] Error en el número del sistema de la retención.");

                // The header is inserted first. The id it returns is stored on the receipt and
                // used as the foreign key for every detail line that follows.
                retencionImpuesto.RetencionImpuestoId = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Agregar(retencionImpuesto);

                // The zero-amount flag is written through a separate update after the insert, and
                // only when it is "S".
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarMontoCero(retencionImpuesto.RetencionImpuestoId, retencionImpuesto.RetencionRentaMontoCero);
                }
                
                //DETALLE RETENCION RENTA
                foreach (var DetalleRetencionRenta in retencionImpuesto.DetalleRetencionRenta)
                {
                    // Each income line is copied into a fresh entity that carries the new header
                    // id. Only the concept id, base, percentage and value are persisted.
                    var detalleRetencionRenta = new Ixmezo.Entidades.DetalleRetencionImpuestoRenta();
                    detalleRetencionRenta.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalleRetencionRenta.ConceptoRetencionImpuestoRentaId = DetalleRetencionRenta.ConceptoRetencionImpuestoRentaId;
                    detalleRetencionRenta.Monto = DetalleRetencionRenta.Monto;
                    detalleRetencionRenta.Porcentaje = DetalleRetencionRenta.Porcentaje;
                    detalleRetencionRenta.Valor = DetalleRetencionRenta.Valor;
                    Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().Agregar(detalleRetencionRenta);

                    // When any line uses concept "343", each other line sets the global
                    // Variables.IgnorarRegimenRIMPE to true. Nothing in this method resets that
                    // flag.
                    if (existeConcepto343Rimpe)
                    {
                        if (!DetalleRetencionRenta.CodigoConceptoRetencionImpuestoRenta.Equals("343"))
                        {
                            Variables.IgnorarRegimenRIMPE = true;
                        }
                    }

                    // Lines with code "346" store their concept id in the establishment
                    // parameters. Lines with code "343" store theirs through ModificarRimpe. If
                    // several lines share a code, the last one written wins.
                    if (DetalleRetencionRenta.CodigoConceptoRetencionImpuestoRenta.Equals("346"))
                    {
                        Ixmezo.Datos.Sistema.Parametros.Get().Modificar(Variables.Establecimiento.EstablecimientoId, detalleRetencionRenta.ConceptoRetencionImpuestoRentaId);
                    }

                    if (DetalleRetencionRenta.CodigoConceptoRetencionImpuestoRenta.Equals("343"))
                    {
                        Ixmezo.Datos.Sistema.Parametros.Get().ModificarRimpe(Variables.Establecimiento.EstablecimientoId, detalleRetencionRenta.ConceptoRetencionImpuestoRentaId);
                    }                   
                }
                //FIN DETALLE RETENCION RENTA

                //DETALLE RETENCION IVA
                var detalleRetencionIVA = retencionImpuesto.ObtenerDetalleRetencionIVA();

                // The IVA lines are obtained again from ObtenerDetalleRetencionIVA and saved as
                // they are. These are the same lines whose values were summed and checked against
                // TotalRetencionIVA.
                foreach (var detalleRetencion in detalleRetencionIVA)
                {
                    var detalleRetIVA = new Ixmezo.Entidades.DetalleRetencionIVA();
                    detalleRetIVA.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalleRetIVA.PorcentajeRetencionIVAId = detalleRetencion.PorcentajeRetencionIVAId;
                    detalleRetIVA.Monto = detalleRetencion.Monto;
                    detalleRetIVA.Porcentaje = detalleRetencion.Porcentaje;
                    detalleRetIVA.Valor = detalleRetencion.Valor;

                    Ixmezo.Datos.Compras.DetalleRetencionIVA.Get().Agregar(detalleRetIVA);
                }
                //FIN DETALLE RETENCION IVA

                AuditoriaDocumentos.Get().Ingresado(48, retencionImpuesto.RetencionImpuestoId);
                // The audit entry for document code 48 is written before the commit. The commit
                // runs only when every check and insert above has succeeded.
                BaseDatos.Get().ConfirmarTransaccion(retornoRetencionImpuestoId);
                return retencionImpuesto.RetencionImpuestoId;
            }
            catch (Exception e)
            {
                // Every exception is rewrapped here, including the NegocioExceptions thrown above.
                // Messages therefore read as the receipt label followed by the original text, for
                // example "Retención [001-001-5] [RETENCIÓN] Ingrese el número de la referencia.".
                // The original exception object is not kept.
                throw new NegocioException(documentoCompra + " " + e.Message);
            }
        }
    }
}
