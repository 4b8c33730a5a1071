/*
 * Validates and saves edits to tax withholding documents (retenciones) tied to purchases, and also
 * annuls, restores, generates access keys and looks them up. _Modificar checks the header fields,
 * recomputes the detail totals and matches them against the referenced purchase's bases, IVA and
 * configured percentages. It then rewrites the header and detail rows and records the edit in the
 * audit log. Each write method opens a transaction through BaseDatos, checks the target state
 * through AuditoriaDocumentos, and confirms at the end. Anular and Restaurar cancel on failure.
 * Each method catches any exception and rethrows a NegocioException built only from its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Datos.Compras;
using Ixmezo.Datos.Contabilidad;
using Ixmezo.Datos.CuentasPorPagar;
using Ixmezo.Datos.Sistema;
using Ixmezo.Negocio.Sistema;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using RetencionesImpuestoDAL = Ixmezo.Datos.Async.Compras.RetencionesImpuesto;
using ComprasDAL = Ixmezo.Datos.Compras.Compras;
using ConceptoRetencionImpuestoRentaPorCompraDAL = Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra;
using DetalleRetencionImpuestoRentaDAL = Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta;
using DetalleRetencionIVADAL = Ixmezo.Datos.Compras.DetalleRetencionIVA;
using RetencionImpuestoPorCompraDAL = Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra;
using PagosRetencionImpuestoCuentasPorPagarDAL = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar;
using LibroDiarioPorRetencionImpuestoDAL = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorRetencionImpuesto;
using CuentasPorPagarDAL = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar;
using TerceroProveedorDAL = Ixmezo.Datos.Sistema.TerceroProveedor;
using DocumentosDAL = Ixmezo.Datos.Async.Sistema.Documentos;

using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;
using AuditoriaDocumentos = Ixmezo.Negocio.Sistema.AuditoriaDocumentos;
using BaseDatos = Ixmezo.Datos.BaseDatos;
namespace Ixmezo.Negocio.Compras
{
    public partial class RetencionesImpuesto
    {
        #region Modificar
        /// <summary>
        /// Permite modificar un retencionImpuesto de compra
        /// </summary>
        /// <param name="RetencionImpuesto"></param>
        public int _Modificar(Retencion retencionImpuesto, int debitoId, bool pagarDebito)
        {
            // The whole edit runs inside this try, so any failure, whether a validation throw, a
            // data-layer error or an index error on an empty result, reaches the caller as a
            // NegocioException with the original message. On success it returns the withholding's
            // own id.
            try
            {
                // Takes the first element of the tercero lookup, so an empty result throws an
                // index error that surfaces through the catch below.
                Tercero tercero = Terceros.Get().Consultar(retencionImpuesto.TerceroId)[0];
                // The tercero's identification is checked against its identification type and
                // person type before the transaction is opened.
                Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

                // The flag returned here is the one handed back to ConfirmarTransaccion once every
                // check and write has passed.
                bool transaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RETENCION_IMPUESTO_GUARDAR, Constantes.PERMISOS.ADICIÓN_RETENCION);

                // Asks the audit layer whether the document may move to the GENERADO state, which
                // is the state set on the entity before it is saved further down.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.RETENCION_IMPUESTO, retencionImpuesto.RetencionImpuestoId, (int)Constantes.ESTADOS_DOCUMENTOS.GENERADO);

                //Validaciones
                if (String.IsNullOrEmpty(retencionImpuesto.PuntoEmisionId.ToString()) || retencionImpuesto.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un punto de emisión para la retención.");
                }

                // Each of the point of issue, document and tercero ids must be positive; zero or a
                // negative id is rejected with its own message.
                if (String.IsNullOrEmpty(retencionImpuesto.DocumentoId.ToString()) || retencionImpuesto.DocumentoId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un documento para la retención.");
                }

                if (String.IsNullOrEmpty(retencionImpuesto.TerceroId.ToString()) || retencionImpuesto.TerceroId <= 0)
                {
                    throw new NegocioException("[RETENCIÓN] Seleccione un tercero para la retención.");
                }

                if (String.IsNullOrEmpty(retencionImpuesto.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de la retención.");
                }
                // Validaciones.Fecha is applied to each of the three dates, each with its own
                // message, so the caller can tell which date failed.
                Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaEmision, "[RETENCIÓN] Ingrese una fecha de retención válida.");

                if (String.IsNullOrEmpty(retencionImpuesto.FechaEmisionReferencia.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de emisión del documento de referencia.");
                }
                Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaEmisionReferencia, "[RETENCIÓN] Ingrese una fecha de comprobante de compra válida.");

                if (String.IsNullOrEmpty(retencionImpuesto.FechaCaducidadReferencia.ToShortDateString()))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la fecha de vencimiento de la retención.");
                }
                Validaciones.Fecha.Get().Validar(retencionImpuesto.FechaCaducidadReferencia, "[RETENCIÓN] Ingrese una fecha de caducidad de comprobante de compra válida.");

                // RetencionRentaMontoCero is compared case-insensitively; with "N" a total of zero
                // or less is rejected, while "S" lets a zero total through to the later checks.
                if (retencionImpuesto.Total <= Convert.ToDecimal("0.00") && (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N")))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese un monto de retención.");
                }

                if (retencionImpuesto.Total <= Convert.ToDecimal("0.00") && (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N")))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese un monto de retención.");
                }

                // The purchase document cannot be dated after the withholding; for example, a
                // reference dated the 10th with a withholding dated the 9th is rejected.
                if (retencionImpuesto.FechaEmisionReferencia > retencionImpuesto.FechaEmision)
                {
                    throw new NegocioException("[RETENCIÓN] La fecha del documento de compra no debe ser mayor a la fecha del comprobante de retención.");
                }

                // Authorization, series and number of the reference are required here and are
                // checked for format further down; the duplicate and purchase lookups depend on
                // them.
                if (String.IsNullOrEmpty(retencionImpuesto.AutorizacionReferencia))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese el número de autorización de la referencia.");
                }

                if (String.IsNullOrEmpty(retencionImpuesto.SerieReferencia))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese la serie del número de la referencia.");
                }

                if (String.IsNullOrEmpty(retencionImpuesto.NumeroReferencia))
                {
                    throw new NegocioException("[RETENCIÓN] Ingrese el número de la referencia.");
                }

                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (String.IsNullOrEmpty(retencionImpuesto.Total.ToString()) || retencionImpuesto.Total <= Convert.ToDecimal("0.00"))
                    {
                        throw new NegocioException("[RETENCIÓN] La retención no tiene total.");
                    }
                }

                // Format checks on the reference's authorization, series and number, each reported
                // with its own message.
                Validaciones.Autorizacion.Get().Validar(
                    retencionImpuesto.AutorizacionReferencia,
                    "[RETENCIÓN] Error en el número de autorización del número de referencia de la retención."
                    );

                Validaciones.Serie.Get().Validar(
                    retencionImpuesto.SerieReferencia,
                    "[RETENCIÓN] Error en el número de serie del número de referencia de la retención."
                    );

                Validaciones.Numero.Get().Validar(
                    retencionImpuesto.NumeroReferencia,
                    "[RETENCIÓN] Error en el número de referencia de la retención."
                    );

                // Inicio calculo de valores de retención.
                decimal totalRetenidoRenta = Convert.ToDecimal("0.00");
                // The renta and IVA totals are rebuilt from the detail rows so they can be
                // compared exactly with the totals sent in the header.
                decimal totalRetenidoIVA = Convert.ToDecimal("0.00");
                // Counts the renta rows, including rows whose value is zero; the "S" rule below
                // uses this count.
                int contador = 0;

                foreach (var itemDetalleRenta in retencionImpuesto.DetalleRetencionRenta)
                {
                    totalRetenidoRenta += itemDetalleRenta.Valor;
                    contador++;
                }

                // The IVA detail comes from the entity's ObtenerDetalleRetencionIVA; the same call
                // is made again before the IVA rows are rewritten.
                List<Entidades.DetalleRetencionIVA> detalleIva = retencionImpuesto.ObtenerDetalleRetencionIVA();

                foreach (Entidades.DetalleRetencionIVA de in detalleIva)
                {
                    // Valor is nullable here, and .Value throws when a row has no value, which
                    // surfaces through the catch.
                    totalRetenidoIVA += de.Valor.Value;
                }

                // With "N", both the header renta total and the summed renta rows must be
                // non-zero.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (retencionImpuesto.TotalRetencionImpuestoRenta == Convert.ToDecimal("0.00") || totalRetenidoRenta == Convert.ToDecimal("0.00"))
                    {
                        throw new NegocioException("[RETENCIÓN] No existe valor de retención de impuesto a la renta.");
                    }
                }

                // With "S", the check fails only when the IVA sum, the renta sum and the renta row
                // count are all zero; a single renta row with a zero value is enough to pass.
                if (retencionImpuesto.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    if (totalRetenidoIVA == Convert.ToDecimal("0.00") && totalRetenidoRenta == Convert.ToDecimal("0.00") &&
                        contador == 0)
                            {
                        throw new NegocioException("[RETENCIÓN] Debe ingresar un concepto de retención de impuesto a la renta.");
                    }
                }

                // Comparisons use exact decimal equality with no tolerance; for example, rows of
                // 10.00 and 5.25 sum to 15.25, and a header total of 15.24 is rejected.
                if (retencionImpuesto.TotalRetencionIVA != totalRetenidoIVA)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }

                if (retencionImpuesto.TotalRetencionImpuestoRenta != totalRetenidoRenta)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención de Impuesto a la Renta.");
                }

                // When ValidarIVA is set, the header IVA must equal IVABienes plus IVAServicios,
                // for example 12.00 = 7.00 + 5.00.
                if (retencionImpuesto.ValidarIVA)
                {
                    if (retencionImpuesto.IVA != retencionImpuesto.IVABienes + retencionImpuesto.IVAServicios)
                    {
                        throw new NegocioException("[RETENCIÓN] La suma de IVA Bienes + IVA Servicios es diferente al total de IVA de la Retención.");
                    }
                }

                // Together with the check at 174, this ties three figures together: the IVA detail
                // sum, TotalRetencionIVA, and the sum of the goods and services withholding
                // values.
                if (retencionImpuesto.TotalRetencionIVA != retencionImpuesto.ValorRetencionIVABienes + retencionImpuesto.ValorRetencionIVAServicios)
                {
                    throw new NegocioException("[RETENCIÓN] Error en calculo de Retención IVA.");
                }
                // Fin del calculo de valores de retención.

                // Validaciones sobre el documento que referencia.
                if (retencionImpuesto.DocumentoId == (int)Constantes.TIPOS_COMPROBANTE_COMPRA.FACTURA
                    || retencionImpuesto.DocumentoId == (int)Constantes.TIPOS_COMPROBANTE_COMPRA.TICKET)
                {
                    // For invoices and tickets the duplicate search is scoped to the tercero. Only
                    // the first match is inspected, and it counts as a conflict only when it has
                    // the same point of issue and a different withholding id. Convert.ToInt32
                    // throws on a reference number that is not an integer.
                    List<Entidades.RetencionImpuesto> listaPorNumero =
                        RetencionesImpuestoDAL
                        .Get()
                        .ConsultarPorTerceroPorNumeroReferencia(
                            retencionImpuesto.TerceroId,
                            retencionImpuesto.DocumentoId,
                            retencionImpuesto.SerieReferencia,
                            Convert.ToInt32(retencionImpuesto.NumeroReferencia)
                        );

                    if (listaPorNumero.Count > 0)
                    {
                        if (listaPorNumero[0].PuntoEmisionId == retencionImpuesto.PuntoEmisionId
                            && listaPorNumero[0].RetencionImpuestoId != retencionImpuesto.RetencionImpuestoId)
                        {
                            throw new NegocioException("[RETENCIÓN] Este proveedor ya tiene una retención con la serie y número de referencia ingresados.");
                        }
                    }
                }
                else
                {
                    // For other document types the search ignores the tercero. The first match
                    // conflicts when it is a different withholding that is not annulled, and the
                    // message names its serie-numero.
                    List<Entidades.RetencionImpuesto> listaPorNumero =
                        RetencionesImpuestoDAL
                        .Get()
                        .ConsultarPorNumeroReferencia(retencionImpuesto.DocumentoId, retencionImpuesto.SerieReferencia, Convert.ToInt32(retencionImpuesto.NumeroReferencia));

                    if (listaPorNumero.Count > 0)
                    {
                        if (listaPorNumero[0].RetencionImpuestoId != retencionImpuesto.RetencionImpuestoId)
                        {
                            if (listaPorNumero[0].EstadoDocumentoId != (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO)
                            {
                                string comprobantes = "[RETENCIÓN] El número de referencia ingresado ya esta registrado en la retención de impuesto No. " + listaPorNumero[0].Serie + "-" + listaPorNumero[0].Numero.ToString();
                                throw new NegocioException(comprobantes);
                            }
                        }
                    }
                }

                // This list receives the purchase that the withholding refers to; exactly one
                // match is required further down.
                List<Entidades.Compra> listaCompra = new List<Entidades.Compra>();

                if (retencionImpuesto.DocumentoId == (int)Constantes.TIPOS_COMPROBANTE_COMPRA.FACTURA
                    || retencionImpuesto.DocumentoId == (int)Constantes.TIPOS_COMPROBANTE_COMPRA.TICKET)
                {
                    // Invoices and tickets are matched by tercero, document type, series and
                    // number; other types are matched without the tercero.
                    listaCompra = ComprasDAL
                        .Get()
                        .ConsultarPorTerceroPorNumeroReferencia(
                            retencionImpuesto.TerceroId,
                            retencionImpuesto.DocumentoId,
                            retencionImpuesto.SerieReferencia,
                            retencionImpuesto.NumeroReferencia
                        );
                }
                else
                {
                    listaCompra = ComprasDAL
                        .Get()
                        .ConsultarPorNumeroReferencia(
                            retencionImpuesto.DocumentoId,
                            retencionImpuesto.SerieReferencia,
                            retencionImpuesto.NumeroReferencia
                        );
                }

                // No purchase found leads to the throw at the else branch. More than one is
                // rejected. The single purchase must then share the withholding's document type
                // and tercero, which matters most on the lookup that ignores the tercero.
                if (listaCompra.Count > 0)
                {
                    if (listaCompra.Count > 1)
                    {
                        throw new NegocioException("[RETENCIÓN] Existe mas de un documento de compra con la numeración proporcionada.");
                    }
                    if (listaCompra[0].DocumentoId != retencionImpuesto.DocumentoId)
                    {
                        throw new NegocioException("[RETENCIÓN] El documento de la compra seleccionada es diferente al documento de referencia de la retención.");
                    }
                    if (listaCompra[0].TerceroId != retencionImpuesto.TerceroId)
                    {
                        throw new NegocioException("[RETENCIÓN] El tercero de la compra seleccionada es diferente al tercero de la retención.");
                    }

                    // The renta taxable base is the sum of Monto over rows with a positive Valor.
                    // For example, rows (Monto 100, Valor 1) and (Monto 50, Valor 0) give a base
                    // of 100. It reads DetalleRetencionImpuestoRenta, a separate member from the
                    // DetalleRetencionRenta collection summed above and saved below.
                    decimal baseImponible = Convert.ToDecimal("0.00");

                    foreach (var item in retencionImpuesto.DetalleRetencionImpuestoRenta)
                    {
                        if (item.Valor > 0)
                        {
                            baseImponible += item.Monto;
                        }
                    }

                    // The base comparisons run only when the base is positive, so a withholding
                    // whose renta rows all have zero value skips them.
                    if (baseImponible > 0)
                    {
                        // For a purchase fully subject to withholding ("S"/"TOTAL",
                        // case-insensitive), the subtotal minus ICE must equal the base exactly; a
                        // subtotal of 120 with ICE 20 requires a base of 100.
                        if (listaCompra[0].SujetaRetencion.ToUpper().Equals("S") && listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        {
                            if ((listaCompra[0].Subtotal - listaCompra[0].ICE) != baseImponible)
                            {
                                throw new NegocioException("[RETENCIÓN] Existen diferencias entre las bases imponibles de IR de la compra y de la retención.");
                            }
                        }

                        // For a partially subject purchase, the first linked concept's Monto is
                        // taken as the non-withheld part: a base of 60 plus a concept Monto of 40
                        // must equal subtotal minus ICE of 100. A purchase with no linked concept
                        // rows is rejected.
                        if (listaCompra[0].SujetaRetencion.ToUpper().Equals("S") && listaCompra[0].TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))
                        {
                            List<ConceptoRetencionImpuestoRenta_Compra> listaCRIC = ConceptoRetencionImpuestoRentaPorCompraDAL.Get().ConsultarPorCompra(listaCompra[0].CompraId);

                            if (listaCRIC.Count > 0)
                            {
                                if ((baseImponible + listaCRIC[0].Monto) != (listaCompra[0].Subtotal - listaCompra[0].ICE))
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

                    // IVA checks run only when the purchase carries IVA. They need the tercero's
                    // first proveedor record, whose TipoProveedorId, together with the company's
                    // agent type, selects the IVA concepts for goods and for services.
                    if (listaCompra[0].IVA > 0)
                    {
                        List<Entidades.TerceroProveedor> listaTP = TerceroProveedorDAL.Get().ConsultarIdTercero(retencionImpuesto.TerceroId);
                        if (listaTP.Count <= 0)
                            throw new NegocioException("[RETENCIÓN] Tercero no está asignado como Proveedor.");

                        List<ConceptoRetencionIVA> listaConceptoRetencionIVABienes = ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, listaTP[0].TipoProveedorId, "Bienes");
                        List<ConceptoRetencionIVA> listaConceptoRetencionIVAServicios = ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, listaTP[0].TipoProveedorId, "Servicios");

                        // Mixed case, where both goods and services IVA are positive. When
                        // ValidarIVA is set, the header IVA must equal the purchase IVA. Each kind
                        // is checked only when a concept is configured for it, and only against
                        // the first concept found.
                        if (retencionImpuesto.IVABienes > 0 && retencionImpuesto.IVAServicios > 0)
                        {
                            if (retencionImpuesto.ValidarIVA)
                            {
                                if (retencionImpuesto.IVA != listaCompra[0].IVA)
                                {
                                    throw new NegocioException("[RETENCIÓN] La suma de IVA BIENES + IVA SERVICIOS: " + retencionImpuesto.IVA + " es diferente al valor de IVA de la compra: " + listaCompra[0].IVA.ToString());
                                }
                            }

                            if (listaConceptoRetencionIVABienes.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVABienes != listaConceptoRetencionIVABienes[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + listaConceptoRetencionIVABienes[0].Porcentaje.ToString() + ", Porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                }

                                // Expected value = IVA × percentage / 100, rounded to two places
                                // away from zero. For example, 12.35 × 30 / 100 = 3.705 becomes
                                // 3.71, and 12.00 at 30% gives 3.60. The sent value must match
                                // exactly.
                                decimal valorRetencionIVABienes = Math.Round((((retencionImpuesto.IVABienes) * listaConceptoRetencionIVABienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienes)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienes.ToString() + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes);
                                }
                            }

                            if (listaConceptoRetencionIVAServicios.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVAServicios != listaConceptoRetencionIVAServicios[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + listaConceptoRetencionIVAServicios[0].Porcentaje.ToString() + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                }

                                // Same formula for services: 5.00 at 70% gives 3.50, and that
                                // value must be sent exactly.
                                decimal valorRetencionIVAServicios = Math.Round((((retencionImpuesto.IVAServicios) * listaConceptoRetencionIVAServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServicios)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServicios.ToString() + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios);
                                }
                            }
                        }

                        // Goods-only case, which applies only when the goods IVA equals the whole
                        // purchase IVA and services is exactly zero. A split that matches neither
                        // this, the mixed case nor the services-only case skips the percentage
                        // checks.
                        if (retencionImpuesto.IVABienes == listaCompra[0].IVA && retencionImpuesto.IVAServicios == Convert.ToDecimal("0.00"))
                        {
                            if (listaConceptoRetencionIVABienes.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVABienes != listaConceptoRetencionIVABienes[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA BIENES esperado: " + listaConceptoRetencionIVABienes[0].Porcentaje.ToString() + ", porcentaje de retención IVA BIENES asignado: " + retencionImpuesto.PorcentajeRetencionIVABienes);
                                }

                                decimal valorRetencionIVABienes = Math.Round((((retencionImpuesto.IVABienes) * listaConceptoRetencionIVABienes[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVABienes != valorRetencionIVABienes)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA BIENES esperado: " + valorRetencionIVABienes.ToString() + ", Valor de retención IVA BIENES asignado: " + retencionImpuesto.ValorRetencionIVABienes);
                                }
                            }
                        }

                        // Services-only case, the mirror of the goods-only case: goods must be
                        // zero and the services IVA must equal the whole purchase IVA.
                        if (retencionImpuesto.IVABienes == Convert.ToDecimal("0.00") && retencionImpuesto.IVAServicios == listaCompra[0].IVA)
                        {
                            if (listaConceptoRetencionIVAServicios.Count > 0)
                            {
                                if (retencionImpuesto.PorcentajeRetencionIVAServicios != listaConceptoRetencionIVAServicios[0].Porcentaje)
                                {
                                    throw new NegocioException("[RETENCIÓN] Porcentaje de retención IVA SERVICIOS esperado: " + listaConceptoRetencionIVAServicios[0].Porcentaje.ToString() + ", Porcentaje de retención IVA SERVICIOS asignado: " + retencionImpuesto.PorcentajeRetencionIVAServicios);
                                }

                                decimal valorRetencionIVAServicios = Math.Round((((retencionImpuesto.IVAServicios) * listaConceptoRetencionIVAServicios[0].Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                                if (retencionImpuesto.ValorRetencionIVAServicios != valorRetencionIVAServicios)
                                {
                                    throw new NegocioException("[RETENCIÓN] Valor de retención IVA SERVICIOS esperado: " + valorRetencionIVAServicios.ToString() + ", Valor de retención IVA SERVICIOS asignado: " + retencionImpuesto.ValorRetencionIVAServicios);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Raised when neither lookup found a purchase for the reference, before
                    // anything is written.
                    throw new NegocioException("[RETENCIÓN] La compra a la que hace referencia no existe.");
                }

                // With manual numbering, the withholding's own authorization, series and number
                // are format-checked and written first, so that the reload below sees the new
                // numbering.
                if (retencionImpuesto.NumeracionManual)
                {
                    Validaciones.Autorizacion.Get().Validar(
                        retencionImpuesto.Autorizacion,
                        "[RETENCIÓN] Error en el número de autorización del número del sistema de la retención."
                        );

                    Validaciones.Serie.Get().Validar(
                        retencionImpuesto.Serie,
                        "[RETENCIÓN] Error en el número de serie del número del sistema de la retención."
                        );

                    Validaciones.Numero.Get().Validar(
                        retencionImpuesto.Numero,
                        "[RETENCIÓN] Error en el número del sistema de la retención."
                        );

                    // This write happens inside the transaction, so later failures leave it
                    // pending together with the rest of the edit.
                    RetencionesImpuestoDAL.Get().ModificarNumeracionDocumento(retencionImpuesto.RetencionImpuestoId, retencionImpuesto.PuntoEmisionId, retencionImpuesto.Autorizacion, retencionImpuesto.Serie, retencionImpuesto.Numero);
                }

                // The stored record is reloaded and its first element supplies the series and
                // number for the access key, so the key follows what is in the database after any
                // manual renumbering.
                List<Entidades.RetencionImpuesto> listaRetencionImpuesto = RetencionesImpuestoDAL.Get().Consultar(retencionImpuesto.RetencionImpuestoId);
                //ESTADO CAMBIADO A "GENERADO" Y LE PONEMOS LA CLAVE
                retencionImpuesto.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.GENERADO;
                // The access key combines the fixed document code, the stored series and number,
                // and the emission date from the input; it is saved with the header by Modificar.
                retencionImpuesto.ClaveAcceso = Comprobantes.Get().GenerarClaveAcceso("07", listaRetencionImpuesto[0].Serie, listaRetencionImpuesto[0].Numero, retencionImpuesto.FechaEmision);

                // Uniqueness of the withholding's own number is checked within the current
                // establishment from Variables. Only the first match is inspected, and it
                // conflicts when its id differs.
                List<Entidades.RetencionImpuesto> listaPorNumero2 =
                    RetencionesImpuestoDAL.Get()
                        .ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId,
                        retencionImpuesto.Serie, retencionImpuesto.Numero);

                if (listaPorNumero2.Count != 0)
                {
                    if (retencionImpuesto.RetencionImpuestoId != listaPorNumero2[0].RetencionImpuestoId)
                    {
                        throw new NegocioException("El número del documento que intenta guardar ya existe. " + retencionImpuesto.Serie + "-" + retencionImpuesto.Numero
                            + Environment.NewLine
                            + "modifique el número en la ventana numeracion de documentos"
                        );
                    }
                }

                //Ejecutar Modificación de la RetencionImpuesto
                RetencionesImpuestoDAL.Get().Modificar(retencionImpuesto);

                // Renta detail is replaced wholesale: every stored row for this withholding is
                // deleted, then one row is inserted per item, copying concept, amount, percentage
                // and value. An empty collection leaves no renta rows.
                DetalleRetencionImpuestoRentaDAL.Get().Eliminar(retencionImpuesto.RetencionImpuestoId);

                foreach (Ixmezo.Clases.DetalleRetencionImpuestoRenta item in retencionImpuesto.DetalleRetencionRenta)
                {
                    Entidades.DetalleRetencionImpuestoRenta detalleRetencionRenta = new Entidades.DetalleRetencionImpuestoRenta();
                    detalleRetencionRenta.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    detalleRetencionRenta.ConceptoRetencionImpuestoRentaId = item.ConceptoRetencionImpuestoRentaId;
                    detalleRetencionRenta.Monto = item.Monto;
                    detalleRetencionRenta.Porcentaje = item.Porcentaje;
                    detalleRetencionRenta.Valor = item.Valor;
                    DetalleRetencionImpuestoRentaDAL.Get().Agregar(detalleRetencionRenta);
                }

                // Eliminamos todos los registros relacionados a la retencion de IVA
                List<Entidades.DetalleRetencionIVA> detalleIva2 = retencionImpuesto.ObtenerDetalleRetencionIVA();
                // IVA detail is replaced the same way. The list was built from the in-memory
                // entity before the delete, so the delete does not affect what gets reinserted.
                DetalleRetencionIVADAL.Get().Eliminar(retencionImpuesto.RetencionImpuestoId);

                // Guardamos los registros del detalle de la retencion de IVA
                foreach (Entidades.DetalleRetencionIVA item in detalleIva2)
                {
                    Entidades.DetalleRetencionIVA sri = new Entidades.DetalleRetencionIVA();
                    sri.RetencionImpuestoId = retencionImpuesto.RetencionImpuestoId;
                    sri.PorcentajeRetencionIVAId = item.PorcentajeRetencionIVAId;
                    sri.Monto = item.Monto;
                    sri.Porcentaje = item.Porcentaje;
                    sri.Valor = item.Valor;

                    DetalleRetencionIVADAL.Get().Agregar(sri);
                }

                // The audit record of the edit is written after all detail rows, still inside the
                // same transaction.
                AuditoriaDocumentos.Get().Editado((int)Constantes.DOCUMENTOS.RETENCION_IMPUESTO, retencionImpuesto.RetencionImpuestoId);

                // Commits everything written since the transaction was opened above, using the
                // flag obtained then.
                BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // Returns the id passed in, since an edit never changes the withholding's
                // identity.
                return retencionImpuesto.RetencionImpuestoId;
            }
            catch (Exception e)
            {
                // Rewraps the failure with only its message, so the original exception and its
                // stack trace are not carried to the caller.
                throw new NegocioException(e.Message);
            }
        }
        #endregion

        #region Estados

        /// <summary>
        /// Permite anular la retencionImpuesto de compra
        /// </summary>
        /// <param name="retencionImpuestoId">Identificador de la retencionImpuesto</param>
        public void Anular(int retencionImpuestoId, string motivo)
        {
            // Annulment reverses the withholding's effects in order: the linked journal entry, the
            // purchase links, and the payments it applied to accounts payable, whose balances are
            // then recomputed. Only after that is the state set to ANULADO.
            try
            {
                // Opened through the Async BaseDatos; the same object confirms or cancels below.
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RETENCION_IMPUESTO_ANULAR, Constantes.PERMISOS.ANULAR_RETENCION);

                // The audit layer must allow a move to ANULADO before anything is touched.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.RETENCION_IMPUESTO, retencionImpuestoId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);

                List<Entidades.RetencionImpuesto> lista = RetencionesImpuestoDAL.Get().Consultar(retencionImpuestoId);

                //INICIO Anulamos el asiento contable
                List<Entidades.LibroDiario> listaED = LibroDiarioPorRetencionImpuestoDAL.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);                
                // Only the first journal entry linked to the withholding is annulled, with the
                // caller's motive and a true flag passed to LibroDiario.Anular.
                if (listaED.Count > 0)
                {
                    Contabilidad.LibroDiario.Get().Anular(listaED[0].LibroDiarioId, motivo, true);
                }
                //FIN

                //INICIO Eliminamos registros de retenciones en compras
                RetencionImpuestoPorCompraDAL.Get().EliminarPorRetencionImpuesto(retencionImpuestoId);

                //INICIO Anular Pagos Retención a Cuentas x Pagar
                List<DetallePagosRetencionImpuestoCuentaPorPagar> listaCOP = PagosRetencionImpuestoCuentasPorPagarDAL.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);
                // The payment rows were read just before this delete so their CuentaPorPagarId
                // values are still known for the recomputation after they are gone.
                PagosRetencionImpuestoCuentasPorPagarDAL.Get().EliminarPorRetencionImpuesto(retencionImpuestoId);

                // An account listed in several payment rows is recomputed once per row, each time
                // from whatever payments remain.
                foreach (DetallePagosRetencionImpuestoCuentaPorPagar item in listaCOP)
                {
                    List<Entidades.CuentaPorPagar> listaCP = CuentasPorPagarDAL.Get().Consultar(item.CuentaPorPagarId);
                    // Accumulated payments and the payment count are re-queried after the delete.
                    // For example, a 500 total with 200 of remaining payments gives a balance of
                    // 300.
                    listaCP[0].PagosAcumulados = CuentasPorPagarDAL.Get().ConsultarPagosAcumuladosPorDebito(listaCP[0].CuentaPorPagarId);
                    listaCP[0].Saldo = listaCP[0].Total -  listaCP[0].PagosAcumulados;
                    listaCP[0].NumeroPagos = CuentasPorPagarDAL.Get().ConsultarNumeroPagosPorDebito(listaCP[0].CuentaPorPagarId);

                    // The last payment date and amount are written back unchanged, as read; only
                    // the accumulated amount, the balance and the count are recomputed.
                    CuentasPorPagarDAL.Get().ModificarPagos(listaCP[0].CuentaPorPagarId, listaCP[0].FechaUltimoPago, listaCP[0].MontoUltimoPago, listaCP[0].PagosAcumulados, listaCP[0].Saldo, listaCP[0].Total, listaCP[0].NumeroPagos);
                }
                //FIN

                ModificarEstado(retencionImpuestoId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO, motivo);

                // The state change made through ModificarEstado commits together with the
                // reversals.
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                // Any failure rolls back the transaction before the message is rethrown, so a
                // partial annulment is not kept.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Permite restaurar la retencionImpuesto de compra
        /// </summary>
        /// <param name="retencionImpuestoId">Identificador de la retencionImpuesto</param>
        public void Restaurar(int retencionImpuestoId, string motivo)
        {
            // Restoring only changes the state to ELABORADO with the caller's motive, after the
            // audit layer allows the move. It runs in its own transaction, which is cancelled on
            // failure.
            try
            {
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RETENCION_IMPUESTO_RESTAURAR, Constantes.PERMISOS.RESTAURAR_RETENCION);

                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.RETENCION_IMPUESTO, retencionImpuestoId, (int)Constantes.ESTADOS_DOCUMENTOS.ELABORADO);

                List<Entidades.RetencionImpuesto> lista = RetencionesImpuestoDAL.Get().Consultar(retencionImpuestoId);

                // The motive is recorded with the state change through the class's
                // ModificarEstado.
                ModificarEstado(retencionImpuestoId, (int)Constantes.ESTADOS_DOCUMENTOS.ELABORADO, motivo);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }
        #endregion

        #region Imprimir
        /// <summary>
        /// Permite grabar la claveAcceso de el/los comprobantes seleccionados que están en estado generado y el retenciones impuesto seleccionados
        /// </summary>
        /// <param name="_RetencionesImpuestos">Lista de retencionImpuesto que se van a actualizar la clave de acceso</param>
        public void GenerarClaveAcceso(List<ComprobantesRetencionesImpuesto> _RetencionesImpuestos)
        {
            // Each selected item goes through the single-id overload below inside one outer
            // transaction; unselected items are skipped. An empty list just opens and confirms.
            try
            {
                bool transaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RETENCION_IMPUESTO_GUARDAR, Constantes.PERMISOS.ADICIÓN_RETENCION);

                foreach (ComprobantesRetencionesImpuesto item in _RetencionesImpuestos)
                {
                    if (item.Seleccionado)
                    {
                        // The single-id overload opens and confirms a transaction of its own
                        // through the same BaseDatos.
                        GenerarClaveAcceso(item.RetencionImpuestoId);
                    }
                }

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Permite grabar la claveAcceso de un comprobante que está en estado generado
        /// </summary>
        /// <param name="retencionImpuestoId">Identificador de la retencionImpuesto</param>
        public void GenerarClaveAcceso(int retencionImpuestoId)
        {
            try
            {
                // Opened without a transaction code or permission, unlike the other write methods
                // here.
                bool transaccion = BaseDatos.Get().IniciarTransaccion();

                // Series, number and emission date are read from the stored record, taking the
                // first element, so the key reflects saved data rather than what is on screen.
                List<Entidades.RetencionImpuesto> lista = RetencionesImpuestoDAL.Get().Consultar(retencionImpuestoId);

                string claveAcceso = Comprobantes.Get().GenerarClaveAcceso("07", lista[0].Serie, lista[0].Numero, lista[0].FechaEmision);

                RetencionesImpuestoDAL.Get().ModificarClaveAcceso(retencionImpuestoId, claveAcceso);

                // The state moves to GENERADO with a fixed motive text and a false flag passed to
                // ModificarEstado.
                ModificarEstado(retencionImpuestoId, (int)Constantes.ESTADOS_DOCUMENTOS.GENERADO, "Generación de clave de acceso.", false);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        #endregion

        #region Consultar
        /// <summary>
        /// Consultar Retenciones de Impuestos por numero
        /// </summary>
        /// <param name="numero"></param>
        /// <returns></returns>
        public List<Entidades.RetencionImpuesto> Consultar(string serie, int numero)
        {
            try
            {
                // The lookup is limited to the establishment currently set in Variables, so the
                // same serie-numero in another establishment is not returned.
                return RetencionesImpuestoDAL.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Permite retornar el RetencionImpuesto seleccionado
        /// </summary>
        /// <param name="RetencionImpuestoId">Identificador RetencionImpuesto</param>
        /// <returns></returns>
        public List<Entidades.RetencionImpuesto> Consultar(int retencionImpuestoId)
        {
            try
            {
                // Returns the data layer's list as is; an unknown id gives whatever that layer
                // returns for no match.
                return RetencionesImpuestoDAL.Get().Consultar(retencionImpuestoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Permite verificar si existen documentos relacionados a una retencionImpuesto
        /// </summary>
        /// <param name="retencionImpuestoId">Identificador de la retencionImpuesto</param>
        /// <returns></returns>
        public string ConsultarDocumentosRelacionados(int retencionImpuestoId)
        {
            // Builds a readable list of documents that depend on the withholding: the accounts
            // payable it paid and its journal entry. It returns null when there are none, so
            // callers can treat null as "nothing related".
            try
            {
                System.Collections.ArrayList lista = new System.Collections.ArrayList();
                string documentos = null;
                List<DetallePagosRetencionImpuestoCuentaPorPagar> listaDOP =
                PagosRetencionImpuestoCuentasPorPagarDAL.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);

                //Consulta los documentos con los que están relacionados (Dependientes)
                foreach (DetallePagosRetencionImpuestoCuentaPorPagar docop in listaDOP)
                {
                    // A payment row whose account payable, or that account's document type, cannot
                    // be found aborts the whole listing with an error instead of skipping the row.
                    List<Entidades.CuentaPorPagar> listaCP = CuentasPorPagarDAL.Get().Consultar(docop.CuentaPorPagarId);
                    if (listaCP.Count > 0)
                    {
                        List<Entidades.Documento> listaDoc = DocumentosDAL.Get().Consultar(listaCP[0].DocumentoId);
                        if (listaDoc.Count > 0)
                        {
                            // Each entry reads like "Cuentas Por Pagar (name) [Número
                            // serie-numero] ", using the document type's name and the account's
                            // series and number.
                            lista.Add("Cuentas Por Pagar (" + listaDoc[0].Nombre + ") [Número " + listaCP[0].Serie + "-" + listaCP[0].Numero + "] ");
                        }
                        else
                        {
                            throw new NegocioException("Documento no existe.");
                        }
                    }
                    else
                    {
                        throw new NegocioException("Documento de cuentas por pagar no existe.");
                    }
                }

                // Only the first journal entry linked to the withholding is listed.
                List<Entidades.LibroDiario> listaED =
                    LibroDiarioPorRetencionImpuestoDAL.Get().ConsultarPorRetencionImpuesto(retencionImpuestoId);
                if (listaED.Count > 0)
                {
                    lista.Add("Comprobantes de Diario [ Número: " + listaED[0].Serie + "-" + listaED[0].Numero + "] ");
                }

                // The header text and one line per dependent document are built only when at least
                // one was found; otherwise documentos stays null.
                if (lista.Count > 0)
                {
                    // Preparo el mensaje especifico con los documentos relacionados
                    documentos = "Este documento tiene movimientos relacionados: " + Environment.NewLine + Environment.NewLine;
                    foreach (object item in lista)
                    {
                        documentos = documentos + item + Environment.NewLine;
                    }
                }

                return documentos;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Permite consultar los retencionImpuestos por serie y número
        /// </summary>
        /// <param name="serie">Serie del retencionImpuesto a consultar</param>
        /// <param name="numero">Número del retencionImpuesto a consultar</param>
        /// <returns></returns>
        public List<Entidades.RetencionImpuesto> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                // Same establishment-scoped lookup as Consultar(serie, numero), kept under a name
                // that says what it searches by.
                return RetencionesImpuestoDAL.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        #endregion
    }
}
