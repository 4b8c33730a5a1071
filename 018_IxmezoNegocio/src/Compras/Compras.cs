/*
 * Business layer for purchases: it exports one day's inventory purchases of an emission point to
 * an XML file, and it reads that file and others back into new purchases.
 * ExportarComprasInventario gathers the vouchers and loads each purchase with its supplier, lines,
 * weighings, withholding and payment voucher. It writes them through the shared static writer. The
 * import methods read a DataSet and take the ticked rows. They build each Compra through
 * CompraImportada, CompraPorPeso or ImportarCompraGasto and hand it to a saving delegate,
 * collecting each row's error instead of stopping. Most other public methods pass their arguments
 * to the data layer and turn any failure into a NegocioException.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Configuracion;
using Ixmezo.Negocio;

using Tercero = Ixmezo.Entidades.Tercero;
using DetalleCompra = Ixmezo.Clases.DetalleCompra;
using DetalleLibroCaja = Ixmezo.Clases.DetalleLibroCaja;
namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// The writer is a static field shared by every instance, so two exports running at the
        /// same time would write into each other's document. On an exception it is closed in the
        /// catch block, so the file handle is released.
        /// </summary>
        private static XmlWriter _XmlWriter = null;

        /// <summary>
        /// The file is built only when at least one voucher of the day is found; with none, the
        /// method returns without creating or touching any file. The same date is passed as both
        /// ends of each query, so only vouchers emitted on fechaEmision are read.
        /// </summary>
        public void ExportarComprasInventario(int puntoEmisionId, DateTime fechaEmision, string path)
        {
            // Every step, the writes included, sits in one try, so a failure anywhere closes the
            // writer and is rethrown as a NegocioException.
            try
            {
                // Only the first entry of the emission point result is used: its number goes into
                // the file name and series, and its flags decide electronica. An empty result ends
                // the export with an index error, which the catch turns into a NegocioException.
                List<PuntoEmision> puntosEmision = Datos.Async.Sistema.PuntosEmision.Get().Consultar(puntoEmisionId);
                // Collects the inventory vouchers of the three document kinds in query order:
                // invoices, then settlements, then sales notes. This is also the order in which
                // they appear in the file.
                List<ComprobantesCompra> comprobantes = new List<ComprobantesCompra>();

                // The "%" argument is passed as the last filter of the query, the same for all
                // three document kinds.
                List<ComprobantesCompra> porDocumento = Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA, fechaEmision, fechaEmision, "%");
                foreach (ComprobantesCompra comprobante in porDocumento)
                {
                    // Upper-casing before the comparison makes the destination test
                    // case-insensitive, so "inventario" and "Inventario" both match. A null
                    // Destino would throw and end the export.
                    if (comprobante.Destino.ToUpper().Equals("INVENTARIO"))
                        comprobantes.Add(comprobante);
                }

                // Reuses porDocumento for the settlements; the invoices it held have already been
                // copied into comprobantes.
                porDocumento = Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION, fechaEmision, fechaEmision, "%");
                foreach (ComprobantesCompra comprobante in porDocumento)
                {
                    if (comprobante.Destino.ToUpper().Equals("INVENTARIO"))
                        comprobantes.Add(comprobante);
                }

                porDocumento = Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA, fechaEmision, fechaEmision, "%");
                foreach (ComprobantesCompra comprobante in porDocumento)
                {
                    if (comprobante.Destino.ToUpper().Equals("INVENTARIO"))
                        comprobantes.Add(comprobante);
                }

                // With no inventory vouchers the writer is never created, so no empty file is left
                // behind.
                if (comprobantes.Count > 0)
                {
                    // The name joins the trade name, the three-digit establishment and emission
                    // point numbers, the emission date as day, month and four-digit year, and the
                    // current time as HHmmss followed by the unpadded milliseconds. For example,
                    // establishment 1, point 2, day 5 of month 3 and a clock of 9:04:07 with 8 ms
                    // give 001002, 0503 plus the year, and 0904078. With 80 ms the last part
                    // becomes 09040780, so names vary in length.
                    string xmlPath = System.IO.Path.Combine(path, "Compras_Inventario_" + Variables.Establecimiento.NombreComercial + "_" + Variables.Establecimiento.Numero.ToString().PadLeft(3, '0') + puntosEmision[0].Numero.ToString().PadLeft(3, '0') + "_" + fechaEmision.Day.ToString().PadLeft(2, '0') + fechaEmision.Month.ToString().PadLeft(2, '0') + fechaEmision.Year.ToString().PadLeft(4, '0') + "_" + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0') + DateTime.Now.Millisecond.ToString() + ".xml");

                    // Any file already at this name is removed before the writer is created.
                    if (System.IO.File.Exists(xmlPath))
                    {
                        System.IO.File.Delete(xmlPath);
                    }

                    // Line feeds only and indented elements. The false argument to UTF8Encoding
                    // selects UTF-8 written without a byte-order mark.
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.NewLineChars = "\n";
                    settings.Indent = true;
                    settings.Encoding = new System.Text.UTF8Encoding(false);

                    // Stored in the static field so the catch block below can reach it and close
                    // it.
                    _XmlWriter = XmlWriter.Create(xmlPath, settings);

                    // The true argument writes standalone="yes" in the XML declaration.
                    _XmlWriter.WriteStartDocument(true);

                    // Root element: every compra element is nested inside it, and it is closed
                    // only after the loop.
                    _XmlWriter.WriteStartElement("compras");

                    _XmlWriter.WriteAttributeString("tipo", "inventario");

                    // Fixed attributes naming the document and its format version; they are
                    // constants, not values taken from the data.
                    _XmlWriter.WriteAttributeString("id", "comprobante");
                    _XmlWriter.WriteAttributeString("version", "1.1.0");

                    foreach (ComprobantesCompra comprobante in comprobantes)
                    {
                        // Loads the full purchase by id. Only its first row is used, for state,
                        // document, emission point, withholding flag and tercero.
                        List<Entidades.Compra> datosCompra = Datos.Compras.Compras.Get().Consultar(comprobante.CompraId);

                        // Annulled purchases are skipped entirely: they were collected in
                        // comprobantes but leave no compra element in the file.
                        if (datosCompra[0].EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                        {
                            // Label for the document kind. It stays null when DocumentoId matches
                            // none of the three purchase documents, and that null is passed on to
                            // WriteDetalleXml.
                            string documento = null;

                            if (datosCompra[0].DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                                documento = "FACTURA";
                            if (datosCompra[0].DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                                documento = "LIQUIDACIÓN";
                            if (datosCompra[0].DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                                documento = "NOTA/VENTA";

                            // Opens the compra element. Its matching WriteEndElement is the last
                            // call of this branch, after the withholding and payment voucher
                            // parts.
                            _XmlWriter.WriteStartElement("compra");

                            WriteDetalleXml("ruc", Variables.Empresa.Identificacion);
                            WriteDetalleXml("compraId", comprobante.CompraId.ToString());
                            WriteDetalleXml("puntoEmisionId", datosCompra[0].PuntoEmisionId.ToString());
                            WriteDetalleXml("documentoId", datosCompra[0].DocumentoId.ToString());
                            WriteDetalleXml("documento", documento);
                            // Dates and amounts become text with the current culture's short date
                            // and number formats, so the file's formats follow the machine that
                            // writes it. CompraImportada reads the dates back with
                            // Convert.ToDateTime, also under the current culture.
                            WriteDetalleXml("fechaEmision", comprobante.FechaEmision.ToShortDateString());
                            // Series of establishment and emission point, three digits each:
                            // establishment 1 and point 12 give 001012.
                            WriteDetalleXml("serie", Variables.Establecimiento.Numero.PadLeft(3, '0') + puntosEmision[0].Numero.ToString().PadLeft(3, '0'));
                            WriteDetalleXml("numero", comprobante.Numero.ToString());
                            WriteDetalleXml("total", comprobante.Total.ToString());
                            // electronica is S only for a settlement at a point whose
                            // ComprobantesElectronicos and LiquidacionElectronica flags are both
                            // S, compared case-insensitively. Every other case writes N, invoices
                            // and sales notes included.
                            if (datosCompra[0].DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                            {
                                if (puntosEmision[0].ComprobantesElectronicos.ToUpper().Equals("S"))
                                {
                                    if (puntosEmision[0].LiquidacionElectronica.ToUpper().Equals("S"))
                                        WriteDetalleXml("electronica", "S");
                                    else
                                        WriteDetalleXml("electronica", "N");
                                }
                                else
                                {
                                    WriteDetalleXml("electronica", "N");
                                }
                            }
                            else
                            {
                                WriteDetalleXml("electronica", "N");
                            }

                            WriteDetalleXml("serieReferencia", comprobante.SerieReferencia);
                            WriteDetalleXml("autorizacionReferencia", comprobante.AutorizacionReferencia);
                            WriteDetalleXml("numeroReferencia", comprobante.NumeroReferencia);
                            WriteDetalleXml("fechaCaducidadReferencia", datosCompra[0].FechaCaducidadReferencia.ToShortDateString());
                            // fechaVencimiento carries the voucher's emission date, the same value
                            // written as fechaEmision.
                            WriteDetalleXml("fechaVencimiento", comprobante.FechaEmision.ToShortDateString());
                            WriteDetalleXml("concepto", comprobante.Concepto);

                            // Supplier data come from the purchase's tercero; only the first row
                            // is read.
                            List<Tercero> datosTercero = Datos.Sistema.Terceros.Get().Consultar(datosCompra[0].TerceroId);
                            WriteDetalleXml("identificacion", datosTercero[0].Identificacion);
                            WriteDetalleXml("tipoIdentificacionId", datosTercero[0].TipoIdentificacionId.ToString());
                            WriteDetalleXml("tipoPersonaId", datosTercero[0].TipoPersonaId.ToString());
                            WriteDetalleXml("claseContribuyente", datosTercero[0].ClaseContribuyente);
                            WriteDetalleXml("nombre", datosTercero[0].Nombre);
                            WriteDetalleXml("contacto", datosTercero[0].Contacto);
                            WriteDetalleXml("ciudad", datosTercero[0].Ciudad);
                            WriteDetalleXml("direccion", datosTercero[0].Direccion);
                            WriteDetalleXml("telefonos", datosTercero[0].Telefonos);
                            WriteDetalleXml("email", datosTercero[0].Email);
                            // The supplier's provider record, first row only. It supplies the tax
                            // support, provider type, account, and the supplier's own voucher
                            // series and authorization.
                            List<TerceroProveedor> datosTerceroProveedor = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(datosTercero[0].TerceroId);
                            WriteDetalleXml("SustentoTributarioId", datosTerceroProveedor[0].SustentoTributarioId.ToString());
                            WriteDetalleXml("TipoProveedorId", datosTerceroProveedor[0].TipoProveedorId.ToString());
                            WriteDetalleXml("CuentaContableId", datosTerceroProveedor[0].CuentaContableId.ToString());
                            WriteDetalleXml("AutorizacionComprobanteCompra", datosTerceroProveedor[0].AutorizacionComprobanteCompra);
                            WriteDetalleXml("SerieComprobanteCompra", datosTerceroProveedor[0].SerieComprobanteCompra);
                            // CompraImportada reads this value back and treats only the exact text
                            // S as subject to withholding.
                            WriteDetalleXml("SujetaRetencion", datosCompra[0].SujetaRetencion);

                            // Only the first income-tax withholding concept is written, and the
                            // element is left out when the purchase has none.
                            List<ConceptoRetencionImpuestoRenta_Compra> concepto = Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(datosCompra[0].CompraId);
                            if (concepto.Count > 0)
                                WriteDetalleXml("ConceptoRetencionImpuestoRentaId", concepto[0].ConceptoRetencionImpuestoRentaId.ToString());

                            // COMPRAS - DETALLES DE COMPRA
                            List<Ixmezo.Clases.DetalleCompra> detallesCompra = Datos.Compras.DetalleCompra.Get().Consultar(comprobante.CompraId);
                            // detallesCompra is written even when the purchase has no lines,
                            // leaving an empty element. CompraImportada reaches the lines through
                            // this compra, detallesCompra, detalleCompra nesting.
                            _XmlWriter.WriteStartElement("detallesCompra");
                            foreach (Ixmezo.Clases.DetalleCompra detalleCompra in detallesCompra)
                            {
                                // One detalleCompra per line, holding its fields and then its
                                // weighings.
                                _XmlWriter.WriteStartElement("detalleCompra");
                                WriteDetalleXml("detalleCompraId", detalleCompra.DetalleCompraId.ToString());
                                WriteDetalleXml("compraId", detalleCompra.CompraId.ToString());
                                WriteDetalleXml("codigo", detalleCompra.CodigoProducto);
                                WriteDetalleXml("cantidad", detalleCompra.Cantidad.ToString());
                                WriteDetalleXml("precioUnitario", detalleCompra.PrecioUnitario.ToString());
                                WriteDetalleXml("costoUnitario", detalleCompra.CostoUnitario.ToString());
                                WriteDetalleXml("porcentajeDescuento", detalleCompra.PorcentajeDescuento.ToString());
                                WriteDetalleXml("total", detalleCompra.Total.ToString());

                                // Weighings of each line, looked up by the line id. The wrapper
                                // element is written even when there are none.
                                List<Ixmezo.Entidades.DetallePesoCompra> detallesPesoCompra = Datos.Async.Compras.DetallePesoCompra.Get().Consultar(detalleCompra.DetalleCompraId);
                                _XmlWriter.WriteStartElement("detallesPesoCompra");
                                foreach (Ixmezo.Entidades.DetallePesoCompra detallePesoCompra in detallesPesoCompra)
                                {
                                    _XmlWriter.WriteStartElement("detallePesoCompra");
                                    // The line's id is repeated in each weighing to tie it to its
                                    // line.
                                    WriteDetalleXml("detalleCompraId", detalleCompra.DetalleCompraId.ToString());
                                    WriteDetalleXml("referencia", detallePesoCompra.Referencia);
                                    WriteDetalleXml("cantidad", detallePesoCompra.Cantidad.ToString());
                                    WriteDetalleXml("cantidadNeta", detallePesoCompra.CantidadNeta.ToString());
                                    WriteDetalleXml("tara", detallePesoCompra.Tara.ToString());
                                    WriteDetalleXml("porcentajeImpurezas", detallePesoCompra.PorcentajeImpurezas.ToString());
                                    WriteDetalleXml("porcentajeHumedad", detallePesoCompra.PorcentajeHumedad.ToString());
                                    WriteDetalleXml("porcentajeFermentacion", detallePesoCompra.PorcentajeFermentacion.ToString());
                                    WriteDetalleXml("porcentajeVarios", detallePesoCompra.PorcentajeVarios.ToString());
                                    WriteDetalleXml("recargo", detallePesoCompra.Recargo.ToString());
                                    _XmlWriter.WriteEndElement();
                                }
                                // Closes detallesPesoCompra; the next call closes detalleCompra,
                                // so the two calls must stay in this order.
                                _XmlWriter.WriteEndElement();

                                _XmlWriter.WriteEndElement();
                            }
                            _XmlWriter.WriteEndElement();

                            // COMPRAS - COMPROBANTES DE RETENCION
                            List<RetencionImpuesto> retenciones = Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(comprobante.CompraId);
                            // Stays empty unless the fallback below finds a payment voucher. A
                            // purchase with a directly linked withholding therefore never gets a
                            // comprobanteEgreso element.
                            List<LibroCaja> comprobantesEgreso = new List<LibroCaja>();
                            // Fallback used when no withholding is linked to the purchase: follow
                            // its first payable to the first withholding paid against it and to
                            // the first cash-book payment against it. Only the first payable is
                            // followed.
                            if (retenciones.Count < 1)
                            {
                                List<CuentaPorPagar> cuentasPorPagar = Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(comprobante.CompraId);
                                if (cuentasPorPagar.Count > 0)
                                {
                                    // Replaces the empty retenciones list with the withholding
                                    // voucher paid against the payable, when there is one.
                                    List<DetallePagosRetencionImpuestoCuentaPorPagar> pagosRetencion = Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                                    if (pagosRetencion.Count > 0)
                                        retenciones = Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(pagosRetencion[0].RetencionImpuestoId);

                                    // The cash-book entry used as payment voucher, found through
                                    // the first payment of the same payable.
                                    List<DetallePagosLibroCajaCuentaPorPagar> pagosLibroCaja = Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                                    if (pagosLibroCaja.Count > 0)
                                        comprobantesEgreso = Datos.Contabilidad.LibroCaja.Get().Consultar(pagosLibroCaja[0].LibroCajaId);
                                }
                            }

                            // Writes one retencionImpuesto element, for the first voucher only,
                            // whichever source it came from.
                            if (retenciones.Count > 0)
                            {
                                _XmlWriter.WriteStartElement("retencionImpuesto");
                                WriteDetalleXml("retencionImpuestoId", retenciones[0].RetencionImpuestoId.ToString());
                                WriteDetalleXml("puntoEmisionId", retenciones[0].PuntoEmisionId.ToString());
                                WriteDetalleXml("compraId", comprobante.CompraId.ToString());
                                WriteDetalleXml("fechaEmision", retenciones[0].FechaEmision.ToShortDateString());
                                WriteDetalleXml("autorizacion", retenciones[0].Autorizacion);
                                WriteDetalleXml("serie", retenciones[0].Serie);
                                WriteDetalleXml("numero", retenciones[0].Numero.ToString());

                                List<Ixmezo.Clases.DetalleRetencionImpuesto> detallesRetencion = Datos.Compras.DetalleRetencionImpuesto.Get().Consultar(retenciones[0].RetencionImpuestoId);
                                // Unlike detallesCompra, this wrapper is left out when the voucher
                                // has no lines.
                                if (detallesRetencion.Count > 0)
                                {
                                    _XmlWriter.WriteStartElement("detallesRetencionImpuesto");
                                    foreach (Ixmezo.Clases.DetalleRetencionImpuesto detalleRetencion in detallesRetencion)
                                    {
                                        _XmlWriter.WriteStartElement("detalleRetencionImpuesto");
                                        // Each line repeats the voucher's id rather than carrying
                                        // an id of its own.
                                        WriteDetalleXml("retencionImpuestoId", retenciones[0].RetencionImpuestoId.ToString());
                                        WriteDetalleXml("codigo", detalleRetencion.Codigo);
                                        WriteDetalleXml("nombre", detalleRetencion.Nombre);
                                        WriteDetalleXml("tipoImpuesto", detalleRetencion.TipoImpuesto);
                                        WriteDetalleXml("monto", detalleRetencion.Monto.ToString());
                                        WriteDetalleXml("porcentaje", detalleRetencion.Porcentaje.ToString());
                                        WriteDetalleXml("valor", detalleRetencion.Valor.ToString());
                                        _XmlWriter.WriteEndElement();
                                    }
                                    _XmlWriter.WriteEndElement();
                                }
                                _XmlWriter.WriteEndElement();
                            }

                            // The payment voucher is written only when it settles the whole
                            // purchase.
                            if (comprobantesEgreso.Count > 0)
                            {
                                // Compares the first cash-book amount with what was owed: the
                                // voucher total less the first withholding's total, or the whole
                                // total when there is no withholding. With a total of 100.00 and a
                                // withholding of 2.00, a payment of 98.00 is written and one of
                                // 50.00 is not. The test is exact, with no rounding.
                                bool esPagoTotal = false;
                                if (retenciones.Count > 0)
                                {
                                    if (comprobantesEgreso[0].Monto == comprobante.Total - retenciones[0].Total)
                                    {
                                        esPagoTotal = true;
                                    }
                                }
                                if (retenciones.Count < 1)
                                {
                                    if (comprobantesEgreso[0].Monto == comprobante.Total)
                                    {
                                        esPagoTotal = true;
                                    }
                                }

                                if (esPagoTotal)
                                {
                                    _XmlWriter.WriteStartElement("comprobanteEgreso");
                                    WriteDetalleXml("comprobanteEgresoId", comprobantesEgreso[0].LibroCajaId.ToString());
                                    WriteDetalleXml("puntoEmisionId", comprobantesEgreso[0].PuntoEmisionId.ToString());
                                    WriteDetalleXml("compraId", comprobante.CompraId.ToString());
                                    WriteDetalleXml("fechaEmision", comprobantesEgreso[0].FechaEmision.ToShortDateString());
                                    WriteDetalleXml("serie", comprobantesEgreso[0].Serie);
                                    WriteDetalleXml("numero", comprobantesEgreso[0].Numero.ToString());
                                    // Concepto and Referencia are called with ToString, so a null
                                    // value here would throw and end the export.
                                    WriteDetalleXml("concepto", comprobantesEgreso[0].Concepto.ToString());
                                    WriteDetalleXml("referencia", comprobantesEgreso[0].Referencia.ToString());

                                    List<DetalleLibroCaja> detallesComprobanteEgreso = Datos.Async.Contabilidad.DetalleLibroCaja.Get().Consultar(comprobantesEgreso[0].LibroCajaId);
                                    // The lines of the payment voucher; the wrapper is left out
                                    // when there are none.
                                    if (detallesComprobanteEgreso.Count > 0)
                                    {
                                        _XmlWriter.WriteStartElement("detallesComprobanteEgreso");
                                        foreach (DetalleLibroCaja detalleComprobanteEgreso in detallesComprobanteEgreso)
                                        {
                                            _XmlWriter.WriteStartElement("detalleComprobanteEgreso");
                                            WriteDetalleXml("comprobanteEgresoId", comprobantesEgreso[0].LibroCajaId.ToString());
                                            WriteDetalleXml("metodoPagoId", detalleComprobanteEgreso.MetodoPagoId.ToString());
                                            WriteDetalleXml("codigoCuentaContable", detalleComprobanteEgreso.CodigoCuentaContable);
                                            WriteDetalleXml("numeroCuentaCorriente", detalleComprobanteEgreso.NumeroCuentaCorriente);
                                            WriteDetalleXml("fechaEmision", detalleComprobanteEgreso.FechaEmision.ToShortDateString());
                                            WriteDetalleXml("numeroDocumento", detalleComprobanteEgreso.NumeroDocumento.ToString());
                                            WriteDetalleXml("concepto", detalleComprobanteEgreso.Concepto.ToString());
                                            WriteDetalleXml("tipo", detalleComprobanteEgreso.Tipo);
                                            WriteDetalleXml("monto", detalleComprobanteEgreso.Monto.ToString());
                                            _XmlWriter.WriteEndElement();
                                        }
                                        _XmlWriter.WriteEndElement();
                                    }

                                    _XmlWriter.WriteEndElement();
                                }
                            }

                            // Closes the compra element opened at the start of this branch.
                            _XmlWriter.WriteEndElement();
                        }
                    }

                    _XmlWriter.WriteEndElement(); // Final Elemento "compras"

                    // Flush writes any buffered output before Close releases the file.
                    _XmlWriter.Flush();
                    _XmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                // The writer may be null when the failure came before it was created. Close is
                // attempted once, and an error from it is dropped so that the original exception
                // is the one reported.
                if (_XmlWriter != null)
                {
                    try { _XmlWriter.Close(); }
                    catch (Exception) { }
                }
                // Passes the exception itself, while the other methods of this class pass only its
                // message.
                throw new NegocioException(ex);
            }
        }

        /// <summary>
        /// The purchases a product transformation took its inputs from, as the report reads them.
        /// </summary>
        public System.Data.DataSet ReporteComprasPorTransformacioneProducto(int transformacionProductoId)
        {
            try
            {
                // Returns the data layer's DataSet unchanged; a failure reaches the caller as a
                // NegocioException carrying only the message.
                return Datos.Compras.Compras.Get().ReporteComprasPorTransformacioneProducto(transformacionProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Forwards the fiscal year to the data layer, which does all of the work.
        /// </summary>
        public void AsignarCuentaContableCajaPredeterminada(int ejercicio)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().AsignarCuentaContableCajaPredeterminada(ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same call by period instead of fiscal year; the period is forwarded unchanged.
        /// </summary>
        public void AsignarCuentaContableCajaPredeterminadaPorPeriodo(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().AsignarCuentaContableCajaPredeterminadaPorPeriodo(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Forwards the period, with the same message-only wrapping as the other data-layer calls.
        /// </summary>
        public void AsignarNumeroLoteLocal(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().AsignarNumeroLoteLocal(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Assigning and correcting the subject flags are separate data-layer calls taking the same
        /// period argument.
        /// </summary>
        public void AsignarSujetasNoSujetasRetencion(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().AsignarSujetasNoSujetasRetencion(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of AsignarSujetasNoSujetasRetencion, called with a period in the same way.
        /// </summary>
        public void CorregirSujetasNoSujetasRetencion(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirSujetasNoSujetasRetencion(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the series before the number, while CambiarFormaPago and CambiarProducto take the
        /// number first; keep this order when calling.
        /// </summary>
        public void CambiarBodega(string serie, int numero, string codigoBodega)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CambiarBodega(serie, numero, codigoBodega);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Arguments go through in the order number, series, total, payment form, fiscal year.
        /// </summary>
        public void CambiarFormaPago(int numero, string serie, decimal total, int formaPagoId, int ejercicio)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CambiarFormaPago(numero, serie, total, formaPagoId, ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of CambiarGastoAInventario, with the same series-and-number arguments.
        /// </summary>
        public void CambiarInventarioAGasto(string serie, int numero)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CambiarInventarioAGasto(serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CambiarGastoAInventario(string serie, int numero)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CambiarGastoAInventario(serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Number, series and fiscal year come first, then the two product codes in the order
        /// given.
        /// </summary>
        public void CambiarProducto(int numero, string serie, int ejercicio, string codigoProducto, string codigoProductoNuevo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CambiarProducto(numero, serie, ejercicio, codigoProducto, codigoProductoNuevo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirAnulacionCuentasPorPagar(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirAnulacionCuentasPorPagar(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirCuentasPorPagar(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirCuentasPorPagar(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirParametrosMacronutrientes(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirParametrosMacronutrientes(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes no arguments; the rows it touches are decided in the data layer.
        /// </summary>
        public void CorregirRepetidas()
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirRepetidas();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Series first, then number, concept code and fiscal year.
        /// </summary>
        public void CorregirRetencionesFacturaNoSujetaRetencion(string serie, int numero, string codigoConcepto, int ejercicio)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirRetencionesFacturaNoSujetaRetencion(serie, numero, codigoConcepto, ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirRetencionesNoRelacionadas(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirRetencionesNoRelacionadas(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirRetencionesNotasVentaPorPeriodo(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().CorregirRetencionesNotasVentaPorPeriodo(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The period range and both product codes are forwarded as given.
        /// </summary>
        public void ExcluidasTransformacionesCambiarProducto(int periodoDesde, int periodoHasta, string codigoProducto, string codigoProductoNuevo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ExcluidasTransformacionesCambiarProducto(periodoDesde, periodoHasta, codigoProducto, codigoProductoNuevo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a range of periods, from periodoDesde to periodoHasta, forwarded as given.
        /// </summary>
        public void IncluidasTransformacionesModificarFechaInventario(int periodoDesde, int periodoHasta)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().IncluidasTransformacionesModificarFechaInventario(periodoDesde, periodoHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same range arguments as the method above.
        /// </summary>
        public void ModificarDetalleCompraComprasPorLote(int periodoDesde, int periodoHasta)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarDetalleCompraComprasPorLote(periodoDesde, periodoHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarDetalleCompraComprasSyvevan(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarDetalleCompraComprasSyvevan(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarDetalleCompraComprasSyvevanBkp(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarDetalleCompraComprasSyvevanBkp(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a series only, with no period.
        /// </summary>
        public void ModificarDetalleCompraPorcentajesDescuentoComprasSyvevan(string serie)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarDetalleCompraPorcentajesDescuentoComprasSyvevan(serie);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarCEComprasSyvevan(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarCEComprasSyvevan(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarOPComprasSyvevan(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarOPComprasSyvevan(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarPrecionUnitarioCompraZalrario(int compraId)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarPrecionUnitarioCompraZalrario(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public void ModificarRecargoComprasMars()
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarRecargoComprasMars();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The recargo amount is forwarded as a decimal together with the period.
        /// </summary>
        public void ModificarRecargoPromiseComprasSyvevan(int periodo, decimal recargo)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarRecargoPromiseComprasSyvevan(periodo, recargo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Overload without arguments; the one below passes a lot and a purchase id.
        /// </summary>
        public void ProcesarLotesOrdenProduccion()
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ProcesarLotesOrdenProduccion();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ProcesarLotesOrdenProduccion(string lote, int compraId)
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().ProcesarLotesOrdenProduccion(lote, compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes no arguments and is wrapped like the others.
        /// </summary>
        public void VerificarPuntosEmisionErrores()
        {
            try
            {
                Ixmezo.Datos.Async.Compras.Compras.Get().VerificarPuntosEmisionErrores();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Writes the purchases of the periods, or only those of one kind of voucher, to a file
        /// beside the program that ImportarComprasCodigo and ImportarComprasCedula read back.
        /// </summary>
        private void ExportarCompras(int periodoDesde, int periodoHasta, string tipoComprobante, string archivo)
        {
            try
            {
                // WriteXml writes the DataSet the data layer returns into the program folder,
                // replacing a file of the same name. The dates and decimals go out in XML form,
                // which ImportarComprasArchivo reads back with the invariant culture.
                Ixmezo.Datos.Async.Compras.Compras.Get().Exportar(periodoDesde, periodoHasta, tipoComprobante).WriteXml(System.IO.Path.Combine(Variables.PathAplicacion, archivo));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ExportarComprasQuavolia()
        {
            // Period range 0 to 999999 and an empty voucher type, written to a fixed file name.
            ExportarCompras(0, 999999, "", "ComprasQuavolia.xml");
        }

        public void ExportarComprasRallaria(int periodo)
        {
            // One period serves as both ends, and the name carries it: period 7 gives a name
            // ending _7.xml, so each period keeps its own file.
            ExportarCompras(periodo, periodo, "", "ComprasRallaria_" + periodo + ".xml");
        }

        /// <summary>
        /// Same query as the method above, written to a separate name so the two files do not
        /// overwrite each other.
        /// </summary>
        public void ExportarComprasRallariaBkp(int periodo)
        {
            ExportarCompras(periodo, periodo, "", "ComprasRallariaBkp_" + periodo + ".xml");
        }

        public void ExportarLiquidacionesComprasComercioJusto()
        {
            // Period range 0 to 999999 with the voucher type "03" passed to the data layer.
            ExportarCompras(0, 999999, "03", "LiquidacionesComprasComercioJusto.xml");
        }

        /// <summary>
        /// Adds the purchases of a file written by ExportarCompras, each to the supplier of its code
        /// or its identification; a purchase already entered for the supplier is skipped.
        /// </summary>
        private void ImportarComprasArchivo(string ruta, bool porCodigo)
        {
            try
            {
                // Reads the whole file into a DataSet; the rows must sit in a table named compra.
                System.Data.DataSet datos = new System.Data.DataSet();
                datos.ReadXml(ruta);
                // porCodigo picks both the column that names the supplier, CodigoTercero or
                // Identificacion, and the flag passed with it, 1 or 0. Dates and amounts are
                // parsed with the invariant culture, so the machine's regional settings do not
                // matter. A failing row stops the loop; the rows before it have already gone to
                // Importar.
                foreach (System.Data.DataRow fila in datos.Tables["compra"].Rows)
                    Ixmezo.Datos.Async.Compras.Compras.Get().Importar(fila[porCodigo ? "CodigoTercero" : "Identificacion"].ToString(), porCodigo ? 1 : 0, fila["SerieReferencia"].ToString(), fila["NumeroReferencia"].ToString(),
                        fila["AutorizacionReferencia"].ToString(), Convert.ToDateTime(fila["FechaEmision"], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDecimal(fila["Subtotal"], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDecimal(fila["IVA"], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDecimal(fila["Total"], System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ImportarComprasCodigo(string archivo)
        {
            // archivo is taken relative to the program folder, and suppliers are matched by code.
            ImportarComprasArchivo(System.IO.Path.Combine(Variables.PathAplicacion, archivo), true);
        }

        public void ImportarComprasCedula(string archivo)
        {
            // Same file location as ImportarComprasCodigo, but suppliers are matched by
            // identification.
            ImportarComprasArchivo(System.IO.Path.Combine(Variables.PathAplicacion, archivo), false);
        }

        public void ImportarComprasRoot()
        {
            // Fixed file name in the program folder, with suppliers matched by code.
            ImportarComprasArchivo(System.IO.Path.Combine(Variables.PathAplicacion, "compras_root.xml"), true);
        }

        public void ImportarComprasSyvevan(int periodoContable)
        {
            // Reads from a fixed folder on drive C rather than the program folder, one file per
            // period (period 5 gives 5.xml), with suppliers matched by identification.
            ImportarComprasArchivo("C:\\ComprasSyvevan\\" + periodoContable.ToString() + ".xml", false);
        }

        public List<Entidades.Compra> ConsultarPorNumeroReferencia(int terceroId, int documentoId, string serieReferencia, string numeroReferencia)
        {
            try
            {
                // Looks up a supplier's purchases of one document by the supplier's reference
                // series and number.
                return Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia(terceroId, documentoId, serieReferencia, numeroReferencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Saves each ticked purchase of a file written by ExportarComprasInventario at this emission
        /// point, to the supplier of its identification, with its lines by product code. A purchase
        /// that fails is left out and its error listed; returns whether any failed.
        /// </summary>
        public bool ImportarComprasInventario(System.Data.DataSet compras, bool validarPremio)
        {
            // documentoId 0 lets rows of every document kind through. Each built purchase goes to
            // the ImportarComprasInventario overload that takes a Compra.
            return ImportarComprasArchivo(compras, 0, compra => ImportarComprasInventario(compra));
        }

        /// <summary>
        /// As ImportarComprasInventario, the purchases of one document (all with 0), each with its
        /// payable and payment voucher, and with a production order its lot.
        /// </summary>
        public bool ImportarCompras(System.Data.DataSet compras, int ordenProduccionId, int documentoId, bool validarPremio)
        {
            // The lot is set on the purchase before saving; with ordenProduccionId 0 none is set.
            // false is passed to the ImportarCompras overload that takes a Compra.
            return ImportarComprasArchivo(compras, documentoId, compra =>
            {
                if (ordenProduccionId > 0) compra.AsignarOrdenProduccion(ordenProduccionId);
                return ImportarCompras(compra, false);
            });
        }

        private bool ImportarComprasArchivo(System.Data.DataSet compras, int documentoId, Func<Compra, int> guardar)
        {
            // Errors are gathered as text, one line per failed row, so one bad purchase does not
            // stop the others.
            string errores = "";
            foreach (System.Data.DataRow fila in compras.Tables["compra"].Rows)
            {
                // Only rows with Seleccionado equal to 1 are taken, and with documentoId above 0 a
                // row of another document is skipped too. For documentoId 4, a ticked row of
                // document 4 is imported and a ticked row of document 6 is not.
                if (Convert.ToInt32(fila["Seleccionado"]) != 1 || (documentoId > 0 && Convert.ToInt32(fila["documentoId"]) != documentoId)) continue;
                try
                {
                    // Building and saving share one try, so a missing supplier or product and a
                    // failed save are all reported under the row's reference series and number.
                    guardar(CompraImportada(fila));
                }
                catch (Exception ex)
                {
                    errores += fila["serieReferencia"] + "-" + fila["numeroReferencia"] + ": " + ex.Message + Environment.NewLine;
                }
            }
            // Shows the gathered errors in one message box with the application title instead of
            // throwing; the return value tells the caller whether any row failed. Rows saved
            // earlier stay saved.
            if (errores.Length > 0)
                System.Windows.Forms.MessageBox.Show(errores, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return errores.Length > 0;
        }

        private Compra CompraImportada(System.Data.DataRow fila)
        {
            // Starts a new purchase of the row's document at the current emission point and its
            // warehouse, with 0 as the second argument.
            Compra compra = new Compra(Convert.ToInt32(fila["documentoId"]), 0);
            compra.AsignarPuntoEmision(Variables.PuntoEmision);
            compra.AsignarBodega(Variables.PuntoEmision.BodegaId);
            // The supplier is searched by identification, mode 2. When it is not found the row
            // fails with the message below.
            if (compra.BuscarTercero(fila["identificacion"].ToString(), 2) == null)
                throw new NegocioException("El proveedor " + fila["identificacion"] + " no está registrado.");
            // Payment form taken from the supplier's first provider record; a supplier without one
            // fails this row with an index error.
            compra.AsignarFormaPago(Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId)[0].FormaPagoId)[0]);
            // Parsed with the current culture, matching the short date the export writes on the
            // same machine.
            compra.AsignarFechaEmision(Convert.ToDateTime(fila["fechaEmision"]));
            compra.Serie = fila["serie"].ToString();
            compra.AsignarSerieReferencia(fila["serieReferencia"].ToString());
            compra.AsignarNumeroReferencia(fila["numeroReferencia"].ToString());
            compra.AsignarAutorizacioReferencia(fila["autorizacionReferencia"].ToString());
            compra.AsignarCompraElectronica(false);
            AsignarTipos(compra);
            compra.Concepto = fila["concepto"].ToString();
            compra.Notas = "";
            // Lines are numbered from 0 in file order. The relation names are the ones ReadXml
            // infers from the nested compra, detallesCompra and detalleCompra elements.
            int indice = 0;
            foreach (System.Data.DataRow detalles in fila.GetChildRows("compra_detallesCompra"))
                foreach (System.Data.DataRow detalle in detalles.GetChildRows("detallesCompra_detalleCompra"))
                {
                    // The product is looked up by code in the purchase's warehouse and the first
                    // match is taken. An unknown code fails the whole purchase, not just the line.
                    List<Clases.Productos> productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(detalle["codigo"].ToString(), compra.BodegaId);
                    if (productos.Count == 0)
                        throw new NegocioException("El producto " + detalle["codigo"] + " no está registrado.");
                    // Each line gets its product first, then quantity and unit price at the same
                    // index. Only the code, quantity and unit price of each line are read from the
                    // file.
                    compra.AsignarProducto(indice, compra.FechaEmision, productos[0]);
                    compra.AsignarCantidad(indice, Convert.ToDecimal(detalle["cantidad"]));
                    compra.AsignarPrecioUnitario(indice, Convert.ToDecimal(detalle["precioUnitario"]));
                    indice++;
                }
            // Withholding is saved with the purchase, which counts as subject to withholding only
            // when SujetaRetencion is exactly S.
            compra.AsignarGuardarRetencion(true);
            compra.AsignarCompraSujetaRetencion(fila["SujetaRetencion"].ToString() == "S");
            compra.AsignarRecibirProductos(true);
            // Processing comes after all lines and flags are set; the cash amount and withholding
            // numbering below are applied to the processed purchase.
            compra.Procesar();
            // A payment form with credit days above zero sets the cash amount to 0.00.
            if (compra.FormaPago.Dias > 0) compra.AsignarMontoEfectivo(0.00M);
            // Loads the withholding numbering of the purchase's emission point, the last step
            // before the purchase is returned for saving.
            compra.Retencion.ConsultarNumeracion(compra.PuntoEmisionId);
            return compra;
        }

        /// <summary>
        /// The purchase type and voucher kind an imported purchase is filed under, as the entry screen
        /// and its payment window file an entered one: the first purchase type by code and the voucher
        /// kind of its document.
        /// </summary>
        private static void AsignarTipos(Compra compra)
        {
            // Takes the first purchase type of the list ordered by code; an empty list throws.
            compra.AsignarTipoCompra(Ixmezo.Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo()[0].TipoCompraId);
            // Any document other than a settlement or a sales note, invoices included, is filed as
            // a purchase invoice.
            compra.AsignarTipoComprobante((int)(compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION ? Ixmezo.Negocio.Sistema.TiposDocumentosElectronicos.Liquidación_de_Compra
                : compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA ? Ixmezo.Negocio.Sistema.TiposDocumentosElectronicos.Nota_de_Venta
                : Ixmezo.Negocio.Sistema.TiposDocumentosElectronicos.Factura_de_Compra));
        }

        /// <summary>
        /// Stores one purchase of a product bought by weight as the weighing screen works it out:
        /// the quantity at the unit price less its moisture percentage, the differential added to
        /// its total, withheld under the income tax concept given, with its payable and payment.
        /// The tons, subtotal, withholding and totals the screen shows are the ones these give.
        /// </summary>
        public int ImportarCompras(int documentoId, int terceroId, int sustentoTributarioId, int conceptoRetencionImpuestoRentaId, int productoId, System.DateTime fechaEmision,
            string serieReferencia, int numeroReferencia, decimal cantidad, decimal toneladas, decimal precioUnitario, decimal humedad, decimal subtotal, decimal retencion,
            decimal subtotalNeto, decimal diferencial, decimal total, bool numeracionManual)
        {
            try
            {
                // The supplier id is passed as text with search mode 0, no lot is set, and the
                // reference number is passed as text.
                return ImportarCompras(CompraPorPeso(documentoId, terceroId.ToString(), 0, sustentoTributarioId, conceptoRetencionImpuestoRentaId, productoId, 0, fechaEmision,
                    serieReferencia, numeroReferencia.ToString(), cantidad, precioUnitario, humedad, diferencial, numeracionManual), false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores each ticked row of a file of settlements of the weighed product (Parametros
        /// Producto_Peso_Bascula), numbered with the row's series and settlement number, to the
        /// supplier of its code or identification, and with a production order its lot.
        /// </summary>
        public void ImportarComprasLite(int ordenProduccionId, System.Data.DataSet compras, bool porCodigo)
        {
            // Errors carry the row's series and settlement number joined by a dash, e.g. 001-25.
            // porCodigo selects search mode 1 or 2. Every row is a settlement with manual
            // numbering, and passes 0 for tax support and income tax concept.
            ImportarFilas(compras, fila => fila["Serie"] + "-" + fila["LiquidacionNumero"], fila =>
                ImportarCompras(CompraPorPeso((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION, fila["TerceroCodigo"].ToString(), porCodigo ? 1 : 2, 0, 0,
                    Variables.Parametros.Producto_Peso_Bascula, ordenProduccionId, Convert.ToDateTime(fila["FechaEmision"]), fila["Serie"].ToString(),
                    fila["LiquidacionNumero"].ToString(), Convert.ToDecimal(fila["Cantidad"]), Convert.ToDecimal(fila["PrecioUnitario"]),
                    Convert.ToDecimal(fila["Humedad"]), Convert.ToDecimal(fila["Diferencial"]), true), false));
        }

        /// <summary>
        /// As ImportarComprasLite without a lot, each supplier found by its code.
        /// </summary>
        public void ImportarComprasCodigo(System.Data.DataSet compras)
        {
            // Uses lot 0 and finds each supplier by code.
            ImportarComprasLite(0, compras, true);
        }

        /// <summary>
        /// Stores each ticked purchase of cost or expense of a file written by ExportarCompras, to the
        /// supplier of its identification, its subtotal taxed when it carries VAT.
        /// </summary>
        public void ImportarComprasGastosMigracion(System.Data.DataSet compras)
        {
            ImportarFilas(compras, ReferenciaGasto, fila =>
            {
                // Parsed with the invariant culture, the same way ImportarComprasArchivo reads a
                // file ExportarCompras wrote.
                decimal subtotal = Convert.ToDecimal(fila["Subtotal"], System.Globalization.CultureInfo.InvariantCulture);
                // A row with VAT above zero puts its whole subtotal in the taxed amount, otherwise
                // in the untaxed amount. Subtotal 50.00 with IVA 6.00 gives 50.00 taxed and 0.00
                // untaxed; with IVA 0 it is the reverse.
                bool gravada = Convert.ToDecimal(fila["IVA"], System.Globalization.CultureInfo.InvariantCulture) > 0;
                // Always filed as an invoice, with an empty concept.
                return ImportarCompraGasto((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA, fila["Identificacion"].ToString(),
                    Convert.ToDateTime(fila["FechaEmision"], System.Globalization.CultureInfo.InvariantCulture), fila["SerieReferencia"].ToString(), fila["NumeroReferencia"].ToString(),
                    fila["AutorizacionReferencia"].ToString(), "", gravada ? subtotal : 0.00M, gravada ? 0.00M : subtotal);
            });
        }

        /// <summary>
        /// Stores each ticked purchase of cost or expense of a read file (Documento, FechaEmision,
        /// Identificacion, Gravados, NoGravados, NumeroReferencia, Concepto), under the supplier's
        /// series and authorization.
        /// </summary>
        public void ImportarComprasGastosSolsaVan(System.Data.DataSet compras)
        {
            // Unlike the migration file, this one is parsed with the current culture. Series and
            // authorization are passed as null so the purchase keeps its own.
            ImportarFilas(compras, ReferenciaGasto, fila => ImportarCompraGasto(Convert.ToInt32(fila["Documento"]), fila["Identificacion"].ToString(), Convert.ToDateTime(fila["FechaEmision"]),
                null, fila["NumeroReferencia"].ToString(), null, fila["Concepto"].ToString(), Convert.ToDecimal(fila["Gravados"]), Convert.ToDecimal(fila["NoGravados"])));
        }

        private static string ReferenciaGasto(System.Data.DataRow fila)
        {
            // Identification and reference number joined by a space: identification X and number
            // 42 give "X 42".
            return fila["Identificacion"] + " " + fila["NumeroReferencia"];
        }

        /// <summary>
        /// Stores each ticked row of a read file; the rows that fail are listed, by their reference,
        /// in the error.
        /// </summary>
        private void ImportarFilas(System.Data.DataSet compras, Func<System.Data.DataRow, string> referencia, Func<System.Data.DataRow, int> guardar)
        {
            string errores = "";
            foreach (System.Data.DataRow fila in compras.Tables["compra"].Rows)
            {
                // Unticked rows are skipped and produce no error.
                if (Convert.ToInt32(fila["Seleccionado"]) != 1) continue;
                try
                {
                    // Only a thrown exception marks a row as failed; the returned number is
                    // discarded.
                    guardar(fila);
                }
                catch (Exception ex)
                {
                    errores += referencia(fila) + ": " + ex.Message + Environment.NewLine;
                }
            }
            // Unlike the DataSet loop above, failures are thrown together as one NegocioException
            // after every row has been tried. Rows stored before and after a failure stay stored.
            if (errores.Length > 0)
                throw new NegocioException(errores);
        }

        /// <summary>
        /// One purchase of cost or expense: the supplier of the identification with its payment form,
        /// its taxed and untaxed amounts (the VAT worked out on the taxed), saved as the purchase
        /// screen of cost or expense saves it, with its payable and no withholding. A reference
        /// series or authorization not given is the supplier's.
        /// </summary>
        private int ImportarCompraGasto(int documentoId, string identificacion, System.DateTime fechaEmision, string serieReferencia, string numeroReferencia,
            string autorizacionReferencia, string concepto, decimal gravados, decimal noGravados)
        {
            // Marks the purchase as an expense without products, under the expense purchase
            // process; no warehouse is set.
            Compra compra = new Compra(documentoId, 0);
            compra.Gasto = "S";
            compra.Productos = false;
            compra.ProcesoId = (int)Constantes.PROCESOS.COMPRAS_GASTO;
            compra.AsignarPuntoEmision(Variables.PuntoEmision);
            // A supplier not found by identification fails the row before any other value is set.
            if (compra.BuscarTercero(identificacion, 2) == null)
                throw new NegocioException("El proveedor " + identificacion + " no está registrado.");
            compra.AsignarFormaPago(Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId)[0].FormaPagoId)[0]);
            compra.AsignarFechaEmision(fechaEmision);
            // A null argument skips the setter and leaves the value the purchase already holds; an
            // empty string would overwrite it.
            if (serieReferencia != null) compra.AsignarSerieReferencia(serieReferencia);
            compra.AsignarNumeroReferencia(numeroReferencia);
            if (autorizacionReferencia != null) compra.AsignarAutorizacioReferencia(autorizacionReferencia);
            compra.AsignarCompraElectronica(false);
            AsignarTipos(compra);
            compra.Concepto = concepto;
            compra.Notas = "";
            // The taxed and untaxed amounts are set before Procesar, so processing works from
            // them.
            compra.AsignarGravados(gravados);
            compra.AsignarNoGravados(noGravados);
            // No withholding is saved, and the purchase is not subject to one.
            compra.AsignarGuardarRetencion(false);
            compra.AsignarCompraSujetaRetencion(false);
            compra.Procesar();
            // Saved in add mode; the number returned is what the ImportarFilas delegate returns.
            return Guardar(Ixmezo.Negocio.Sistema.Modo.Agregar, compra);
        }

        /// <summary>
        /// The purchase of one weighed product: the supplier by id (0), code (1) or identification
        /// (2) with its payment form; the moisture percentage is the line's discount and the
        /// differential a miscellaneous amount; a tax support or income tax concept of 0 keeps the
        /// supplier's and the product's. With manual numbering the series and number are the
        /// purchase's own too; the document's numbering gives the series otherwise and the
        /// authorization, which is also the reference's.
        /// </summary>
        private Compra CompraPorPeso(int documentoId, string tercero, int orden, int sustentoTributarioId, int conceptoRetencionImpuestoRentaId, int productoId,
            int ordenProduccionId, System.DateTime fechaEmision, string serie, string numero, decimal cantidad, decimal precioUnitario, decimal humedad, decimal diferencial,
            bool numeracionManual)
        {
            // Same start as an imported inventory purchase: document, emission point and that
            // point's warehouse.
            Compra compra = new Compra(documentoId, 0);
            compra.AsignarPuntoEmision(Variables.PuntoEmision);
            compra.AsignarBodega(Variables.PuntoEmision.BodegaId);
            // A supplier not found in the given mode fails the purchase before anything else is
            // set.
            if (compra.BuscarTercero(tercero, orden) == null)
                throw new NegocioException("El proveedor " + tercero + " no está registrado.");
            // A value of 0 leaves the tax support the purchase already holds.
            if (sustentoTributarioId > 0) compra.SustentoTributarioId = sustentoTributarioId;
            compra.AsignarFormaPago(Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId)[0].FormaPagoId)[0]);
            compra.AsignarFechaEmision(fechaEmision);
            // The first numbering row of the document at this point. Its series and authorization
            // are taken first, and with manual numbering the series and number are then replaced
            // by the given ones.
            Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar(documentoId, compra.PuntoEmisionId)[0];
            compra.Serie = numeracion.Serie;
            compra.Autorizacion = numeracion.Autorizacion;
            compra.AsignarNumeracionManual(numeracionManual);
            // numero must hold digits; any other text throws from Convert.ToInt32.
            if (numeracionManual) compra.AsignarNumero(serie, Convert.ToInt32(numero));
            compra.AsignarSerieReferencia(serie);
            compra.AsignarNumeroReferencia(numero);
            // The reference authorization is the document's own, not one read from input.
            compra.AsignarAutorizacioReferencia(numeracion.Autorizacion);
            compra.AsignarCompraElectronica(false);
            AsignarTipos(compra);
            compra.Concepto = "";
            compra.Notas = "";
            if (ordenProduccionId > 0) compra.AsignarOrdenProduccion(ordenProduccionId);
            // Reads the product's code by id, then searches the products of that code in the
            // warehouse for the same id. When none matches, Find gives null and AsignarProducto
            // receives that null.
            string codigo = Ixmezo.Datos.Sistema.Productos.Get().Consultar(productoId)[0].Codigo;
            compra.AsignarProducto(0, compra.FechaEmision, Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(codigo, compra.BodegaId).Find(producto => producto.ProductoId == productoId));
            compra.AsignarCantidad(0, cantidad);
            compra.AsignarPrecioUnitario(0, precioUnitario);
            // The moisture percentage goes in as the line's discount percentage: humidity 12
            // becomes a 12 percent discount.
            compra.AsignarPorcentajeDescuento(0, humedad);
            // The differential is set as the purchase's miscellaneous amount.
            compra.AsignarMiscelaneos(diferencial);
            compra.AsignarGuardarRetencion(true);
            compra.AsignarCompraSujetaRetencion(true);
            compra.AsignarRecibirProductos(true);
            // Processing must come before the loop below, which runs over the income-tax
            // withholding lines present after it.
            compra.Procesar();
            // Each income-tax line gets the same concept when one above 0 is given; with 0 the
            // lines keep their own concept.
            if (conceptoRetencionImpuestoRentaId > 0)
                for (int i = 0; i < compra.Retencion.DetalleRetencionRenta.Count; i++)
                    compra.AsignarConceptoRetencionImpuestoRenta(i, conceptoRetencionImpuestoRentaId);
            if (compra.FormaPago.Dias > 0) compra.AsignarMontoEfectivo(0.00M);
            compra.Retencion.ConsultarNumeracion(compra.PuntoEmisionId);
            return compra;
        }

        /// <summary>
        /// Moves the accounting date of the late purchases a file beside the program lists
        /// (CompraId, FechaContabilizacion).
        /// </summary>
        public void ProcesarExtemporaneas(string archivo)
        {
            try
            {
                // The file sits in the program folder, with its rows in a table named compra.
                System.Data.DataSet datos = new System.Data.DataSet();
                datos.ReadXml(System.IO.Path.Combine(Variables.PathAplicacion, archivo));
                // Dates are parsed with the invariant culture. A failing row stops the rest, and
                // rows already processed stay processed.
                foreach (System.Data.DataRow fila in datos.Tables["compra"].Rows)
                    Ixmezo.Datos.Async.Compras.Compras.Get().ProcesarExtemporaneas(Convert.ToInt32(fila["CompraId"]), Convert.ToDateTime(fila["FechaContabilizacion"], System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
