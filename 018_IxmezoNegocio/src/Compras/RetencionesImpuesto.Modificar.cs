/*
 * Validates an edited tax retention against the purchase it references and then rewrites the
 * retention and its detail rows inside one database transaction. Modificar first finds the
 * referenced purchase, recomputes the income-tax and IVA totals from the retention's own detail
 * lists, and compares them with the totals stored on the retention. It then checks the purchase's
 * retention type (TOTAL, PARCIAL, IVA, or not subject) against those sums and against the IVA
 * percentages configured for the provider. Writes begin only after the purchase and amount checks:
 * optional manual numbering, a duplicate-number check, the header update, delete-then-insert of
 * both detail sets, the audit entry and the commit. Any exception raised inside the main block is
 * rethrown as a NegocioException prefixed with the retention's serie and number.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using DetalleRetencionIVA = Ixmezo.Entidades.DetalleRetencionIVA;
namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Clase que provee servicios de retenciones de impuestos.
    /// </summary>
	public partial class RetencionesImpuesto
    { 
        /// <summary>
        /// Modificar
        /// </summary>
        /// <param name="compraId"></param>
        /// <param name="retencionImpuesto"></param>
        /// <returns></returns>
        public int Modificar(int compraId, Retencion retencionImpuesto)
        {
            // Built before the try so the catch can prefix every error with it. For example, Serie
            // "001001" and Numero 25 give "Retención [001001-25]".
            string identificador = "Retención [" + retencionImpuesto.Serie + "-" + retencionImpuesto.Numero + "]";

            try
            {
                // The returned flag is kept and handed back to ConfirmarTransaccion at the end.
                // The commit is reached only when no step in between throws.
                bool transaccion = Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.COMPRAS_ADMINISTRAR_RETENCIONES_INGRESADAS, Ixmezo.Entorno.Constantes.PERMISOS.MODIFICAR);

                // Receives the retention id together with the constants 48 and 2. The first
                // argument, 48, is also passed to the Editado audit call near the end.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado(48, retencionImpuesto.RetencionImpuestoId, 2);

                //Validaciones
                if (string.IsNullOrEmpty(retencionImpuesto.PuntoEmisionId.ToString()) || retencionImpuesto.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un punto de emisión para la retención.");
                }
                // compra holds the purchase this retention must belong to. resultado holds every
                // purchase that matches the reference serie and number.
                List<Compra> compra = new List<Compra>();
                List<Entidades.Compra> resultado = new List<Entidades.Compra>();
                // For facturas and notas de venta, the lookup is also narrowed by the retention's
                // tercero. For every other document type, only the document, serie and number are
                // used.
                if (retencionImpuesto.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || retencionImpuesto.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    resultado = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia(retencionImpuesto.TerceroId, retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, retencionImpuesto.NumeroReferencia);
                }
                else
                {
                    resultado = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia(retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, retencionImpuesto.NumeroReferencia);
                }
                if (resultado.Count > 0)
                {
                    // Each purchase whose id equals compraId replaces whatever compra held before.
                    // The list therefore ends with the last such match, or stays empty when none
                    // of the found purchases has that id.
                    foreach (Compra c in resultado)
                    {
                        if (c.CompraId == compraId)
                        {
                            compra.Clear();
                            compra.Add(c);
                        }
                    }
                }

                // For a liquidación, the reference authorization is overwritten with the
                // purchase's ClaveAcceso. This happens only when the punto de emisión has
                // LiquidacionElectronica set, both ComprobantesElectronicos and
                // LiquidacionElectronica are "S" (any case), and the matched purchase is flagged
                // electronic. It runs before the empty-authorization check further down, so a
                // filled-in key lets that check pass.
                if (retencionImpuesto.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    // Only the first punto de emisión returned for the id is consulted. An empty
                    // result leaves AutorizacionReferencia as it came in.
                    List<PuntoEmision> pes = Negocio.Sistema.PuntosEmision.Get().Consultar(retencionImpuesto.PuntoEmisionId);
                    if (pes.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(pes[0].LiquidacionElectronica))
                        {
                            if (pes[0].ComprobantesElectronicos.ToUpper().Equals("S"))
                            {
                                if (pes[0].LiquidacionElectronica.ToUpper().Equals("S"))
                                {
                                    if (compra.Count > 0 && compra[0].Electronica.ToUpper().Equals("S"))
                                    {
                                        retencionImpuesto.AutorizacionReferencia = compra[0].ClaveAcceso;
                                    }
                                }
                            }
                        }
                    }
                }
                

                // This positivity check on DocumentoId runs after the purchase lookups above have
                // already used the value.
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
                // Each date is handed to the shared date validator together with the message to
                // use if the date is refused. The same pattern follows for the reference emission
                // and expiry dates.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaEmision, "[RETENCIÓN] Ingrese una fecha de retención válida.");
                if (string.IsNullOrEmpty(retencionImpuesto.FechaEmisionReferencia.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de emisión del documento de referencia.");
                }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaEmisionReferencia, "[RETENCIÓN] Ingrese una fecha de comprobante de compra válida.");
                if (string.IsNullOrEmpty(retencionImpuesto.FechaCaducidadReferencia.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de vencimiento de la retención.");
                }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaCaducidadReferencia, "[RETENCIÓN] Ingrese una fecha de caducidad de comprobante de compra válida.");
                
                // A total of zero or less is accepted only when RetencionRentaMontoCero is
                // something other than "N", for example "S".
                if (retencionImpuesto.Total <= 0 && retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
	            {
                    throw new NegocioException("[RETENCIÓN] Ingrese un monto de retención.");
	            }
                if (retencionImpuesto.Total <= 0 && retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese un monto de retención.");
                }
                // The reference document may share the retention's date but may not be later. A
                // purchase dated the 10th with a retention dated the 9th is rejected.
                if (retencionImpuesto.FechaEmisionReferencia > retencionImpuesto.FechaEmision)
                {
                    throw new NegocioException("[RETENCIÓN] La fecha del documento de compra no debe ser mayor a la fecha del comprobante de retención.");
                }
                // After the liquidación step above, the reference authorization, serie and number
                // must all be non-empty before their format is validated below.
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

                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (string.IsNullOrEmpty(retencionImpuesto.Total.ToString()) || retencionImpuesto.Total <= 0)
                    {
                        throw new NegocioException("[RETENCIÓN] La retención no tiene total.");
                    }
                }


                // Format checks run on the reference authorization, serie and number, each with
                // its own error text.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(retencionImpuesto.AutorizacionReferencia, "[RETENCIÓN] Error en el número de autorización del número de referencia de la retención.");
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(retencionImpuesto.SerieReferencia, "[RETENCIÓN] Error en el número de serie del número de referencia de la retención.");
                Ixmezo.Negocio.Sistema.Validaciones.Numero.Get().Validar(retencionImpuesto.NumeroReferencia, "[RETENCIÓN] Error en el número de referencia de la retención.");

                // Running sums for the checks below. The two valorRetencionRenta values are
                // taxable bases, while totalImpuestoRenta and totalIVA are retained amounts.
                decimal totalImpuestoRenta = 0.00M;
                decimal totalIVA = 0.00M;
                int conceptosImpuestoRenta = 0;
                int conceptosCero = 0;
                decimal valorRetencionRenta = 0.00M;
                decimal valorRetencionRentaCero = 0.00M;

                // Bases are split by the sign of each row's Valor. Rows with Valor above 0 add
                // their Monto to valorRetencionRenta, rows with Valor exactly 0 add to
                // valorRetencionRentaCero, and a negative Valor adds to neither. For example, rows
                // (Monto 100, Valor 1) and (Monto 50, Valor 0) give 100 and 50.
                foreach(Ixmezo.Entidades.DetalleRetencionImpuestoRenta i in retencionImpuesto.DetalleRetencionImpuestoRenta) //detalles ingresados en grid del formulario
                {
                    if (i.Valor > 0)
                    {
                        valorRetencionRenta += i.Monto;//suma del valor de retencion renta calculado anteriormente y mostrado en el grid superior
                    }
                    if (i.Valor == 0)
                    {
                        valorRetencionRentaCero += i.Monto;//suma del valor de retencion renta calculado anteriormente y mostrado en el grid superior
                    }
                }
                // This loop reads the other detail list, DetalleRetencionRenta, which is also the
                // one persisted later. It sums the retained Valor, counts concepts, and counts
                // zero-valued concepts. Two rows with Valor 2.00 and 0 give a total of 2.00, two
                // concepts and one zero concept.
                foreach (Ixmezo.Clases.DetalleRetencionImpuestoRenta i in retencionImpuesto.DetalleRetencionRenta)
                {
                    totalImpuestoRenta += i.Valor;
                    conceptosImpuestoRenta++;
                    if (i.Valor == 0)
                    {
                        conceptosCero++;
                    }
                }

                // Each IVA detail's Valor is cast to decimal before it is added, so the sum
                // compares exactly with the decimal totals on the retention.
                List<DetalleRetencionIVA> detalles = retencionImpuesto.ObtenerDetalleRetencionIVA();
          
                foreach (DetalleRetencionIVA i in detalles)
                {
                    totalIVA += (decimal) i.Valor;
                }

                // With RetencionRentaMontoCero "N", even one zero-valued income-tax concept is
                // refused. Only the wording differs between one concept and several.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (conceptosCero == 1)
                    {
                        throw new NegocioException("[RETENCIÓN] No deben existir concepto de retención de impuesto a la renta con % 0.");
                    }
                    if (conceptosCero > 1)
                    {
                        throw new NegocioException("[RETENCIÓN] No deben existir conceptos de retención de impuesto a la renta con % 0.");
                    }
                }
                // With "S", at least one zero-valued concept must exist. A retention with no
                // concepts and both totals zero gets the "enter a concept" message. A retention
                // with IVA retained but no zero concept gets the "no 0% concept" message. Values
                // other than "S" or "N" skip both blocks.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    if (totalIVA == 0 && totalImpuestoRenta == 0 && conceptosImpuestoRenta == 0)
                    {
                        throw new NegocioException("[RETENCIÓN] Debe ingresar un concepto de retención de impuesto a la renta.");
                    }
                    else 
                    { 
                        if (conceptosCero <= 0) 
                        {
                            throw new NegocioException("[RETENCIÓN] No existe(n) concepto(s) de retención de impuesto a la renta con % 0.");
                        }
                    }
                }
                // The stored totals must equal the recomputed sums exactly, with no tolerance. A
                // stored 10.00 against details summing to 9.99 fails.
                if (retencionImpuesto.TotalRetencionIVA != totalIVA)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }
                if (retencionImpuesto.TotalRetencionImpuestoRenta != totalImpuestoRenta)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención de Impuesto a la Renta.");
                }

                // When ValidarIVA is set, the taxable IVA must split exactly into goods and
                // services. For example, 12 must equal bienes 7 plus servicios 5.
                if (retencionImpuesto.ValidarIVA)
                {
                    if (retencionImpuesto.IVA != retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios)
                    {
                        throw new NegocioException("[RETENCIÓN] La suma de IVA Bienes + IVA Servicios es diferente al total de IVA de la Retención.");
                    }
                }
                // The retained IVA total must equal the goods value plus the services value,
                // independent of ValidarIVA.
                if (retencionImpuesto.TotalRetencionIVA != retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }

                // The reference number is converted with Convert.ToInt32, so a non-numeric
                // NumeroReferencia throws a FormatException here, which the catch wraps. For
                // facturas and notas de venta, another retention for the same tercero and
                // reference conflicts only when it uses the same punto de emisión. This check is
                // skipped when no purchase was matched or when the purchase's TipoComprobanteId is
                // 42.
                if (retencionImpuesto.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || retencionImpuesto.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    List<RetencionImpuesto> resultadoRetencion = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorTerceroPorNumeroReferencia(retencionImpuesto.TerceroId, retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, Convert.ToInt32(retencionImpuesto.NumeroReferencia));
                    if (resultadoRetencion.Count > 0)
                    {
                        if (compra.Count > 0 && compra[0].TipoComprobanteId != 42)//Si son reembolsos NO validamos por proveedor
                        {
                            if (resultadoRetencion.Exists(r => r.PuntoEmisionId == retencionImpuesto.PuntoEmisionId && r.RetencionImpuestoId != retencionImpuesto.RetencionImpuestoId))
                            {
                                throw new NegocioException("[RETENCIÓN] Este proveedor ya tiene una retención con la serie y número de referencia ingresados.");
                            }
                        }                      
                    }
                }
                else
                {
                    // For other document types, any other retention with this reference conflicts
                    // unless it is ANULADO. The error names the first such retention found.
                    List<RetencionImpuesto> resultadoRetencion = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumeroReferencia(retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, Convert.ToInt32(retencionImpuesto.NumeroReferencia));
                    RetencionImpuesto retencionVigente = resultadoRetencion.Find(r => r.RetencionImpuestoId != retencionImpuesto.RetencionImpuestoId && r.EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                    if (retencionVigente != null)
                    {
                        string msj = "[RETENCIÓN] El número de referencia ingresado ya esta registrado en la retención de impuesto No. " + retencionVigente.Serie + "-" + retencionVigente.Numero.ToString();
                        throw new NegocioException(msj);
                    }
                }
               

                // A purchase must have been matched; otherwise the edit ends with the "no existe"
                // error at the bottom of this block.
                if (compra.Count > 0)
                {
                    if (compra.Count > 1)
                    {
                        if (compra[0].TipoComprobanteId != 42)
                        {
                            throw new NegocioException("[RETENCIÓN] Existe mas de un documento de compra con la numeración proporcionada.");
                        }                      
                    }
                    // The id, document and tercero checks apply only when TipoComprobanteId is not
                    // 42. The date and annulment checks below apply to every matched purchase.
                    if (compra[0].TipoComprobanteId != 42 )
                    {
                        if (compra[0].CompraId != compraId)//en el caso de reembolso o reten de terceros en LC no se valida porque se tiene un mismo terceroproveedor para varias compras
                        {
                            throw new NegocioException("[RETENCIÓN] El id de la compra seleccionada es diferente al documento de referencia de la retención.");
                        }
                        if (compra[0].DocumentoId != retencionImpuesto.DocumentoId)
                        {
                            throw new NegocioException("[RETENCIÓN] El documento de la compra seleccionada es diferente al documento de referencia de la retención.");
                        }
                        if (compra[0].TerceroId != retencionImpuesto.TerceroId)//en el caso de reembolso o reten de terceros en LC no se valida porque se tiene un mismo terceroproveedor para varias compras
                        {
                            throw new NegocioException("[RETENCIÓN] El tercero de la compra seleccionada es diferente al tercero de la retención.");
                        }
                    }
                    // The purchase date must equal the reference emission date exactly.
                    if (compra[0].FechaEmision != retencionImpuesto.FechaEmisionReferencia)
                    {
                        throw new NegocioException("[RETENCIÓN] La fecha de la compra seleccionada es diferente a la fecha del documento de referencia de la retención.");
                    }
                    if (compra[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException("[RETENCIÓN] La compra seleccionada se encuentra ANULADA.");
                    }
                    // When the purchase is subject to retention, the income-tax base checks run
                    // only if some base with a positive rate exists (valorRetencionRenta > 0). The
                    // IVA checks further down do not depend on that.
                    if (compra[0].SujetaRetencion.ToUpper().Equals("S"))
                    {
                            // For TOTAL, the positive-rate base must equal Subtotal minus ICE.
                            // With Subtotal 110 and ICE 10, the details' bases must sum to 100.
                            // When RetencionRentaMontoCero is "N", both the stored and the
                            // recomputed income-tax totals must also be non-zero.
                            if (valorRetencionRenta > 0)
                            {
                                if (compra[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                                {
                                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                                {
                                    if (retencionImpuesto.TotalRetencionImpuestoRenta == 0 || totalImpuestoRenta == 0)
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                                    }
                                }
                                // For a TOTAL purchase, the base must equal Subtotal - ICE.
                                if (valorRetencionRenta != compra[0].Subtotal - compra[0].ICE)
                                {
                                    throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de IR de la compra (" + 
                                        compra[0].Subtotal.ToString () +
                                        ") y de la retención (" + valorRetencionRenta.ToString () + ").");
                                    
                                }
                                if (valorRetencionRenta != compra[0].Subtotal - compra[0].ICE)
                                {
                                    throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la compra y de la retención.");
                                }
                            }
                                // For a PARCIAL purchase, the retained base plus the first
                                // non-retainable concept amount stored for the purchase must equal
                                // Subtotal - ICE. Example: a base of 60 plus a non-retainable
                                // amount of 40 against a subtotal of 105 with ICE 5 passes. The
                                // same query is run twice.
                                if (compra[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                                {
                                    // The same non-zero income-tax requirement as for TOTAL
                                    // applies when RetencionRentaMontoCero is "N".
                                    if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                                    {
                                        if (retencionImpuesto.TotalRetencionImpuestoRenta == 0 || totalImpuestoRenta == 0)
                                        {
                                            throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                                        }
                                    }
                                    // Only the first stored row's Monto enters the sum. An empty
                                    // result for the purchase is itself an error.
                                    List<ConceptoRetencionImpuestoRenta_Compra> r = Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(compra[0].CompraId);
                                    if (r.Count > 0)
                                    {
                                        if (valorRetencionRenta + r[0].Monto != (compra[0].Subtotal - compra[0].ICE))
                                        {
                                            throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la retención + la base no retenible comparada con la base imponible de la compra.");
                                        }
                                    }
                                    else
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existen concepto de retención de impuesto a la renta relacionado a la compra no sujeta a retención.");
                                    }
                                    List<ConceptoRetencionImpuestoRenta_Compra> nr = Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(compra[0].CompraId);
                                    if (nr.Count > 0)
                                    {
                                        if (valorRetencionRenta + nr[0].Monto != (compra[0].Subtotal - compra[0].ICE))
                                        {
                                            throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la retención + la base no retenible comparada con la base imponible de la compra.");
                                        }
                                    }
                                    else
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existen concepto de retención de impuesto a la renta relacionado a la compra no sujeta a retención.");
                                    }

                                }                              
                            }                     

                        // A purchase typed "IVA" requires both the stored and the recomputed IVA
                        // retention to be non-zero.
                        if (compra[0].TipoSujetaRetencion.ToUpper().Equals("IVA"))
                        {
                            if (retencionImpuesto.TotalRetencionIVA == 0 || totalIVA == 0)
                            {
                                throw new NegocioException("[RETENCIÓN] No existe valor de retención de IVA.");
                            }
                        }
                        // The IVA block runs only when the purchase carries IVA. The tercero must
                        // have a provider record; otherwise the "no está asignado como Proveedor"
                        // error is raised.
                        if (compra[0].IVA > 0)
                        {
                            List<Ixmezo.Entidades.TerceroProveedor> tps = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(retencionImpuesto.TerceroId);
                            if (tps.Count > 0)
                            {
                                // Expected IVA percentages come from the concepts configured for
                                // the company's retention-agent type and the provider's type,
                                // fetched separately for "Bienes" and "Servicios". Only the first
                                // concept of each list is used.
                                List<ConceptoRetencionIVA> crets = Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Entorno.Variables.Empresa.TipoAgenteRetencionId, tps[0].TipoProveedorId, "Bienes");
                                List<ConceptoRetencionIVA> cretss = Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Entorno.Variables.Empresa.TipoAgenteRetencionId, tps[0].TipoProveedorId, "Servicios");
                                // These amount checks apply only if at least one concept exists.
                                // IVA must match the purchase (when ValidarIVA is set) and must
                                // equal bienes plus servicios, and a zero goods amount together
                                // with a zero services amount is refused.
                                if (crets.Count > 0 || cretss.Count > 0)
                                {
                                    if (retencionImpuesto.ValidarIVA) 
                                    {
                                        if (retencionImpuesto.IVA != compra[0].IVA)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente del IVA de la compra: " + retencionImpuesto.IVA.ToString());
                                        }
                                    }

                                    if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente a la suma de IVA Bienes e IVA Servicios de la retención: " + retencionImpuesto.IVA.ToString() + " - " + retencionImpuesto.IVABienes.ToString() + " - " + retencionImpuesto.IVAServicios.ToString());
                                    }
                                    
                                    if (retencionImpuesto.IVA != (retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios))
                                    {
                                        throw new NegocioException("[RETENCIÓN] Valor de IVA en la Retención es diferente a la suma de IVA Bienes e IVA Servicios de la retención: " + retencionImpuesto.IVA.ToString() + " - " + retencionImpuesto.IVABienes.ToString() + " - " + retencionImpuesto.IVAServicios.ToString());
                                    }
                                    if (retencionImpuesto.IVABienes == 0 && retencionImpuesto.IVAServicios == 0)
                                    {
                                        throw new NegocioException("[RETENCIÓN] No existe valor de Retención de IVA " + compra[0].IVA.ToString());
                                    }
                                }

                                // Goods only: the percentage must match the configured one, and
                                // the value must equal IVABienes × percentage / 100 rounded to 2
                                // places away from zero. For example, 12.35 at 30% gives 3.705,
                                // which rounds to 3.71 rather than 3.70.
                                if (retencionImpuesto.IVABienes > 0 && retencionImpuesto.IVAServicios == 0)
                                {
                                    if (crets.Count > 0)
                                    {
                                        if (retencionImpuesto.PorcentajeRetencionIVABienes != crets[0].Porcentaje)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + crets[0].Porcentaje.ToString() + ", porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                        }
                                        decimal resultadoIva = Math.Round((retencionImpuesto.IVABienes * crets[0].Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                                        if (retencionImpuesto.ValorRetencionIVABienes != resultadoIva)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + resultadoIva.ToString() + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes);
                                        }
                                    }
                                }
                                // Services only: the same rule using the services concept. For
                                // example, IVAServicios 100 at 70% must carry a value of 70.00.
                                if (retencionImpuesto.IVABienes == 0 && retencionImpuesto.IVAServicios > 0)
                                {
                                    if (cretss.Count > 0)
                                    {
                                        if (retencionImpuesto.PorcentajeRetencionIVAServicios != cretss[0].Porcentaje)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + cretss[0].Porcentaje.ToString() + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                        }
                                        decimal resultadoIvaa = Math.Round((retencionImpuesto.IVAServicios * cretss[0].Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                                        if (retencionImpuesto.ValorRetencionIVAServicios != resultadoIvaa)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + resultadoIvaa.ToString() + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios);
                                        }
                                    }
                                }
                                // Both amounts present: the IVA must match the purchase when
                                // ValidarIVA is set, then each side is checked against its own
                                // concept.
                                if (retencionImpuesto.IVABienes > 0 && retencionImpuesto.IVAServicios > 0)
                                {
                                    if (retencionImpuesto.ValidarIVA)
                                    {
                                        if (retencionImpuesto.IVA != compra[0].IVA)
                                        {
                                            throw new NegocioException("[RETENCIÓN] La suma de IVA BIENES + IVA SERVICIOS: " + retencionImpuesto.IVA + " es diferente al valor de IVA de la compra: " + compra[0].IVA.ToString());
                                        }
                                    }

                                    if (crets.Count > 0)
                                    {
                                        if (retencionImpuesto.PorcentajeRetencionIVABienes != crets[0].Porcentaje)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + crets[0].Porcentaje.ToString() + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                        }
                                        decimal resultadoIva = Math.Round((retencionImpuesto.IVABienes * crets[0].Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                                        if (retencionImpuesto.ValorRetencionIVABienes != resultadoIva)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + resultadoIva.ToString() + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes);
                                        }
                                    }
                                    if (cretss.Count > 0)
                                    {
                                        if (retencionImpuesto.PorcentajeRetencionIVAServicios != cretss[0].Porcentaje)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + cretss[0].Porcentaje.ToString() + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                        }
                                        decimal resultadoIvaa = Math.Round((retencionImpuesto.IVAServicios * cretss[0].Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                                        if (retencionImpuesto.ValorRetencionIVAServicios != resultadoIvaa)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + resultadoIvaa.ToString() + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios);
                                        }
                                    }
                                }
                              
                                // These checks run for every case above, including when one side's
                                // amount is 0. With a goods concept present and IVABienes 0,
                                // PorcentajeRetencionIVABienes must still equal the configured
                                // percentage, and ValorRetencionIVABienes must be 0.
                                if (crets.Count > 0)
                                    {
                                        if (retencionImpuesto.PorcentajeRetencionIVABienes != crets[0].Porcentaje)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + crets[0].Porcentaje.ToString() + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                        }
                                        decimal resultadoIva = Math.Round((retencionImpuesto.IVABienes * crets[0].Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                                        if (retencionImpuesto.ValorRetencionIVABienes != resultadoIva)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + resultadoIva.ToString() + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes);
                                        }
                                    }
                                    if (cretss.Count > 0)
                                    {
                                        if (retencionImpuesto.PorcentajeRetencionIVAServicios != cretss[0].Porcentaje)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + cretss[0].Porcentaje.ToString() + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                        }
                                        decimal resultadoIvaa = Math.Round((retencionImpuesto.IVAServicios * cretss[0].Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                                        if (retencionImpuesto.ValorRetencionIVAServicios != resultadoIvaa)
                                        {
                                            throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + resultadoIvaa.ToString() + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios);
                                        }
                                    }
                                // The retained IVA total is checked once more against the sum of
                                // the goods and services values after the per-side checks.
                                if (retencionImpuesto.TotalRetencionIVA != retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de Valor de Retención de IVA en la Retención es diferente a la suma de Valores de Retención IVA Bienes e IVA Servicios: " + retencionImpuesto.TotalRetencionIVA.ToString() + " - " + retencionImpuesto.ValorRetencionIVABienes.ToString() + " - " + retencionImpuesto.ValorRetencionIVAServicios.ToString());
                                }
                            }
                            else
                            {
                                throw new NegocioException("[RETENCIÓN] Tercero no está asignado como Proveedor.");
                            }
                        }
                    }
                    // A purchase not subject to retention cannot be PARCIAL. For TOTAL,
                    // RetencionRentaMontoCero must not be "N", and the zero-rate base must equal
                    // Subtotal minus ICE; for example, Subtotal 50 with ICE 0 needs zero-rate rows
                    // whose Monto sums to 50. Any IVA retention is refused.
                    if (compra[0].SujetaRetencion.ToUpper().Equals("N"))
                    {
                        if (compra[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                        {
                            throw new NegocioException("[COMPRA] Tipo Sujeta Retención debe ser igual a TOTAL.");
                        }
                        if (compra[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        {
                            if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                            {
                                throw new NegocioException("[RETENCIÓN] Retención Renta Monto Cero debe ser igual a SI.");
                            }
                            if (valorRetencionRentaCero != compra[0].Subtotal - compra[0].ICE)
                            {
                                throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de RENTA de la compra y de la retención.");
                            }
                        }
                        if (retencionImpuesto.TotalRetencionIVA > 0 || totalIVA > 0)
                        {
                            throw new NegocioException("[RETENCIÓN] Valor de retención de IVA debe ser igual a 0.");
                        }
                    }
                }
                else
                {
                    throw new NegocioException("[RETENCIÓN] La compra a la que hace referencia no existe.");
                }

                // With manual numbering, the retention's own authorization, serie and number are
                // format-checked, and the new numbering is written before the main update.
                if (retencionImpuesto.NumeracionManual)
                {
                    Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(retencionImpuesto.Autorizacion, "[RETENCIÓN] Error en el número de autorización del número del sistema de la retención.");
                    Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(retencionImpuesto.Serie, "[RETENCIÓN] Error en el número de serie del número del sistema de la retención.");
                    Ixmezo.Negocio.Sistema.Validaciones.Numero.Get().Validar(retencionImpuesto.Numero, "[RETENCIÓN] Error en el número del sistema de la retención.");

                    Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarNumeracionDocumento(retencionImpuesto.RetencionImpuestoId, retencionImpuesto.PuntoEmisionId, retencionImpuesto.Autorizacion, retencionImpuesto.Serie, retencionImpuesto.Numero);
                }
               
                // The access key is built from the stored Serie and Numero read back here, not
                // from the values on the incoming object. An empty result makes existente[0]
                // throw, and the catch wraps that exception.
                List<RetencionImpuesto> existente = Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuesto.RetencionImpuestoId);

                // The state is set on the object before it is passed to Modificar below. The
                // constant "07" is passed as-is to the key generator.
                retencionImpuesto.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;
                retencionImpuesto.ClaveAcceso = Ixmezo.Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso("07", existente[0].Serie, existente[0].Numero, retencionImpuesto.FechaEmision);

                //Verificar si ya existe en la bd
                List<RetencionImpuesto> rets = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, retencionImpuesto.Serie, retencionImpuesto.Numero);
                if (rets.Count != 0)
                {
                    if (retencionImpuesto.RetencionImpuestoId != rets[0].RetencionImpuestoId)
                    {
                        throw new NegocioException("El número del documento que intenta guardar ya existe. " + retencionImpuesto.Serie + "-" + retencionImpuesto.Numero + System.Environment.NewLine + "modifique el número en la ventana numeracion de documentos");
                    }
                }

                // The header is updated first. Then each detail set is fully deleted and
                // re-inserted, so rows removed in the form do not remain in the database.
                Datos.Async.Compras.RetencionesImpuesto.Get().Modificar(retencionImpuesto);

                Datos.Compras.DetalleRetencionImpuestoRenta.Get().Eliminar(retencionImpuesto.RetencionImpuestoId);

                // Rows are rebuilt from DetalleRetencionRenta and tied to this retention's id. The
                // list used for the base sums above is not what gets stored.
                foreach (Ixmezo.Clases.DetalleRetencionImpuestoRenta i in retencionImpuesto.DetalleRetencionRenta)
                {
                    Ixmezo.Entidades.DetalleRetencionImpuestoRenta detalle = new Ixmezo.Entidades.DetalleRetencionImpuestoRenta();
                    detalle.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalle.ConceptoRetencionImpuestoRentaId = i.ConceptoRetencionImpuestoRentaId;
                    detalle.Monto = i.Monto;
                    detalle.Porcentaje = i.Porcentaje;
                    detalle.Valor = i.Valor;
                    Datos.Compras.DetalleRetencionImpuestoRenta.Get().Agregar(detalle);

                    // When a concept's code equals "346", the establishment's parameter is updated
                    // with that concept's id.
                    if (i.CodigoConceptoRetencionImpuestoRenta.Equals("346"))
                    {
                        Datos.Sistema.Parametros.Get().Modificar( Entorno.Variables.Establecimiento.EstablecimientoId, detalle.ConceptoRetencionImpuestoRentaId);
                    }
                }

                // IVA details are re-read from the retention, and each is copied into a new object
                // carrying this retention's id before it is inserted.
                List<DetalleRetencionIVA> detallesIVA = retencionImpuesto.ObtenerDetalleRetencionIVA();
                Datos.Compras.DetalleRetencionIVA.Get().Eliminar(retencionImpuesto.RetencionImpuestoId);
                foreach(DetalleRetencionIVA d in detallesIVA)
                {
                    DetalleRetencionIVA detalle = new DetalleRetencionIVA();
                    detalle.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalle.PorcentajeRetencionIVAId = d.PorcentajeRetencionIVAId;
                    detalle.Monto = d.Monto;
                    detalle.Porcentaje = d.Porcentaje;
                    detalle.Valor = d.Valor;
                    Datos.Compras.DetalleRetencionIVA.Get().Agregar(detalle);
                }

                // The audit entry is recorded after all detail rows are written. The commit
                // follows it, so it is reached only when every earlier step has succeeded.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(48, retencionImpuesto.RetencionImpuestoId);
                Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // Returns the incoming retention id. The edit does not change it.
                return retencionImpuesto.RetencionImpuestoId;
            }
            catch (Exception ex)
            {
                // Every exception, including the NegocioException raised by the checks above,
                // becomes a new NegocioException whose message starts with the identifier. For
                // example, "Retención [001001-25] [RETENCIÓN] Ingrese el número de la referencia."
                // The original exception is not attached as an inner exception.
                throw new NegocioException(identificador + " " + ex.Message);
            }
        } 
    }
}
