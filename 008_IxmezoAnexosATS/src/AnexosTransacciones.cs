/*
 * Builds a tax annex as an XML file from database rows. AnexoTransaccional runs the queries for
 * purchases, purchase credit notes, sales, sales credit notes, exports and voided documents, and
 * gets one DataSet from each. It then turns the year and month into a yyyymm number and passes the
 * DataSets to at most one AnexoTransaccionalToXML_* writer chosen by that number. Each writer
 * totals net sales, creates a period folder under Variables.Parametros.Directorio_XML_ATS and
 * streams elements through the static _XmlTextWriter via the WriteElementString helper. The writer
 * field is shared state: a writer method assigns it, writes the whole tree and closes it.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
namespace Ixmezo.Anexos.ATS
{
    using Datos = Ixmezo.Datos.Async;
    using DetalleReembolsoCompra = Ixmezo.Clases.DetalleReembolsoCompra;
    /// <summary>
    /// All the writer methods are instance methods, yet they all write through the one static
    /// _XmlTextWriter, so only one annex can be written at a time. Callers obtain the object
    /// through Get. The two AnexoTransaccional overloads decide which writer runs. The writers own
    /// opening, filling and closing the file, and Fecha and TipoEmisionVentas are small helpers
    /// used by some of the writers.
    /// </summary>
    public class AnexosTransacciones
    {
        /// <summary>
        /// Holds the writer for the annex being produced. Each AnexoTransaccionalToXML_* method
        /// assigns a new XmlTextWriter here before its first element and flushes and closes it
        /// after the root element ends. WriteElementString reads this field, so it only works while
        /// a writer method has it open. The single-month dispatcher's catch also uses the field to
        /// close a file left half written by a failed writer.
        /// </summary>
        private static XmlTextWriter _XmlTextWriter;
        /// <summary>
        /// Private, so code outside the class cannot construct instances with new. Access goes
        /// through Get, which returns the object exposed by
        /// Singleton&lt;AnexosTransacciones&gt;.Instancia.
        /// </summary>
        private AnexosTransacciones() {}
        
        /// <summary>
        /// Entry point for callers. It returns Singleton&lt;AnexosTransacciones&gt;.Instancia and
        /// adds nothing of its own.
        /// </summary>
        public static AnexosTransacciones  Get()
	    {
            return Singleton<AnexosTransacciones>.Instancia;
	    }

        /// <summary>
        /// Genera el Anexo Transaccional en formato XML (Directorio Parametrizado)
        /// </summary>
        /// <param name="anio">Año a optener Información del Anexo</param>
        /// <param name="mes">Mes a optener Información del Anexo</param>
        /// <param name="establecimiento">Establecimientos Activos</param>
        public void AnexoTransaccional(int anio, int mes, string establecimiento)
        {
            // The queries, the emptiness check and the writer call all run inside this try. A
            // failure in any query or part way through writing reaches the catch below, which
            // releases the open file before rethrowing.
            try
            {
                // Se Obtiene Lista de compras
                DataSet compras = Datos.Compras.Compras.Get().ConsultarATS(1, anio, mes);

                // Se Obtiene Lista de Notas de Crédito de Compras
                DataSet notasCreditoCompra = Datos.Compras.NotasCreditoCompra.Get().ConsultarATS(1, anio, mes);

                // Se Obtiene Lista de Ventas
                DataSet ventas = Datos.Ventas.Ventas.Get().ConsultarATS(1, anio, mes);

                // Se Obtiene Lista de Notas de Crédito de Venta
                DataSet notasCreditoVenta = Datos.Ventas.NotasCreditoVenta.Get().ConsultarATS(1, anio, mes);

                // Se Obtiene Lista de Ventas Exportacion
                DataSet ventasExportacion = Datos.Ventas.Ventas.Get().ConsultarATS(2, anio, mes);

                // Se Obtiene Lista de Notas de Crédito de Venta Exportación
                DataSet notasCreditoVentaExportacion = Datos.Ventas.NotasCreditoVenta.Get().ConsultarATS(2, anio, mes);

                // Se Obtiene Lista de Retenciones Anuladas
                DataSet retencionesAnuladas = Datos.Compras.Compras.Get().ConsultarATS(2, anio, mes);

                // Se Obtiene Lista de Ventas Anuladas
                DataSet ventasAnuladas = Datos.Ventas.Ventas.Get().ConsultarATS(3, anio, mes);

                // Se Obtiene Lista de Notas de Crédito Anuladas
                DataSet notasCreditoVentaAnuladas = Datos.Ventas.NotasCreditoVenta.Get().ConsultarATS(3, anio, mes);

                // A file is produced only when at least one of these eight DataSets has rows in
                // its first table. Otherwise the else branch throws. notasCreditoCompra is not
                // part of this test, so a period whose only rows are purchase credit notes also
                // throws. Each DataSet must hold at least one table, because Tables[0] is read
                // directly without a count check.
                if (compras.Tables[0].Rows.Count > 0
                    || retencionesAnuladas.Tables[0].Rows.Count > 0
                    || ventas.Tables[0].Rows.Count > 0
                    || ventasExportacion.Tables[0].Rows.Count > 0
                    || ventasAnuladas.Tables[0].Rows.Count > 0
                    || notasCreditoVenta.Tables[0].Rows.Count > 0
                    || notasCreditoVentaExportacion.Tables[0].Rows.Count > 0
                    || notasCreditoVentaAnuladas.Tables[0].Rows.Count > 0)
                {
                    // Builds a yyyymm number by joining text. anio 2017 and mes 8 give "2017" +
                    // "08" = "201708", which Convert.ToInt32 turns into 201708. Padding the month
                    // to two digits keeps the numbers in calendar order, so month 8 (201708) stays
                    // below month 10 (201710). Without the padding, month 8 would become 20178.
                    int periodoFiscal = Convert.ToInt32(anio.ToString() + mes.ToString().PadLeft(2, '0'));
                    // The period branches below are tested from the newest threshold down. The
                    // first one that matches sets this flag, so no later branch writes a second
                    // file for the same call.
                    bool anexoCreado = false;

                    // Anexo Julio 2019
                    if (periodoFiscal >= 201707 && !anexoCreado)
                    {
                        // Reached for any periodoFiscal of 201707 or later, for example 201801.
                        // Setting the flag stops the Agosto2016 test, which has no upper bound,
                        // from also firing for the same period.
                        anexoCreado = true;
                        // This is the only writer that receives notasCreditoCompra. The month goes
                        // as a two-digit string, so the folder, the file name and the Mes element
                        // read "08" rather than "8". The year is passed as plain text, and
                        // establecimiento becomes the writer's numeroEstablecimiento.
                        AnexoTransaccionalToXML_Julio2019(mes.ToString().PadLeft(2, '0'), anio.ToString(), establecimiento,
                            compras,
                            notasCreditoCompra,
                            ventas,
                            notasCreditoVenta,
                            ventasExportacion,
                            notasCreditoVentaExportacion,
                            retencionesAnuladas,
                            ventasAnuladas,
                            notasCreditoVentaAnuladas);
                    }

                    // Anexo Agosto 2016
                    if (periodoFiscal >= 201608 && !anexoCreado)
                    {
                        // Reached only for 201608 through 201706. The condition has no upper
                        // limit, but every period from 201707 on has already set anexoCreado
                        // above. For example 201612 lands here, while 201708 never does.
                        anexoCreado = true;
                        // This writer takes no purchase credit notes, so notasCreditoCompra rows
                        // are left out of the file for these periods even though they were
                        // queried.
                        AnexoTransaccionalToXML_Agosto2016(mes.ToString().PadLeft(2, '0'), anio.ToString(), establecimiento,
                            compras,
                            ventas,
                            notasCreditoVenta,
                            ventasExportacion,
                            notasCreditoVentaExportacion,
                            retencionesAnuladas,
                            ventasAnuladas,
                            notasCreditoVentaAnuladas);
                    }

                    // Anexo Junio 2016
                    if (periodoFiscal >= 201606 && periodoFiscal < 201608 && !anexoCreado)
                    {
                        // Covers 201606 and 201607. The writer called here overwrites each sale's
                        // tipoEmision through TipoEmisionVentas before it totals the sales.
                        anexoCreado = true;
                        // Same arguments as the Agosto2016 call. The DataSets are passed by
                        // reference, so the tipoEmision values this writer changes remain changed
                        // in the caller's ventas DataSet.
                        AnexoTransaccionalToXML_Junio2016(mes.ToString().PadLeft(2, '0'), anio.ToString(), establecimiento,
                            compras,
                            ventas,
                            notasCreditoVenta,
                            ventasExportacion,
                            notasCreditoVentaExportacion,
                            retencionesAnuladas,
                            ventasAnuladas,
                            notasCreditoVentaAnuladas);
                    }

                    // Anexo Mayo 2016
                    if (periodoFiscal >= 201605 && periodoFiscal < 201606 && !anexoCreado)
                    {
                        // With the bounds 201605 inclusive and 201606 exclusive, only 201605
                        // reaches this writer.
                        anexoCreado = true;
                        // Uses the same argument list as the neighbouring calls. This writer
                        // differs in fixed header values and in which optional columns it reads.
                        AnexoTransaccionalToXML_Mayo2016(mes.ToString().PadLeft(2, '0'), anio.ToString(), establecimiento,
                            compras,
                            ventas,
                            notasCreditoVenta,
                            ventasExportacion,
                            notasCreditoVentaExportacion,
                            retencionesAnuladas,
                            ventasAnuladas,
                            notasCreditoVentaAnuladas);
                    }

                    // Anexo Enero 2016
                    if (periodoFiscal >= 201601 && periodoFiscal < 201605 && !anexoCreado)
                    {
                        // Covers 201601 to 201604. A periodoFiscal below 201601 matches none of
                        // the branches, so the method finishes without writing any file and
                        // without raising an error.
                        anexoCreado = true;
                        // This is the earliest format handled. The totals and fields it writes
                        // follow the shortest column lists in the class.
                        AnexoTransaccionalToXML_Enero2016(mes.ToString().PadLeft(2, '0'), anio.ToString(), establecimiento,
                            compras,
                            ventas,
                            notasCreditoVenta,
                            ventasExportacion,
                            notasCreditoVentaExportacion,
                            retencionesAnuladas,
                            ventasAnuladas,
                            notasCreditoVentaAnuladas);
                    }
                }
                else
                {
                    // Raised when every checked DataSet is empty. The catch below closes any open
                    // writer and rethrows the same message.
                    throw new Exception("No existen resultados para el criterio de busqueda.");
                }

                // Drops the local DataSet references once the chosen writer has returned. The
                // DataSets themselves are not disposed here, and notasCreditoCompra is left as it
                // is.
                compras = null;
                ventas = null;
                ventasExportacion = null;
                notasCreditoVenta = null;
                notasCreditoVentaExportacion = null;
                retencionesAnuladas = null;
                ventasAnuladas = null;
                notasCreditoVentaAnuladas = null;
            }
            catch (Exception ex)
            {
                // Releases whatever file a failing writer left open. This keeps a later run from
                // failing because the same path is still locked.
                try
                {
                    // Any exception from these calls is ignored by the empty catch. That includes
                    // the null reference raised when no writer has been assigned to the field.
                    _XmlTextWriter.Flush();
                    _XmlTextWriter.Close();
                    // Clearing the field after a failure means a later failure, before the next
                    // writer is assigned, finds null here and skips straight to the rethrow.
                    _XmlTextWriter = null;
                }
                catch { }
                // Rethrows as a plain Exception that carries only the message. Callers see neither
                // the original exception type nor its stack trace and can only inspect the text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Genera el Anexo Transaccional en formato XML (Directorio Parametrizado)
        /// </summary>
        /// <param name="anio">Año a optener Información del Anexo</param>
        /// <param name="mesInicio">Mes Inicio a optener Información del Anexo</param>
        /// <param name="mesFin">Mes Fin a optener Información del Anexo</param>
        /// <param name="establecimiento">Establecimientos Activos</param>
        public void AnexoTransaccional(int anio, int mesInicio, int mesFin, string establecimiento)
        {
            // Same flow as the single-month overload, but every query receives mesInicio and
            // mesFin. The catch at the end rethrows without touching _XmlTextWriter.
            try
            {
                // Se Obtiene Lista de compras
                DataSet compras = Datos.Compras.Compras.Get().ConsultarATS(1, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Notas de Crédito de Compras
                DataSet notasCreditoCompra = Datos.Compras.NotasCreditoCompra.Get().ConsultarATS(1, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Ventas
                DataSet ventas = Datos.Ventas.Ventas.Get().ConsultarATS(1, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Notas de Crédito de Venta
                DataSet notasCreditoVenta = Datos.Ventas.NotasCreditoVenta.Get().ConsultarATS(1, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Ventas Exportacion
                DataSet ventasExportacion = Datos.Ventas.Ventas.Get().ConsultarATS(2, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Notas de Crédito de Venta Exportación
                DataSet notasCreditoVentaExportacion = Datos.Ventas.NotasCreditoVenta.Get().ConsultarATS(2, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Retenciones Anuladas
                DataSet retencionesAnuladas = Datos.Compras.Compras.Get().ConsultarATS(2, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Ventas Anuladas
                DataSet ventasAnuladas = Datos.Ventas.Ventas.Get().ConsultarATS(3, anio, mesInicio, mesFin);

                // Se Obtiene Lista de Notas de Crédito Anuladas
                DataSet notasCreditoVentaAnuladas = Datos.Ventas.NotasCreditoVenta.Get().ConsultarATS(3, anio, mesInicio, mesFin);

                // The same emptiness rule as the single-month overload applies. At least one of
                // these eight first tables must have rows, notasCreditoCompra is not counted, and
                // otherwise the else branch throws.
                if (compras.Tables[0].Rows.Count > 0
                    || retencionesAnuladas.Tables[0].Rows.Count > 0
                    || ventas.Tables[0].Rows.Count > 0
                    || ventasExportacion.Tables[0].Rows.Count > 0
                    || ventasAnuladas.Tables[0].Rows.Count > 0
                    || notasCreditoVenta.Tables[0].Rows.Count > 0
                    || notasCreditoVentaExportacion.Tables[0].Rows.Count > 0
                    || notasCreditoVentaAnuladas.Tables[0].Rows.Count > 0)
                {
                    // The period number is built from the final month only. anio 2018 with
                    // mesInicio 1 and mesFin 6 gives "2018" + "06" = 201806, and mesInicio plays
                    // no part in choosing the writer.
                    int periodoFiscal = Convert.ToInt32(anio.ToString() + mesFin.ToString().PadLeft(2, '0'));
                    // Kept in the same form as the single-month overload, although only one branch
                    // follows.
                    bool anexoCreado = false;

                    // Anexo Julio 2019
                    if (periodoFiscal >= 201707 && !anexoCreado)
                    {
                        // Only the range version of the Julio2019 writer is called here. A range
                        // whose final month falls before 201707 writes nothing and returns without
                        // an error.
                        anexoCreado = true;
                        // Both months are passed as two-digit strings. The writer names its folder
                        // and file from mesFin, so the range 01 to 06 of 2018 writes
                        // ...\062018\AT-062018.xml. That is the same path a single-month run for
                        // month 6 uses, and whichever runs later replaces the other.
                        AnexoTransaccionalToXML_Julio2019(mesInicio.ToString().PadLeft(2, '0'), mesFin.ToString().PadLeft(2, '0'), anio.ToString(), establecimiento,
                            compras,
                            notasCreditoCompra,
                            ventas,
                            notasCreditoVenta,
                            ventasExportacion,
                            notasCreditoVentaExportacion,
                            retencionesAnuladas,
                            ventasAnuladas,
                            notasCreditoVentaAnuladas);
                    }
                }
                else
                {
                    // Same message as the single-month overload. The catch below rewraps it like
                    // any other failure.
                    throw new Exception("No existen resultados para el criterio de busqueda.");
                }

                // Releases the local DataSet references after writing. The objects are not
                // disposed.
                compras = null;
                ventas = null;
                ventasExportacion = null;
                notasCreditoVenta = null;
                notasCreditoVentaExportacion = null;
                retencionesAnuladas = null;
                ventasAnuladas = null;
                notasCreditoVentaAnuladas = null;
            }
            catch (Exception ex)
            {
                // Rewraps any failure, the empty-result exception included, as a plain Exception
                // with only the original message. Unlike the single-month overload, it does not
                // close the shared writer first.
                throw new Exception(ex.Message);
            }
        }

        #region Anexo Enero 2016

        /// <summary>
        /// Genera el Anexo Transaccional en formato XML (Directorio Parametrizado) desde Enero del 2016
        /// </summary>
        /// <param name="mes">Mes a optener Información del Anexo</param>
        /// <param name="ano">Año a optener Información del Anexo</param>
        /// <param name="numeroEstablecimiento">Número de establecimiento</param>
        /// <param name="compras">Datos de Compras que ingresan en el ATS</param>
        /// <param name="ventas">Datos de Ventas que ingresan en el ATS</param>
        /// <param name="notasCreditoVenta">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="ventasExportacion">Datos de Ventas de Exportación que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaExportacion">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="retencionesAnuladas">Datos de Notas de Retenciones Anuladas que ingresan en el ATS</param>
        /// <param name="ventasAnuladas">Datos de Ventas Anuladas que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaAnuladas">Datos de Notas de Crédito Anuladas que ingresan en el ATS</param>
        public void AnexoTransaccionalToXML_Enero2016(string mes,
                                                      string ano,
                                                      string numeroEstablecimiento,
                                                      DataSet compras,
                                                      DataSet ventas,
                                                      DataSet notasCreditoVenta,
                                                      DataSet ventasExportacion,
                                                      DataSet notasCreditoVentaExportacion,
                                                      DataSet retencionesAnuladas,
                                                      DataSet ventasAnuladas,
                                                      DataSet notasCreditoVentaAnuladas)
        {
            // Accumulators for the net sales figure that appears twice in the file, as totalVentas
            // in the header and as ventasEstab. This writer counts every sale and every sales
            // credit note, whatever its tipoEmision.
            decimal totalVentas = new decimal(00.00);
            decimal totalValorNCVenta = new decimal(00.00);

            // Each sale contributes baseImponible plus baseImpGrav. The values are read as text
            // and parsed with Convert.ToDecimal under the current culture.
            for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
            {
                // A DBNull column yields an empty string, and Convert.ToDecimal rejects that with
                // a FormatException that aborts the whole file. Both columns therefore need a
                // number on every row, even when it is zero.
                totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
            }
            
            // Sales credit notes are totalled with the same two columns and subtracted once both
            // loops are done.
            for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
            {
                totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
            }

            // Net sales. Sales of (100, 12) and (50, 0), with one credit note of (10, 0), give 162
            // - 10 = 152. The result goes negative when credit notes exceed sales, and it is
            // written that way.
            totalVentas -= totalValorNCVenta;

            // The folder name is the month followed by the year. mes "03" and ano "2016" give
            // "032016", and the file below becomes <Directorio_XML_ATS>\032016\AT-032016.xml.
            String NombreCarpetaMesAnio = mes + ano;
            // Creates the period folder on first use so the XmlTextWriter constructor can create
            // its file inside it. Directory.CreateDirectory also creates any missing parent
            // folders.
            if (!Directory.Exists(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio)))
            {
                Directory.CreateDirectory(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio));
            }
            // The separator before "AT-" is a literal backslash inside the second argument, so
            // Path.Combine only joins the base directory to that already-built relative path. The
            // resulting path uses Windows-style separators.
            String Ruta = Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio + @"\AT-" + mes + ano + ".xml");
            // A null encoding makes XmlTextWriter write UTF-8. A file already at Ruta is truncated
            // and overwritten, so rerunning a period replaces its earlier annex. The instance goes
            // into the static field that WriteElementString depends on.
            _XmlTextWriter = new XmlTextWriter(Ruta, null);
            // Indentation is applied only when the parameter equals "S" in either letter case. Any
            // other value writes the elements without added line breaks.
            if (Variables.Parametros.Aplicar_Formato_Anexo_XML.ToUpper().Equals("S"))
                _XmlTextWriter.Formatting = System.Xml.Formatting.Indented;
            // Writes the XML declaration with standalone="no". It must come before the root
            // element, because XmlTextWriter does not allow it after content.
            _XmlTextWriter.WriteStartDocument(false);
            // Opens the root element. Every later element nests under it until the WriteEndElement
            // marked iva near the end of the method.
            _XmlTextWriter.WriteStartElement("iva");
            // The informant fields come from global settings rather than from the DataSets: the
            // literal "R", Variables.Empresa.Identificacion and the company name.
            WriteElementString("TipoIDInformante", "R");
            WriteElementString("IdInformante", Variables.Empresa.Identificacion);
            // Periods are removed from the company name, so "X.Y. S.A." is written as "XY SA". No
            // other characters are changed in this writer.
            WriteElementString("razonSocial", Variables.Empresa.RazonSocial.Replace(".", ""));
            // Anio and Mes are written exactly as received. Mes keeps the two-digit padding the
            // dispatcher applied, for example "03".
            WriteElementString("Anio", ano);
            WriteElementString("Mes", mes);
            // numEstabRuc comes from the active establishment's Numero through ToString. codEstab
            // further down uses the numeroEstablecimiento argument instead, so the two can differ.
            WriteElementString("numEstabRuc", Variables.Establecimiento.Numero.ToString());
            // decimal.ToString uses the current culture, so the decimal separator in totalVentas
            // follows the machine's regional settings. A value such as 152.50 may come out with a
            // comma.
            WriteElementString("totalVentas", totalVentas.ToString());
            // codigoOperativo is the fixed text "IVA" in every writer of this class.
            WriteElementString("codigoOperativo", "IVA");

            // The compras element is written only when there is at least one purchase. With none,
            // the file has no compras element at all, unlike ventas and exportaciones.
            if (compras.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("compras");
                // Purchases are written in the row order of the first table. Nothing in this class
                // sorts them.
                for (int i = 0; i < compras.Tables[0].Rows.Count; ++i)
                {
                    // CompraId keys the per-purchase queries for payment methods and income-tax
                    // retention concepts below. Convert.ToInt32 throws on an empty or non-numeric
                    // value, which aborts the file.
                    int CompraId = Convert.ToInt32(compras.Tables[0].Rows[i]["CompraId"].ToString());

                    // Each purchase becomes one detalleCompras element. WriteElementString appends
                    // children in call order, so moving a call moves the element within the file.
                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", compras.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", compras.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", compras.Tables[0].Rows[i]["idProv"].ToString());
                    WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("parteRel", compras.Tables[0].Rows[i]["parteRel"].ToString());
                    // Columns are copied as text through ToString, so dates and amounts appear as
                    // the query returned them. A DateTime or decimal column would instead be
                    // formatted by the current culture.
                    WriteElementString("fechaRegistro", compras.Tables[0].Rows[i]["fechaRegistro"].ToString());

                    // tipoProv is emitted only when tpIdProv is exactly "03". The comparison is
                    // ordinal and untrimmed, so " 03" does not match.
                    if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                    {
                        WriteElementString("tipoProv", compras.Tables[0].Rows[i]["tipoProv"].ToString());
                    }

                    WriteElementString("establecimiento", compras.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", compras.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", compras.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", compras.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", compras.Tables[0].Rows[i]["autorizacion"].ToString());
                    // The purchase amounts are written verbatim from the row. None of them is
                    // recomputed or rounded by this writer.
                    WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                    WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valRetBien10", compras.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", compras.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", compras.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", compras.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", compras.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", compras.Tables[0].Rows[i]["valRetServ100"].ToString());
                    // totbasesImpReemb also comes straight from the row here. Only the Julio2019
                    // writers compute it, for reimbursed purchases.
                    WriteElementString("totbasesImpReemb", compras.Tables[0].Rows[i]["totbasesImpReemb"].ToString());

                    // pagoExterior is written for every purchase with fixed values, and no column
                    // of the row feeds it.
                    _XmlTextWriter.WriteStartElement("pagoExterior");

                    // pagoLocExt is fixed at "01" and the remaining children at "NA", whatever the
                    // provider's data.
                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");

                    // Closes pagoExterior before payment methods are considered, so pagoExterior
                    // and formasDePago are siblings under detalleCompras.
                    _XmlTextWriter.WriteEndElement();

                    // Runs one query per purchase. With many purchases this is as many round trips
                    // to the data layer.
                    DataSet dsMetodosPago = Datos.Compras.Compras.Get().ConsultarMetodosPagoATS(CompraId);
                    // An empty result leaves formasDePago out entirely rather than writing an
                    // empty container.
                    if (dsMetodosPago.Tables[0].Rows.Count > 0)
                    {
                        _XmlTextWriter.WriteStartElement("formasDePago");
                        // Writes one formaPago per returned row, in the order the query gave them.
                        // A code that appears twice is written twice.
                        for (int p = 0; p < dsMetodosPago.Tables[0].Rows.Count; p++)
                            WriteElementString("formaPago", dsMetodosPago.Tables[0].Rows[p]["CodigoATS"].ToString());
                        _XmlTextWriter.WriteEndElement();
                    }

                    // Purchases whose SujetaRetencion is "S" in either case get an air block from
                    // their retention detail, followed by the retention document fields. All other
                    // purchases can still get an air block from a non-subject concept.
                    if (compras.Tables[0].Rows[i]["SujetaRetencion"].ToString().ToUpper().Equals("S"))
                    {
                        // air is opened even when this query returns no rows. In that case it
                        // holds only the optional non-subject line added below, or nothing.
                        DataSet dsRetenciones = Datos.Compras.Compras.Get().ConsultarDetalleRetencionImpuestoRentaATS(CompraId);
                        _XmlTextWriter.WriteStartElement("air");
                        // One detalleAir per retention row, mapped from the Codigo, Monto,
                        // Porcentaje and Valor columns. porcentajeAir is written as stored,
                        // without the rounding later writers apply.
                        for (int r = 0; r < dsRetenciones.Tables[0].Rows.Count; r++)
                        {
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetenciones.Tables[0].Rows[r]["Monto"].ToString());
                            WriteElementString("porcentajeAir", dsRetenciones.Tables[0].Rows[r]["Porcentaje"].ToString());
                            WriteElementString("valRetAir", dsRetenciones.Tables[0].Rows[r]["Valor"].ToString());
                            _XmlTextWriter.WriteEndElement();
                        }
                        // For a retention typed "PARCIAL", one extra detalleAir is appended inside
                        // the same air block. Its percentage and value are fixed at 0.00.
                        if (compras.Tables[0].Rows[i]["TipoSujetaRetencion"].ToString().ToUpper().Equals("PARCIAL"))
                        {
                            // The non-subject query runs only for partial retentions. A full
                            // retention writes just the lines from the retention detail.
                            DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                            if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                            {
                                _XmlTextWriter.WriteStartElement("detalleAir");
                                // Only Rows[0] of the non-subject result is read, even if the
                                // query returns more rows. Indexing it is safe because the count
                                // was checked just above.
                                WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                                WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                                WriteElementString("porcentajeAir", "0.00");
                                WriteElementString("valRetAir", "0.00");
                                _XmlTextWriter.WriteEndElement();
                            }
                        }

                        // Closes air before the retention document fields, so estabRetencion1
                        // through fechaEmiRet1 sit beside air inside detalleCompras rather than
                        // inside it.
                        _XmlTextWriter.WriteEndElement();
                        // The retention document fields exist only on the subject path. A purchase
                        // without retention has no estabRetencion1 through fechaEmiRet1.
                        WriteElementString("estabRetencion1", compras.Tables[0].Rows[i]["estabRetencion1"].ToString());
                        WriteElementString("ptoEmiRetencion1", compras.Tables[0].Rows[i]["ptoEmiRetencion1"].ToString());
                        WriteElementString("secRetencion1", compras.Tables[0].Rows[i]["secRetencion1"].ToString());
                        WriteElementString("autRetencion1", compras.Tables[0].Rows[i]["autRetencion1"].ToString());
                        WriteElementString("fechaEmiRet1", compras.Tables[0].Rows[i]["fechaEmiRet1"].ToString());
                    }
                    else
                    {
                        // For a purchase not subject to retention, an air block is written only
                        // when a non-subject concept exists. It is built from the first concept
                        // row with percentage and value at 0.00.
                        DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                        // If no non-subject concept exists either, the purchase carries no air
                        // element at all.
                        if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                        {
                            // Here air and detalleAir are opened together because exactly one line
                            // is written.
                            _XmlTextWriter.WriteStartElement("air");
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                            WriteElementString("porcentajeAir", "0.00");
                            WriteElementString("valRetAir", "0.00");
                            _XmlTextWriter.WriteEndElement();
                            // The first end closes detalleAir and this one closes air, restoring
                            // the nesting to detalleCompras.
                            _XmlTextWriter.WriteEndElement();
                        }
                    }

                    // Closes detalleCompras. WriteEndElement always closes the innermost open
                    // element, so each Start in this loop needs its own End for the next purchase
                    // to land at the right level.
                    _XmlTextWriter.WriteEndElement();
                }

                // Closes compras after the last purchase.
                _XmlTextWriter.WriteEndElement();
            }

            // ventas is always written. When both sales and sales credit notes are empty it is an
            // empty element.
            _XmlTextWriter.WriteStartElement("ventas");

            // With no sales the loop is skipped, but the ventas element opened above still gets
            // closed further down.
            if (ventas.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
                {
                    // One detalleVentas per sales row, in the table's order.
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", ventas.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", ventas.Tables[0].Rows[i]["idCliente"].ToString());
                    // parteRelVtas is omitted when the row's parteRel is empty or DBNull, rather
                    // than being written as a blank. It takes its value from the parteRel column.
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", ventas.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    WriteElementString("tipoComprobante", ventas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // tipoEmision is copied from the row in this writer. Only the Junio2016 writer
                    // overwrites it beforehand.
                    WriteElementString("tipoEmision", ventas.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", ventas.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", ventas.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", ventas.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", ventas.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", ventas.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", ventas.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Sales credit notes become further detalleVentas entries in the same ventas element,
            // after all the sales. Their amounts are written as stored; subtraction happens only
            // in the totals.
            if (notasCreditoVenta.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
                {
                    // In this writer, credit note entries have no montoIce element, while sales
                    // entries do.
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", notasCreditoVenta.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", notasCreditoVenta.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", notasCreditoVenta.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoVenta.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", notasCreditoVenta.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valorRetIva", notasCreditoVenta.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", notasCreditoVenta.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Closes ventas after both sales and credit notes.
            _XmlTextWriter.WriteEndElement();

            // ventasEstablecimiento always holds exactly one ventaEst entry, whatever the number
            // of establishments in the data.
            _XmlTextWriter.WriteStartElement("ventasEstablecimiento");
            _XmlTextWriter.WriteStartElement("ventaEst");
            // codEstab uses the numeroEstablecimiento argument, which the dispatcher fills from
            // its establecimiento parameter.
            WriteElementString("codEstab", numeroEstablecimiento);
            // ventasEstab repeats the net total already written in the header, so the two figures
            // always match within one file.
            WriteElementString("ventasEstab", totalVentas.ToString());
            _XmlTextWriter.WriteEndElement();
            _XmlTextWriter.WriteEndElement();

            // exportaciones is always written. Export sales come first, then export credit notes.
            _XmlTextWriter.WriteStartElement("exportaciones");

            // Export sales are written with the same field list as the export credit note loop
            // below.
            if (ventasExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventasExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    // Export entries use their own column names with the Ex suffix. The export
                    // DataSets therefore need tpIdClienteEx and idClienteEx rather than the sales
                    // columns.
                    WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    // parteRelExp is optional in the same way as parteRelVtas: it is left out when
                    // empty.
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    // pagoRegFis is written only by this writer. The Mayo2016 and later writers
                    // drop it and add tipoRegi and paisEfecPagoGen.
                    WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("pagoRegFis", ventasExportacion.Tables[0].Rows[i]["pagoRegFis"].ToString());
                    WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", ventasExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", ventasExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", ventasExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", ventasExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", ventasExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Export credit notes are appended inside the same exportaciones element, after every
            // export sale.
            if (notasCreditoVentaExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVentaExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    WriteElementString("paisEfecExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("pagoRegFis", notasCreditoVentaExportacion.Tables[0].Rows[i]["pagoRegFis"].ToString());
                    WriteElementString("exportacionDe", notasCreditoVentaExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", notasCreditoVentaExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", notasCreditoVentaExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", notasCreditoVentaExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", notasCreditoVentaExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", notasCreditoVentaExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", notasCreditoVentaExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoVentaExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", notasCreditoVentaExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Closes exportaciones, which is therefore present even when both export tables are
            // empty.
            _XmlTextWriter.WriteEndElement();

            // anulados is opened only when there are voided sales or voided retentions. Both kinds
            // share this one element, voided sales first.
            if (ventasAnuladas.Tables[0].Rows.Count > 0 || retencionesAnuladas.Tables[0].Rows.Count > 0)
            {
                // Every detalleAnulados below sits directly inside this element.
                _XmlTextWriter.WriteStartElement("anulados");

                // One detalleAnulados per voided-sales row. Each row describes a range from
                // secuencialInicio to secuencialFin.
                for (int i = 0; i < ventasAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", ventasAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // establecimiento is taken from the active establishment rather than from the
                    // row, for voided sales and voided retentions alike.
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", ventasAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", ventasAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    // The column is looked up as "SecuencialFin". DataRow lookup by name ignores
                    // letter case unless the table has two columns differing only in case, so a
                    // column named secuencialFin also matches.
                    WriteElementString("secuencialFin", ventasAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", ventasAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                // Voided retentions use the same six fields as voided sales, with establecimiento
                // again coming from the active establishment.
                for (int i = 0; i < retencionesAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", retencionesAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", retencionesAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", retencionesAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", retencionesAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", retencionesAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                // Closes anulados. This end is inside the if, so it runs only when the element was
                // opened.
                _XmlTextWriter.WriteEndElement(); //anulados
            }

            // Closes the root. Because WriteEndElement closes the innermost open element, this
            // lands on iva only if every Start above had its matching End.
            _XmlTextWriter.WriteEndElement(); //iva

            // Flush and Close write out buffered content and release the file handle. The static
            // field still refers to the closed writer afterwards.
            _XmlTextWriter.Flush();
            // The file is complete after this call. The method returns nothing, so callers learn
            // the path only by rebuilding it from the folder, month and year.
            _XmlTextWriter.Close();
        }
        #endregion

        #region Anexo Mayo 2016

        /// <summary>
        /// Genera el Anexo Transaccional en formato XML (Directorio Parametrizado) desde Mayo del 2016
        /// </summary>
        /// <param name="mes">Mes a optener Información del Anexo</param>
        /// <param name="ano">Año a optener Información del Anexo</param>
        /// <param name="numeroEstablecimiento">Número de establecimiento</param>
        /// <param name="compras">Datos de Compras que ingresan en el ATS</param>
        /// <param name="ventas">Datos de Ventas que ingresan en el ATS</param>
        /// <param name="notasCreditoVenta">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="ventasExportacion">Datos de Ventas de Exportación que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaExportacion">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="retencionesAnuladas">Datos de Notas de Retenciones Anuladas que ingresan en el ATS</param>
        /// <param name="ventasAnuladas">Datos de Ventas Anuladas que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaAnuladas">Datos de Notas de Crédito Anuladas que ingresan en el ATS</param>
        public void AnexoTransaccionalToXML_Mayo2016(   string mes,
                                                        string ano,
                                                        string numeroEstablecimiento,
                                                        DataSet compras,
                                                        DataSet ventas,
                                                        DataSet notasCreditoVenta,
                                                        DataSet ventasExportacion,
                                                        DataSet notasCreditoVentaExportacion,
                                                        DataSet retencionesAnuladas,
                                                        DataSet ventasAnuladas,
                                                        DataSet notasCreditoVentaAnuladas)
        {
            // Totals are built exactly as in the Enero2016 writer: every sale and every sales
            // credit note counts, whatever its tipoEmision.
            decimal totalVentas = new decimal(00.00);
            decimal totalValorNCVenta = new decimal(00.00);

            for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
            {
                totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
            }

            for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
            {
                totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
            }

            totalVentas -= totalValorNCVenta;

            // Uses the same folder and file layout as the other single-month writers,
            // <Directorio_XML_ATS>\<mm><yyyy>\AT-<mm><yyyy>.xml, which is overwritten on each run.
            String NombreCarpetaMesAnio = mes + ano;
            if (!Directory.Exists(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio)))
            {
                Directory.CreateDirectory(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio));
            }
            String Ruta = Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio + @"\AT-" + mes + ano + ".xml");
            // Replaces the static writer. Any earlier writer still held in the field is not closed
            // here.
            _XmlTextWriter = new XmlTextWriter(Ruta, null);
            if (Variables.Parametros.Aplicar_Formato_Anexo_XML.ToUpper().Equals("S"))
                _XmlTextWriter.Formatting = System.Xml.Formatting.Indented;
            _XmlTextWriter.WriteStartDocument(false);
            // Opens the root. It must be closed by the WriteEndElement marked iva at the end of
            // this method.
            _XmlTextWriter.WriteStartElement("iva");
            WriteElementString("TipoIDInformante", "R");
            WriteElementString("IdInformante", Variables.Empresa.Identificacion);
            WriteElementString("razonSocial", Variables.Empresa.RazonSocial.Replace(".", ""));
            WriteElementString("Anio", ano);
            WriteElementString("Mes", mes);
            // In this writer numEstabRuc is the literal "001" rather than
            // Variables.Establecimiento.Numero.
            WriteElementString("numEstabRuc", "001");
            WriteElementString("totalVentas", totalVentas.ToString());
            WriteElementString("codigoOperativo", "IVA");

            // Purchases follow the same rules as in the Enero2016 writer, apart from rounding
            // porcentajeAir.
            if (compras.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("compras");
                for (int i = 0; i < compras.Tables[0].Rows.Count; ++i)
                {
                    // CompraId must parse as an integer. Otherwise Convert.ToInt32 throws and no
                    // file is completed.
                    int CompraId = Convert.ToInt32(compras.Tables[0].Rows[i]["CompraId"].ToString());

                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", compras.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", compras.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", compras.Tables[0].Rows[i]["idProv"].ToString());
                    WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("parteRel", compras.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", compras.Tables[0].Rows[i]["fechaRegistro"].ToString());

                    if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                    {
                        WriteElementString("tipoProv", compras.Tables[0].Rows[i]["tipoProv"].ToString());
                    }

                    WriteElementString("establecimiento", compras.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", compras.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", compras.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", compras.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", compras.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                    WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valRetBien10", compras.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", compras.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", compras.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", compras.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", compras.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", compras.Tables[0].Rows[i]["valRetServ100"].ToString());
                    WriteElementString("totbasesImpReemb", compras.Tables[0].Rows[i]["totbasesImpReemb"].ToString());

                    _XmlTextWriter.WriteStartElement("pagoExterior");

                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");

                    _XmlTextWriter.WriteEndElement();

                    DataSet dsMetodosPago = Datos.Compras.Compras.Get().ConsultarMetodosPagoATS(CompraId);
                    if (dsMetodosPago.Tables[0].Rows.Count > 0)
                    {
                        _XmlTextWriter.WriteStartElement("formasDePago");
                        for (int p = 0; p < dsMetodosPago.Tables[0].Rows.Count; p++)
                            WriteElementString("formaPago", dsMetodosPago.Tables[0].Rows[p]["CodigoATS"].ToString());
                        _XmlTextWriter.WriteEndElement();
                    }

                    // The retention structure matches the Enero2016 writer. Subject purchases get
                    // their lines plus optional non-subject lines, then the retention document
                    // fields.
                    if (compras.Tables[0].Rows[i]["SujetaRetencion"].ToString().ToUpper().Equals("S"))
                    {
                        DataSet dsRetenciones = Datos.Compras.Compras.Get().ConsultarDetalleRetencionImpuestoRentaATS(CompraId);
                        _XmlTextWriter.WriteStartElement("air");
                        for (int r = 0; r < dsRetenciones.Tables[0].Rows.Count; r++)
                        {
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetenciones.Tables[0].Rows[r]["Monto"].ToString());
                            // porcentajeAir is rounded to two decimals with
                            // MidpointRounding.AwayFromZero, so "2.745" becomes 2.75 where the
                            // default to-even rounding would give 2.74. "8" stays 8, and "10.000"
                            // becomes 10.00. The text is parsed with the current culture.
                            WriteElementString("porcentajeAir", Math.Round(Convert.ToDecimal(dsRetenciones.Tables[0].Rows[r]["Porcentaje"].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
                            WriteElementString("valRetAir", dsRetenciones.Tables[0].Rows[r]["Valor"].ToString());
                            _XmlTextWriter.WriteEndElement();
                        }
                        // The partial-retention extra line is appended only when the non-subject
                        // query returns at least one row, and only its first row is used.
                        if (compras.Tables[0].Rows[i]["TipoSujetaRetencion"].ToString().ToUpper().Equals("PARCIAL"))
                        {
                            DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                            if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                            {
                                _XmlTextWriter.WriteStartElement("detalleAir");
                                WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                                WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                                WriteElementString("porcentajeAir", "0.00");
                                WriteElementString("valRetAir", "0.00");
                                _XmlTextWriter.WriteEndElement();
                            }
                        }

                        _XmlTextWriter.WriteEndElement();
                        WriteElementString("estabRetencion1", compras.Tables[0].Rows[i]["estabRetencion1"].ToString());
                        WriteElementString("ptoEmiRetencion1", compras.Tables[0].Rows[i]["ptoEmiRetencion1"].ToString());
                        WriteElementString("secRetencion1", compras.Tables[0].Rows[i]["secRetencion1"].ToString());
                        WriteElementString("autRetencion1", compras.Tables[0].Rows[i]["autRetencion1"].ToString());
                        WriteElementString("fechaEmiRet1", compras.Tables[0].Rows[i]["fechaEmiRet1"].ToString());
                    }
                    else
                    {
                        // Non-subject purchases write the zero-rate line only when a concept
                        // exists. Otherwise they have no air element.
                        DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                        if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                        {
                            _XmlTextWriter.WriteStartElement("air");
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                            WriteElementString("porcentajeAir", "0.00");
                            WriteElementString("valRetAir", "0.00");
                            _XmlTextWriter.WriteEndElement();
                            _XmlTextWriter.WriteEndElement();
                        }
                    }

                    // Closes detalleCompras for this purchase.
                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement();
            }

            // ventas is written even when empty, as in every writer.
            _XmlTextWriter.WriteStartElement("ventas");

            if (ventas.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", ventas.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", ventas.Tables[0].Rows[i]["idCliente"].ToString());
                    // parteRelVtas appears only when the parteRel column holds text.
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", ventas.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    // tipoCliente and denoCli are new in this writer. Each is written only when
                    // its column is non-empty, and both columns must exist in the sales table or
                    // the indexer throws.
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", ventas.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    // denoCli follows tipoCliente and comes before tipoComprobante. The writer
                    // appends in call order, so that is the order in the file.
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", ventas.Tables[0].Rows[i]["denoCli"].ToString());
                    }
                    WriteElementString("tipoComprobante", ventas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", ventas.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", ventas.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", ventas.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", ventas.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", ventas.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", ventas.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", ventas.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Credit notes use the same optional tipoCliente and denoCli handling as sales and now
            // carry montoIce.
            if (notasCreditoVenta.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", notasCreditoVenta.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", notasCreditoVenta.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    // The credit note table must also provide tipoCliente and denoCli columns,
                    // even when they are always empty.
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString());
                    }
                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("numeroComprobantes", notasCreditoVenta.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoVenta.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", notasCreditoVenta.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", notasCreditoVenta.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", notasCreditoVenta.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", notasCreditoVenta.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Closes ventas after both loops.
            _XmlTextWriter.WriteEndElement();

            // ventasEstablecimiento again holds a single ventaEst. This writer has no ivaComp.
            _XmlTextWriter.WriteStartElement("ventasEstablecimiento");
            _XmlTextWriter.WriteStartElement("ventaEst");
            WriteElementString("codEstab", numeroEstablecimiento);
            // Same net figure as the header totalVentas.
            WriteElementString("ventasEstab", totalVentas.ToString());
            _XmlTextWriter.WriteEndElement();
            _XmlTextWriter.WriteEndElement();

            // exportaciones is always opened and closed, even with no exports.
            _XmlTextWriter.WriteStartElement("exportaciones");

            if (ventasExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventasExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    // Export rows gain optional tipoCli and denoExpCli, written only when
                    // non-empty.
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }
                    // tipoRegi and paisEfecPagoGen are new in this writer, and pagoRegFis is no
                    // longer written. Every column named here must exist in the export DataSet, or
                    // the DataRow indexer throws ArgumentException.
                    WriteElementString("tipoRegi", ventasExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    // paisEfecPagoGen comes from the row for exports, while the purchase
                    // pagoExterior block does not contain it in this writer.
                    WriteElementString("paisEfecPagoGen", ventasExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", ventasExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", ventasExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", ventasExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", ventasExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", ventasExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Export credit notes use the same field list as export sales and follow them inside
            // exportaciones.
            if (notasCreditoVentaExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVentaExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    // The credit note export table needs tipoCli and denoExpCli columns as well.
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }
                    WriteElementString("tipoRegi", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", notasCreditoVentaExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", notasCreditoVentaExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", notasCreditoVentaExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", notasCreditoVentaExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", notasCreditoVentaExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", notasCreditoVentaExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", notasCreditoVentaExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoVentaExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", notasCreditoVentaExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Closes exportaciones.
            _XmlTextWriter.WriteEndElement();

            // anulados is opened only when at least one voided sale or voided retention exists.
            if (ventasAnuladas.Tables[0].Rows.Count > 0 || retencionesAnuladas.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("anulados");

                for (int i = 0; i < ventasAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", ventasAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // The establishment number again comes from global state rather than the row.
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", ventasAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", ventasAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", ventasAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", ventasAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                for (int i = 0; i < retencionesAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", retencionesAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", retencionesAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", retencionesAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", retencionesAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", retencionesAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement(); //anulados
            }

            // Closes iva. This is balanced only if every element opened above was closed.
            _XmlTextWriter.WriteEndElement(); //iva

            // Flushes and closes the file. The static field keeps the closed writer until the next
            // writer method replaces it.
            _XmlTextWriter.Flush();
            _XmlTextWriter.Close();
        }
        #endregion

        #region Anexo Junio 2016

        /// <summary>
        /// Genera el Anexo Transaccional en formato XML (Directorio Parametrizado) desde Junio del 2016
        /// </summary>
        /// <param name="mes">Mes a optener Información del Anexo</param>
        /// <param name="ano">Año a optener Información del Anexo</param>
        /// <param name="numeroEstablecimiento">Número de establecimiento</param>
        /// <param name="compras">Datos de Compras que ingresan en el ATS</param>
        /// <param name="ventas">Datos de Ventas que ingresan en el ATS</param>
        /// <param name="notasCreditoVenta">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="ventasExportacion">Datos de Ventas de Exportación que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaExportacion">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="retencionesAnuladas">Datos de Notas de Retenciones Anuladas que ingresan en el ATS</param>
        /// <param name="ventasAnuladas">Datos de Ventas Anuladas que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaAnuladas">Datos de Notas de Crédito Anuladas que ingresan en el ATS</param>
        public void AnexoTransaccionalToXML_Junio2016(  string mes,
                                                        string ano,
                                                        string numeroEstablecimiento,
                                                        DataSet compras,
                                                        DataSet ventas,
                                                        DataSet notasCreditoVenta,
                                                        DataSet ventasExportacion,
                                                        DataSet notasCreditoVentaExportacion,
                                                        DataSet retencionesAnuladas,
                                                        DataSet ventasAnuladas,
                                                        DataSet notasCreditoVentaAnuladas)
        {
            // In this writer totalVentas counts only sales whose tipoEmision is "F" after it has
            // been recomputed below. Sales credit notes are all counted regardless of type.
            decimal totalVentas = new decimal(00.00);
            decimal totalValorNCVenta = new decimal(00.00);

            for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
            {
                // Overwrites tipoEmision in the caller's DataSet with TipoEmisionVentas, passing
                // Variables.Establecimiento.EstablecimientoId as its puntoEmisionId argument. None
                // of the arguments depend on the row, so every sale gets the same value and the
                // lookups repeat once per row. The detalleVentas entries later write this changed
                // column.
                ventas.Tables[0].Rows[i]["tipoEmision"] = TipoEmisionVentas(Variables.Establecimiento.EstablecimientoId, Convert.ToInt32(ano), Convert.ToInt32(mes));
                
                // Only sales typed "F" reach the total. If TipoEmisionVentas returns "E" for the
                // period, totalVentas ends as zero minus the credit notes. Sales of (100, 12)
                // typed "F" and a credit note of (10, 0) give 112 - 10 = 102.
                if (ventas.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            // Unlike sales, credit notes are not filtered by tipoEmision in this writer.
            for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
            {
                totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
            }

            // Net sales may go negative when every sale was typed "E" but credit notes exist.
            totalVentas -= totalValorNCVenta;

            String NombreCarpetaMesAnio = mes + ano;
            if (!Directory.Exists(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio)))
            {
                Directory.CreateDirectory(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio));
            }
            // Same path layout as the other single-month writers.
            String Ruta = Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio + @"\AT-" + mes + ano + ".xml");
            _XmlTextWriter = new XmlTextWriter(Ruta, null);
            if (Variables.Parametros.Aplicar_Formato_Anexo_XML.ToUpper().Equals("S"))
                _XmlTextWriter.Formatting = System.Xml.Formatting.Indented;
            _XmlTextWriter.WriteStartDocument(false);
            _XmlTextWriter.WriteStartElement("iva");
            WriteElementString("TipoIDInformante", "R");
            WriteElementString("IdInformante", Variables.Empresa.Identificacion);
            WriteElementString("razonSocial", Variables.Empresa.RazonSocial.Replace(".", ""));
            WriteElementString("Anio", ano);
            WriteElementString("Mes", mes);
            // numEstabRuc comes from the active establishment here, not a literal.
            WriteElementString("numEstabRuc", Variables.Establecimiento.Numero.ToString());
            WriteElementString("totalVentas", totalVentas.ToString());
            WriteElementString("codigoOperativo", "IVA");

            if (compras.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("compras");
                // Purchases follow the Enero2016 rules. porcentajeAir is written unrounded.
                for (int i = 0; i < compras.Tables[0].Rows.Count; ++i)
                {
                    int CompraId = Convert.ToInt32(compras.Tables[0].Rows[i]["CompraId"].ToString());

                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", compras.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", compras.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", compras.Tables[0].Rows[i]["idProv"].ToString());
                    WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("parteRel", compras.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", compras.Tables[0].Rows[i]["fechaRegistro"].ToString());

                    if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                    {
                        WriteElementString("tipoProv", compras.Tables[0].Rows[i]["tipoProv"].ToString());
                    }

                    WriteElementString("establecimiento", compras.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", compras.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", compras.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", compras.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", compras.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                    WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valRetBien10", compras.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", compras.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", compras.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", compras.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", compras.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", compras.Tables[0].Rows[i]["valRetServ100"].ToString());
                    WriteElementString("totbasesImpReemb", compras.Tables[0].Rows[i]["totbasesImpReemb"].ToString());

                    _XmlTextWriter.WriteStartElement("pagoExterior");

                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");

                    _XmlTextWriter.WriteEndElement();

                    DataSet dsMetodosPago = Datos.Compras.Compras.Get().ConsultarMetodosPagoATS(CompraId);
                    if (dsMetodosPago.Tables[0].Rows.Count > 0)
                    {
                        _XmlTextWriter.WriteStartElement("formasDePago");
                        for (int p = 0; p < dsMetodosPago.Tables[0].Rows.Count; p++)
                            WriteElementString("formaPago", dsMetodosPago.Tables[0].Rows[p]["CodigoATS"].ToString());
                        _XmlTextWriter.WriteEndElement();
                    }

                    // Retention handling is unchanged. Subject purchases read the retention
                    // detail, and others may get one zero-rate non-subject line.
                    if (compras.Tables[0].Rows[i]["SujetaRetencion"].ToString().ToUpper().Equals("S"))
                    {
                        DataSet dsRetenciones = Datos.Compras.Compras.Get().ConsultarDetalleRetencionImpuestoRentaATS(CompraId);
                        _XmlTextWriter.WriteStartElement("air");
                        for (int r = 0; r < dsRetenciones.Tables[0].Rows.Count; r++)
                        {
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetenciones.Tables[0].Rows[r]["Monto"].ToString());
                            // porcentajeAir is written as stored, without the rounding the
                            // Mayo2016 writer applies.
                            WriteElementString("porcentajeAir", dsRetenciones.Tables[0].Rows[r]["Porcentaje"].ToString());
                            WriteElementString("valRetAir", dsRetenciones.Tables[0].Rows[r]["Valor"].ToString());
                            _XmlTextWriter.WriteEndElement();
                        }
                        // The partial-retention extra line uses only the first non-subject concept
                        // row.
                        if (compras.Tables[0].Rows[i]["TipoSujetaRetencion"].ToString().ToUpper().Equals("PARCIAL"))
                        {
                            DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                            if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                            {
                                _XmlTextWriter.WriteStartElement("detalleAir");
                                WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                                WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                                WriteElementString("porcentajeAir", "0.00");
                                WriteElementString("valRetAir", "0.00");
                                _XmlTextWriter.WriteEndElement();
                            }
                        }

                        _XmlTextWriter.WriteEndElement();
                        WriteElementString("estabRetencion1", compras.Tables[0].Rows[i]["estabRetencion1"].ToString());
                        WriteElementString("ptoEmiRetencion1", compras.Tables[0].Rows[i]["ptoEmiRetencion1"].ToString());
                        WriteElementString("secRetencion1", compras.Tables[0].Rows[i]["secRetencion1"].ToString());
                        WriteElementString("autRetencion1", compras.Tables[0].Rows[i]["autRetencion1"].ToString());
                        WriteElementString("fechaEmiRet1", compras.Tables[0].Rows[i]["fechaEmiRet1"].ToString());
                    }
                    else
                    {
                        // With no non-subject concepts the purchase has no air element.
                        DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                        if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                        {
                            _XmlTextWriter.WriteStartElement("air");
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                            WriteElementString("porcentajeAir", "0.00");
                            WriteElementString("valRetAir", "0.00");
                            _XmlTextWriter.WriteEndElement();
                            _XmlTextWriter.WriteEndElement();
                        }
                    }

                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement();
            }

            // ventas is written even when empty.
            _XmlTextWriter.WriteStartElement("ventas");

            if (ventas.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", ventas.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", ventas.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", ventas.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", ventas.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", ventas.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", ventas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // This writes the tipoEmision recomputed at the top of the method, not the
                    // value the query returned.
                    WriteElementString("tipoEmision", ventas.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", ventas.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", ventas.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", ventas.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", ventas.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", ventas.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", ventas.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    // Each sale gets a formasDePago block with the constant formaPago "01". Credit
                    // notes below get none.
                    _XmlTextWriter.WriteStartElement("formasDePago");
                    WriteElementString("formaPago", "01");
                    _XmlTextWriter.WriteEndElement();

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Credit notes keep their stored tipoEmision, since only the ventas table was
            // rewritten.
            if (notasCreditoVenta.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", notasCreditoVenta.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", notasCreditoVenta.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("numeroComprobantes", notasCreditoVenta.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoVenta.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", notasCreditoVenta.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", notasCreditoVenta.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", notasCreditoVenta.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", notasCreditoVenta.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Closes ventas.
            _XmlTextWriter.WriteEndElement();

            // One ventaEst for the whole file.
            _XmlTextWriter.WriteStartElement("ventasEstablecimiento");
            _XmlTextWriter.WriteStartElement("ventaEst");
            WriteElementString("codEstab", numeroEstablecimiento);
            WriteElementString("ventasEstab", totalVentas.ToString());
            // ivaComp is new in this writer and is always written as "0.00".
            WriteElementString("ivaComp", "0.00");
            _XmlTextWriter.WriteEndElement();
            _XmlTextWriter.WriteEndElement();

            // Export handling matches the Mayo2016 writer: optional tipoCli and denoExpCli,
            // tipoRegi and paisEfecPagoGen, no pagoRegFis.
            _XmlTextWriter.WriteStartElement("exportaciones");

            if (ventasExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventasExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }

                    WriteElementString("tipoRegi", ventasExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", ventasExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", ventasExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", ventasExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", ventasExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", ventasExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", ventasExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Export credit notes follow the export sales with the same field list.
            if (notasCreditoVentaExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVentaExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }
                    
                    WriteElementString("tipoRegi", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", notasCreditoVentaExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", notasCreditoVentaExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", notasCreditoVentaExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", notasCreditoVentaExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", notasCreditoVentaExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", notasCreditoVentaExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", notasCreditoVentaExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoVentaExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", notasCreditoVentaExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // anulados is only present when there is something voided to list.
            if (ventasAnuladas.Tables[0].Rows.Count > 0 || retencionesAnuladas.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("anulados");

                for (int i = 0; i < ventasAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", ventasAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // For each voided entry, establecimiento comes from Variables.Establecimiento
                    // rather than the row.
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", ventasAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", ventasAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", ventasAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", ventasAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                for (int i = 0; i < retencionesAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", retencionesAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", retencionesAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", retencionesAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", retencionesAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", retencionesAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement(); //anulados
            }

            // Closes the root.
            _XmlTextWriter.WriteEndElement(); //iva

            // Flushes and releases the file.
            _XmlTextWriter.Flush();
            _XmlTextWriter.Close();
        }
        #endregion

        #region Anexo Agosto 2016
        /// <summary>
        /// Genera el Anexo Transaccional en formato XML 
        /// </summary>
        /// <param name="mes">Mes a optener Información del Anexo</param>
        /// <param name="ano">Año a optener Información del Anexo</param>
        /// <param name="numeroEstablecimiento">Número de establecimiento</param>
        /// <param name="compras">Datos de Compras que ingresan en el ATS</param>
        /// <param name="ventas">Datos de Ventas que ingresan en el ATS</param>
        /// <param name="notasCreditoVenta">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="ventasExportacion">Datos de Ventas de Exportación que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaExportacion">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="retencionesAnuladas">Datos de Notas de Retenciones Anuladas que ingresan en el ATS</param>
        /// <param name="ventasAnuladas">Datos de Ventas Anuladas que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaAnuladas">Datos de Notas de Crédito Anuladas que ingresan en el ATS</param>
        public void AnexoTransaccionalToXML_Agosto2016( string mes,
                                                        string ano,
                                                        string numeroEstablecimiento,
                                                        DataSet compras,
                                                        DataSet ventas,
                                                        DataSet notasCreditoVenta,
                                                        DataSet ventasExportacion,
                                                        DataSet notasCreditoVentaExportacion,
                                                        DataSet retencionesAnuladas,
                                                        DataSet ventasAnuladas,
                                                        DataSet notasCreditoVentaAnuladas)
        {
            // From this writer on, sales and sales credit notes both count toward the totals only
            // when their own tipoEmision is "F", read from the DataSet without recomputation.
            decimal totalVentas                 = new decimal(00.00);
            decimal totalValorNCVenta           = new decimal(00.00);
            decimal totalDevolucionIVA          = new decimal(00.00);

            // Sales typed anything other than "F", case-insensitively, are left out of the total
            // but are still written as detalleVentas entries below.
            for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
            {
                if (ventas.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
            {
                // Example: an "F" sale of (100, 12), an "E" sale of (40, 0), an "F" credit note of
                // (10, 0) and an "E" credit note of (5, 0) give 112 - 10 = 102.
                if (notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            // Subtracts only the filtered credit note total.
            totalVentas -= totalValorNCVenta;

            String NombreCarpetaMesAnio = mes + ano;
            if (!Directory.Exists(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio)))
            {
                Directory.CreateDirectory(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio));
            }
            String Ruta = Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio + @"\AT-" + mes + ano + ".xml");
            // Replaces the static writer with one for this period's file.
            _XmlTextWriter = new XmlTextWriter(Ruta, null);
            if (Variables.Parametros.Aplicar_Formato_Anexo_XML.ToUpper().Equals("S"))
                _XmlTextWriter.Formatting = Formatting.Indented;
            _XmlTextWriter.WriteStartDocument(false);
            _XmlTextWriter.WriteStartElement("iva");
            WriteElementString("TipoIDInformante", "R");
            WriteElementString("IdInformante", Variables.Empresa.Identificacion);
            WriteElementString("razonSocial", Variables.Empresa.RazonSocial.Replace(".", ""));
            WriteElementString("Anio", ano);
            WriteElementString("Mes", mes);
            // numEstabRuc is taken from the active establishment.
            WriteElementString("numEstabRuc", Variables.Establecimiento.Numero.ToString());
            WriteElementString("totalVentas", totalVentas.ToString());
            WriteElementString("codigoOperativo", "IVA");

            if (compras.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("compras");
                for (int i = 0; i < compras.Tables[0].Rows.Count; ++i)
                {
                    // CompraId must be numeric. A bad value aborts the file before the purchase is
                    // opened.
                    int CompraId = Convert.ToInt32(compras.Tables[0].Rows[i]["CompraId"].ToString());

                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", compras.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", compras.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", compras.Tables[0].Rows[i]["idProv"].ToString());
                    WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // denoProv is inserted right after tipoComprobante only when that column is
                    // exactly "15", compared as untrimmed text.
                    if (compras.Tables[0].Rows[i]["tipoComprobante"].ToString().Equals("15"))
                    {
                        WriteElementString("denoProv", compras.Tables[0].Rows[i]["denoProv"].ToString());
                    }
                    WriteElementString("parteRel", compras.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", compras.Tables[0].Rows[i]["fechaRegistro"].ToString());

                    // tipoProv still depends on tpIdProv being exactly "03" and comes from the
                    // row.
                    if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                    {
                        WriteElementString("tipoProv", compras.Tables[0].Rows[i]["tipoProv"].ToString());
                    }

                    WriteElementString("establecimiento", compras.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", compras.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", compras.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", compras.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", compras.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                    WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valRetBien10", compras.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", compras.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", compras.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", compras.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", compras.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", compras.Tables[0].Rows[i]["valRetServ100"].ToString());
                    WriteElementString("totbasesImpReemb", compras.Tables[0].Rows[i]["totbasesImpReemb"].ToString());

                    _XmlTextWriter.WriteStartElement("pagoExterior");

                    WriteElementString("pagoLocExt", "01");
                    // pagoExterior gains paisEfecPagoGen, fixed at "NA" like the other entries.
                    WriteElementString("paisEfecPagoGen", "NA");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");

                    _XmlTextWriter.WriteEndElement();

                    // Payment methods come from the database per purchase, as in earlier writers.
                    DataSet dsMetodosPago = Datos.Compras.Compras.Get().ConsultarMetodosPagoATS(CompraId);
                    if (dsMetodosPago.Tables[0].Rows.Count > 0)
                    {
                        _XmlTextWriter.WriteStartElement("formasDePago");
                        for (int p = 0; p < dsMetodosPago.Tables[0].Rows.Count; p++)
                            WriteElementString("formaPago", dsMetodosPago.Tables[0].Rows[p]["CodigoATS"].ToString());
                        _XmlTextWriter.WriteEndElement();
                    }

                    // The retention section runs for reimbursed purchases too. Reimbursed
                    // purchases get both an air block and a reembolsos block.
                    if (compras.Tables[0].Rows[i]["SujetaRetencion"].ToString().ToUpper().Equals("S"))
                    {
                        DataSet dsRetenciones = Datos.Compras.Compras.Get().ConsultarDetalleRetencionImpuestoRentaATS(CompraId);
                        _XmlTextWriter.WriteStartElement("air");
                        for (int r = 0; r < dsRetenciones.Tables[0].Rows.Count; r++)
                        {
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetenciones.Tables[0].Rows[r]["Monto"].ToString());
                            // porcentajeAir is rounded half away from zero to two decimals, so
                            // "2.745" becomes 2.75.
                            WriteElementString("porcentajeAir", Math.Round(Convert.ToDecimal(dsRetenciones.Tables[0].Rows[r]["Porcentaje"].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
                            WriteElementString("valRetAir", dsRetenciones.Tables[0].Rows[r]["Valor"].ToString());
                            // For retention codes "338" and "340", compared after trimming, the
                            // CantidadCajasBanano and PrecioCajasBanano columns are added inside
                            // that detalleAir. Rows with other codes never read those columns.
                            if (dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString().Trim().Equals("338")
                            || dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString().Trim().Equals("340"))
                            {
                                WriteElementString("numCajBan", dsRetenciones.Tables[0].Rows[r]["CantidadCajasBanano"].ToString());
                                WriteElementString("precCajBan", dsRetenciones.Tables[0].Rows[r]["PrecioCajasBanano"].ToString());
                            }
                            _XmlTextWriter.WriteEndElement();
                        }
                        // The partial-retention extra line again uses only the first non-subject
                        // row, with 0.00 percentage and value.
                        if (compras.Tables[0].Rows[i]["TipoSujetaRetencion"].ToString().ToUpper().Equals("PARCIAL"))
                        {
                            DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                            if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                            {
                                _XmlTextWriter.WriteStartElement("detalleAir");
                                WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                                WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                                WriteElementString("porcentajeAir", "0.00");
                                WriteElementString("valRetAir", "0.00");
                                _XmlTextWriter.WriteEndElement();
                            }
                        }

                        _XmlTextWriter.WriteEndElement();
                        WriteElementString("estabRetencion1", compras.Tables[0].Rows[i]["estabRetencion1"].ToString());
                        WriteElementString("ptoEmiRetencion1", compras.Tables[0].Rows[i]["ptoEmiRetencion1"].ToString());
                        WriteElementString("secRetencion1", compras.Tables[0].Rows[i]["secRetencion1"].ToString());
                        WriteElementString("autRetencion1", compras.Tables[0].Rows[i]["autRetencion1"].ToString());
                        WriteElementString("fechaEmiRet1", compras.Tables[0].Rows[i]["fechaEmiRet1"].ToString());
                    }
                    else
                    {
                        // Non-subject purchases get one zero-rate line only when a concept row
                        // exists.
                        DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
                        if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                        {
                            _XmlTextWriter.WriteStartElement("air");
                            _XmlTextWriter.WriteStartElement("detalleAir");
                            WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                            WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                            WriteElementString("porcentajeAir", "0.00");
                            WriteElementString("valRetAir", "0.00");
                            _XmlTextWriter.WriteEndElement();
                            _XmlTextWriter.WriteEndElement();
                        }
                    }

                    // Section Reembolsos
                    try
                    {
                        // Reimbursement block: when the Reembolso column is "S" in either case,
                        // each detail from DetalleReembolsoCompra becomes a reembolso element. The
                        // surrounding try has an empty catch, so any exception, including the two
                        // thrown below for missing types, is discarded. Execution then resumes at
                        // the WriteEndElement after the catch.
                        if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                        {
                            // Se Obtiene el detalle de reembolso de la compra
                            List<DetalleReembolsoCompra> detalleReembolso = Datos.Compras.DetalleReembolsoCompra.Get().Consultar(CompraId);
                            // reembolsos is opened even when the detail list is empty, and then it
                            // is written with no children.
                            _XmlTextWriter.WriteStartElement("reembolsos");
                            // One reembolso per detail, in the order the data layer returned them.
                            foreach (DetalleReembolsoCompra detalle in detalleReembolso)
                            {
                                // Consulta del tipo de comprobante del reembolso
                                List<TipoComprobante> tpComprobantes = Datos.Sistema.TiposComprobante.Get().Consultar(detalle.TipoComprobanteId);
                                // Each detail needs a matching TipoComprobante. Only the first
                                // match supplies Codigo.
                                if (!(tpComprobantes.Count > 0))
                                    throw new Exception("No existe tipo de comprobante en compra de reembolso");

                                // Consulta el tipo de identificación de la institución que reembolsa
                                List<TipoIdentificacion> tpIdentificacionInstitucion = Datos.Sistema.TiposIdentificacion.Get().Consultar(detalle.TipoIdentificacionId);
                                // The identification type must exist too. Its CodigoCompraATS
                                // becomes tpIdProvReemb.
                                if (!(tpIdentificacionInstitucion.Count > 0))
                                    throw new Exception("No existe tipo de identificación en compra de reembolso");

                                // The reembolso element is opened only after both lookups
                                // succeeded, so a missing type is detected before this detail
                                // writes any element.
                                _XmlTextWriter.WriteStartElement("reembolso");

                                // tipoComprobanteReemb comes from the lookup table rather than
                                // from the detail itself.
                                WriteElementString("tipoComprobanteReemb", tpComprobantes[0].Codigo);
                                WriteElementString("tpIdProvReemb", tpIdentificacionInstitucion[0].CodigoCompraATS);
                                // idProvReemb is the detail's Identificacion as stored.
                                WriteElementString("idProvReemb", detalle.Identificacion);
                                // Serie is sliced by position. establecimientoReemb takes three
                                // characters starting at index 1, and puntoEmisionReemb three
                                // starting at index 3. Serie must therefore be at least six
                                // characters long, or Substring throws and the empty catch ends
                                // the block.
                                WriteElementString("establecimientoReemb", detalle.Serie.Substring(1, 3));
                                WriteElementString("puntoEmisionReemb", detalle.Serie.Substring(3, 3));
                                // Numero is left-padded with zeros to
                                // Numero_Digitos_Numero_Comprobantes_Electronicos. 45 with a
                                // setting of 9 becomes "000000045", and longer numbers are not
                                // truncated.
                                WriteElementString("secuencialReemb", detalle.Numero.ToString().PadLeft(Variables.Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos, '0'));
                                // The emission date goes through Fecha, which parses its text form
                                // and returns dd/MM/yyyy.
                                WriteElementString("fechaEmisionReemb", Fecha(detalle.FechaEmision.ToString()));
                                WriteElementString("autorizacionReemb", detalle.Autorizacion);
                                // Amount mapping: NoGravados fills baseImponibleReemb, Gravados
                                // fills baseImpGravReemb, NoObjeto fills baseNoGraIvaReemb and
                                // Excentos fills baseImpExeReemb. decimal.ToString uses the
                                // current culture.
                                WriteElementString("baseImponibleReemb", detalle.NoGravados.ToString());
                                WriteElementString("baseImpGravReemb", detalle.Gravados.ToString());
                                WriteElementString("baseNoGraIvaReemb", detalle.NoObjeto.ToString());
                                WriteElementString("baseImpExeReemb", detalle.Excentos.ToString());
                                // The ICE and IVA elements are named montoIceRemb and
                                // montoIvaRemb, without the second e. The strings here are what
                                // the file contains.
                                WriteElementString("montoIceRemb", detalle.ICE.ToString());
                                WriteElementString("montoIvaRemb", detalle.IVA.ToString());

                                _XmlTextWriter.WriteEndElement();
                            }
                            // Closes reembolsos once every detail has been written.
                            _XmlTextWriter.WriteEndElement();
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Closes detalleCompras for this purchase.
                    _XmlTextWriter.WriteEndElement();
                }

                // Closes compras.
                _XmlTextWriter.WriteEndElement();
            }

            // ventas is always written.
            _XmlTextWriter.WriteStartElement("ventas");

            if (ventas.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", ventas.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", ventas.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", ventas.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", ventas.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", ventas.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", ventas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", ventas.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", ventas.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", ventas.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", ventas.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", ventas.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", ventas.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", ventas.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    // Each sale carries formasDePago with the constant "01". Credit notes do not.
                    _XmlTextWriter.WriteStartElement("formasDePago");
                    WriteElementString("formaPago", "01");
                    _XmlTextWriter.WriteEndElement();

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Credit notes are written whatever their tipoEmision, even though only "F" ones
            // entered the total.
            if (notasCreditoVenta.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", notasCreditoVenta.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", notasCreditoVenta.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", notasCreditoVenta.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoVenta.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", notasCreditoVenta.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", notasCreditoVenta.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", notasCreditoVenta.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", notasCreditoVenta.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // A single ventaEst for the file.
            _XmlTextWriter.WriteStartElement("ventasEstablecimiento");
            _XmlTextWriter.WriteStartElement("ventaEst");
            WriteElementString("codEstab", numeroEstablecimiento);
            WriteElementString("ventasEstab", totalVentas.ToString());
            // ivaComp is the constant "0.00".
            WriteElementString("ivaComp", "0.00");
            _XmlTextWriter.WriteEndElement();
            _XmlTextWriter.WriteEndElement();

            // Export handling matches the Junio2016 writer.
            _XmlTextWriter.WriteStartElement("exportaciones");

            if (ventasExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventasExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }

                    WriteElementString("tipoRegi", ventasExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", ventasExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", ventasExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", ventasExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", ventasExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", ventasExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", ventasExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Export credit notes follow the export sales.
            if (notasCreditoVentaExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVentaExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }

                    WriteElementString("tipoRegi", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", notasCreditoVentaExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", notasCreditoVentaExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", notasCreditoVentaExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", notasCreditoVentaExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", notasCreditoVentaExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", notasCreditoVentaExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", notasCreditoVentaExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoVentaExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", notasCreditoVentaExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // anulados is present only with voided sales or retentions.
            if (ventasAnuladas.Tables[0].Rows.Count > 0 || retencionesAnuladas.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("anulados");

                for (int i = 0; i < ventasAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", ventasAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", ventasAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", ventasAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", ventasAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", ventasAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                for (int i = 0; i < retencionesAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", retencionesAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", retencionesAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", retencionesAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", retencionesAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", retencionesAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement(); //anulados
            }

            // Closes the root element.
            _XmlTextWriter.WriteEndElement(); //iva

            // Flushes buffered output and then closes the file.
            _XmlTextWriter.Flush();
            _XmlTextWriter.Close();
        }
        #endregion

        #region Anexo Julio 2019

        /// <summary>
        /// Genera el Anexo Transaccional en formato XML 
        /// </summary>
        /// <param name="mes">Mes a optener Información del Anexo</param>
        /// <param name="ano">Año a optener Información del Anexo</param>
        /// <param name="numeroEstablecimiento">Número de establecimiento</param>
        /// <param name="compras">Datos de Compras que ingresan en el ATS</param>
        /// <param name="notasCreditoCompra">Datos de Compras que ingresan en el ATS</param>
        /// <param name="ventas">Datos de Ventas que ingresan en el ATS</param>
        /// <param name="notasCreditoVenta">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="ventasExportacion">Datos de Ventas de Exportación que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaExportacion">Datos de Notas de Crédito que ingresan en el ATS</param>
        /// <param name="retencionesAnuladas">Datos de Notas de Retenciones Anuladas que ingresan en el ATS</param>
        /// <param name="ventasAnuladas">Datos de Ventas Anuladas que ingresan en el ATS</param>
        /// <param name="notasCreditoVentaAnuladas">Datos de Notas de Crédito Anuladas que ingresan en el ATS</param>
        public void AnexoTransaccionalToXML_Julio2019(  string mes,
                                                        string ano,
                                                        string numeroEstablecimiento,
                                                        DataSet compras,
                                                        DataSet notasCreditoCompra,
                                                        DataSet ventas,
                                                        DataSet notasCreditoVenta,
                                                        DataSet ventasExportacion,
                                                        DataSet notasCreditoVentaExportacion,
                                                        DataSet retencionesAnuladas,
                                                        DataSet ventasAnuladas,
                                                        DataSet notasCreditoVentaAnuladas)
        {
            // Totals follow the Agosto2016 rule: both sales and sales credit notes count only when
            // typed "F".
            decimal totalVentas = new decimal(00.00);
            decimal totalValorNCVenta = new decimal(00.00);
            decimal totalDevolucionIVA = new decimal(00.00);

            // Sales not typed "F" are still listed below but add nothing to totalVentas.
            for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
            {
                if (ventas.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            // Credit notes are filtered by their own tipoEmision column.
            for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
            {
                if (notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            // Net total, for example 112 - 10 = 102 with one "F" sale of (100, 12) and one "F"
            // credit note of (10, 0).
            totalVentas -= totalValorNCVenta;

            String NombreCarpetaMesAnio = mes + ano;

            if (!Directory.Exists(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio)))
            {
                Directory.CreateDirectory(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio));
            }

            // The path is built the same way as in the earlier writers, so it overwrites any annex
            // already written for this month and year.
            String Ruta = Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio + @"\AT-" + mes + ano + ".xml");
            _XmlTextWriter = new XmlTextWriter(Ruta, null);
            if (Variables.Parametros.Aplicar_Formato_Anexo_XML.ToUpper().Equals("S"))
                _XmlTextWriter.Formatting = Formatting.Indented;
            _XmlTextWriter.WriteStartDocument(false);
            _XmlTextWriter.WriteStartElement("iva");
            WriteElementString("TipoIDInformante", "R");
            WriteElementString("IdInformante", Variables.Empresa.Identificacion);
            WriteElementString("razonSocial", Variables.Empresa.RazonSocial.Replace(".", ""));
            WriteElementString("Anio", ano);
            WriteElementString("Mes", mes);
            // In this writer numEstabRuc is the literal "001" rather than the active
            // establishment's Numero.
            WriteElementString("numEstabRuc", "001");
            WriteElementString("totalVentas", totalVentas.ToString());
            WriteElementString("codigoOperativo", "IVA");

            // Purchases and purchase credit notes share this compras element, and both are written
            // only when there is at least one purchase.
            if (compras.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("compras");
                for (int i = 0; i < compras.Tables[0].Rows.Count; ++i)
                {
                    // TipoComprobanteId and DocumentoId start at 0. They steer which
                    // tipoComprobante, tipoProv and denoProv are written and whether reimbursement
                    // amounts are summed.
                    int TipoComprobanteId   = 0;
                    int DocumentoId         = 0;
                    // CompraId has no guard and must be numeric, unlike the two ids parsed below.
                    int CompraId            = Convert.ToInt32(compras.Tables[0].Rows[i]["CompraId"].ToString());
                    try
                    {
                        // Each id is parsed in its own try with an empty catch. An empty, DBNull
                        // or non-numeric column leaves the value at 0 instead of aborting the
                        // file.
                        DocumentoId = Convert.ToInt32(compras.Tables[0].Rows[i]["DocumentoId"].ToString());
                    } 
                    catch { }
                    
                    try
                    {
                        // A TipoComprobanteId left at 0 takes the "below 15" branch further down.
                        TipoComprobanteId = Convert.ToInt32(compras.Tables[0].Rows[i]["TipoComprobanteId"].ToString());
                    }
                    catch { }
                    

                    // Opens this purchase's detalleCompras.
                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", compras.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", compras.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", compras.Tables[0].Rows[i]["idProv"].ToString());

                    // For TipoComprobanteId 15 or above, tipoComprobante comes from the
                    // TipoComprobante table's Codigo.
                    if (TipoComprobanteId >= 15)
                    {
                        // This is one lookup per purchase. Only the first returned row is used.
                        List<TipoComprobante> tiposComprobantes = Datos.Sistema.TiposComprobante.Get().Consultar(TipoComprobanteId);
                        if (tiposComprobantes.Count > 0)
                        {
                            WriteElementString("tipoComprobante", tiposComprobantes[0].Codigo);
                        }
                        else
                        {
                            // Falls back to the row's tipoComprobante column when the lookup
                            // returns nothing.
                            WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                        }

                        // In this branch a provider with tpIdProv "03" gets tipoProv written as
                        // the constant "02".
                        if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                        {
                            if (TipoComprobanteId >= 15)
                            {
                                WriteElementString("tipoProv", "02");
                            }
                            else
                            {
                                WriteElementString("tipoProv", compras.Tables[0].Rows[i]["tipoProv"].ToString());
                            }
                        }
                        // denoProv is added only when TipoComprobanteId is exactly 15. Ids above
                        // 15 get tipoComprobante, and possibly tipoProv, but no denoProv.
                        if (TipoComprobanteId == 15)
                        {
                            WriteElementString("denoProv", compras.Tables[0].Rows[i]["denoProv"].ToString());
                        }
                    }
                    else
                    {
                        // Ids below 15, including the 0 left by a failed parse, use the row's
                        // tipoComprobante. A tpIdProv "03" provider then gets tipoProv "02" and
                        // denoProv from the row.
                        WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                        if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                        {
                            WriteElementString("tipoProv", "02");
                            WriteElementString("denoProv", compras.Tables[0].Rows[i]["denoProv"].ToString());
                        }
                    }

                    
                    // parteRel and fechaRegistro now come after the tipoComprobante group, so they
                    // follow tipoProv and denoProv in the file.
                    WriteElementString("parteRel", compras.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", compras.Tables[0].Rows[i]["fechaRegistro"].ToString());
                    WriteElementString("establecimiento", compras.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", compras.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", compras.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", compras.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", compras.Tables[0].Rows[i]["autorizacion"].ToString());
                    
                    // Accumulators for reimbursement amounts. They also feed totbasesImpReemb
                    // further down, so both reimbursement paths set the three base values.
                    decimal noObjetoReembolsos = new decimal(0.00);
                    decimal noGravadosReembolsos = new decimal(0.00);
                    decimal gravadosReembolsos = new decimal(0.00);
                    decimal ivaReembolsos = new decimal(0.00);
                    // Reembolso "S" in either case selects the reimbursement handling for the
                    // amounts, for totbasesImpReemb and for skipping the retention section.
                    if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                    {
                        // Liquidation purchases report their reimbursement details summed instead
                        // of their own bases. Details of (NoObjeto 5, NoGravados 10, Gravados 100,
                        // IVA 12) and (0, 0, 50, 6) give baseNoGraIva 5, baseImponible 10,
                        // baseImpGrav 150 and montoIva 18.
                        if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                        {
                            // This query runs outside any try. A failure here aborts the file,
                            // unlike the same query in the reembolsos block.
                            List<DetalleReembolsoCompra> detalleReembolso = Datos.Compras.DetalleReembolsoCompra.Get().Consultar(CompraId);
                            foreach (DetalleReembolsoCompra reembolso in detalleReembolso)
                            {
                                noObjetoReembolsos += reembolso.NoObjeto;
                                noGravadosReembolsos += reembolso.NoGravados;
                                gravadosReembolsos += reembolso.Gravados;
                                ivaReembolsos += reembolso.IVA;                                      
                            }

                            // NoObjeto maps to baseNoGraIva and NoGravados to baseImponible, the
                            // same pairing used for the reembolso elements.
                            WriteElementString("baseNoGraIva", noObjetoReembolsos.ToString());
                            WriteElementString("baseImponible", noGravadosReembolsos.ToString());
                            WriteElementString("baseImpGrav", gravadosReembolsos.ToString());
                            // baseImpExe and montoIce still come from the row even when the other
                            // amounts are summed from details.
                            WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                            WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                            WriteElementString("montoIva", ivaReembolsos.ToString());
                        }
                        else
                        {
                            // Other reimbursed purchases keep the row's values but also load them
                            // into the accumulators, so totbasesImpReemb equals the row's
                            // baseNoGraIva + baseImponible + baseImpGrav. These columns must parse
                            // as decimals here.
                            noObjetoReembolsos = Convert.ToDecimal(compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                            noGravadosReembolsos = Convert.ToDecimal(compras.Tables[0].Rows[i]["baseImponible"].ToString());
                            gravadosReembolsos = Convert.ToDecimal(compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                            
                            WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                            WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                            WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                            WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                            WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                            WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                        }
                    }
                    else
                    {
                        // Without reimbursement, all six amounts come straight from the row as
                        // text.
                        WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                        WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                        WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                        WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                        WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                        WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                    }
                    
                    // The retention value fields are copied from the row for every purchase,
                    // reimbursed or not.
                    WriteElementString("valRetBien10", compras.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", compras.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", compras.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", compras.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", compras.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", compras.Tables[0].Rows[i]["valRetServ100"].ToString());
                    // For reimbursed purchases totbasesImpReemb is computed, for example 5 + 10 +
                    // 150 = 165 from the liquidation example above. Other purchases write the
                    // row's column as stored.
                    if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                    {
                        WriteElementString("totbasesImpReemb", (noObjetoReembolsos + noGravadosReembolsos + gravadosReembolsos).ToString());
                    }
                    else
                    {
                        WriteElementString("totbasesImpReemb", compras.Tables[0].Rows[i]["totbasesImpReemb"].ToString());
                    }
                    

                    // pagoExterior has fixed values, including paisEfecPagoGen "NA".
                    _XmlTextWriter.WriteStartElement("pagoExterior");

                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPagoGen", "NA");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");

                    _XmlTextWriter.WriteEndElement();

                    // Payment methods come from the database for every purchase, reimbursed or
                    // not.
                    DataSet dsMetodosPago = Datos.Compras.Compras.Get().ConsultarMetodosPagoATS(CompraId);
                    if (dsMetodosPago.Tables[0].Rows.Count > 0)
                    {
                        _XmlTextWriter.WriteStartElement("formasDePago");
                        for (int p = 0; p < dsMetodosPago.Tables[0].Rows.Count; p++)
                            WriteElementString("formaPago", dsMetodosPago.Tables[0].Rows[p]["CodigoATS"].ToString());
                        _XmlTextWriter.WriteEndElement();
                    }

                    // Reimbursed purchases skip the whole air section and the retention document
                    // fields. Their reembolsos block follows instead.
                    if (!(compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S")))
                    {
						// Subject purchases read their retention detail, just as in the earlier
						// writers.
						if (compras.Tables[0].Rows[i]["SujetaRetencion"].ToString().ToUpper().Equals("S"))
						{
							DataSet dsRetenciones = Datos.Compras.Compras.Get().ConsultarDetalleRetencionImpuestoRentaATS(CompraId);
							_XmlTextWriter.WriteStartElement("air");
							for (int r = 0; r < dsRetenciones.Tables[0].Rows.Count; r++)
							{
								_XmlTextWriter.WriteStartElement("detalleAir");
								WriteElementString("codRetAir", dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString());
								WriteElementString("baseImpAir", dsRetenciones.Tables[0].Rows[r]["Monto"].ToString());
								// porcentajeAir is rounded half away from zero to two decimals.
								WriteElementString("porcentajeAir", Math.Round(Convert.ToDecimal(dsRetenciones.Tables[0].Rows[r]["Porcentaje"].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
								WriteElementString("valRetAir", dsRetenciones.Tables[0].Rows[r]["Valor"].ToString());
								// Only code "338", after trimming, adds numCajBan and precCajBan
								// in this writer. "340" no longer does.
								if (dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString().Trim().Equals("338"))
								{
									WriteElementString("numCajBan", dsRetenciones.Tables[0].Rows[r]["CantidadCajasBanano"].ToString());
									WriteElementString("precCajBan", dsRetenciones.Tables[0].Rows[r]["PrecioCajasBanano"].ToString());
								}
								_XmlTextWriter.WriteEndElement();
							}
							// A partial retention appends the first non-subject concept as a
							// zero-rate line in the same air block.
							if (compras.Tables[0].Rows[i]["TipoSujetaRetencion"].ToString().ToUpper().Equals("PARCIAL"))
							{
								DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);

								if (dsRetencionesNS.Tables[0].Rows.Count > 0)
								{
									_XmlTextWriter.WriteStartElement("detalleAir");
									WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
									WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
									WriteElementString("porcentajeAir", "0.00");
									WriteElementString("valRetAir", "0.00");
									_XmlTextWriter.WriteEndElement();
								}
							}

							_XmlTextWriter.WriteEndElement();
							// Retention document fields follow the closed air element, as in the
							// earlier writers.
							WriteElementString("estabRetencion1", compras.Tables[0].Rows[i]["estabRetencion1"].ToString());
							WriteElementString("ptoEmiRetencion1", compras.Tables[0].Rows[i]["ptoEmiRetencion1"].ToString());
							WriteElementString("secRetencion1", compras.Tables[0].Rows[i]["secRetencion1"].ToString());
							WriteElementString("autRetencion1", compras.Tables[0].Rows[i]["autRetencion1"].ToString());
							WriteElementString("fechaEmiRet1", compras.Tables[0].Rows[i]["fechaEmiRet1"].ToString());
						}
						else
						{
							// For a non-reimbursed purchase without retention, the non-subject
							// concepts are queried. If any exist, the first one is written as a
							// zero-rate detalleAir in its own air element.
							DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);
							decimal totalRetNoSujeta = new decimal(0.00);
							for (int k = 0; k < dsRetencionesNS.Tables[0].Rows.Count; k++)
								totalRetNoSujeta += Convert.ToDecimal(dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());


							if (dsRetencionesNS.Tables[0].Rows.Count > 0)
							{
								_XmlTextWriter.WriteStartElement("air");
								_XmlTextWriter.WriteStartElement("detalleAir");
								WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
								WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
								WriteElementString("porcentajeAir", "0.00");
								WriteElementString("valRetAir", "0.00");
								_XmlTextWriter.WriteEndElement();
								_XmlTextWriter.WriteEndElement();
							}
						}
					}

                    #region Section Reembolsos
                    // The reimbursement detail block is wrapped in a try whose empty catch
                    // discards any exception. Execution then resumes at the WriteEndElement that
                    // follows the region.
                    try
                    {
                        // This block follows the Agosto2016 writer: the same lookups, field
                        // mapping, position-based Serie slicing and padded Numero. The details are
                        // read again even when the liquidation branch already summed them.
                        if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                        {
                            // Se Obtiene el detalle de reembolso de la compra
                            List<DetalleReembolsoCompra> detalleReembolso = Datos.Compras.DetalleReembolsoCompra.Get().Consultar(CompraId);
                            // reembolsos is opened even for an empty detail list.
                            _XmlTextWriter.WriteStartElement("reembolsos");
                            foreach (DetalleReembolsoCompra detalle in detalleReembolso)
                            {
                                // Consulta del tipo de comprobante del reembolso
                                List<TipoComprobante> tpComprobantes = Datos.Sistema.TiposComprobante.Get().Consultar(detalle.TipoComprobanteId);
                                if (!(tpComprobantes.Count > 0))
                                    throw new Exception("No existe tipo de comprobante en compra de reembolso");

                                // Consulta el tipo de identificación de la institución que reembolsa
                                List<TipoIdentificacion> tpIdentificacionInstitucion = Datos.Sistema.TiposIdentificacion.Get().Consultar(detalle.TipoIdentificacionId);
                                if (!(tpIdentificacionInstitucion.Count > 0))
                                    throw new Exception("No existe tipo de identificación en compra de reembolso");

                                _XmlTextWriter.WriteStartElement("reembolso");

                                WriteElementString("tipoComprobanteReemb", tpComprobantes[0].Codigo);
                                WriteElementString("tpIdProvReemb", tpIdentificacionInstitucion[0].CodigoCompraATS);
                                WriteElementString("idProvReemb", detalle.Identificacion);
                                // Serie must be at least six characters long. Otherwise Substring
                                // throws and the empty catch ends the block.
                                WriteElementString("establecimientoReemb", detalle.Serie.Substring(1, 3));
                                WriteElementString("puntoEmisionReemb", detalle.Serie.Substring(3, 3));
                                WriteElementString("secuencialReemb", detalle.Numero.ToString().PadLeft(Variables.Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos, '0'));
                                // Fecha turns the emission date into dd/MM/yyyy.
                                WriteElementString("fechaEmisionReemb", Fecha(detalle.FechaEmision.ToString()));
                                WriteElementString("autorizacionReemb", detalle.Autorizacion);
                                WriteElementString("baseImponibleReemb", detalle.NoGravados.ToString());
                                WriteElementString("baseImpGravReemb", detalle.Gravados.ToString());
                                WriteElementString("baseNoGraIvaReemb", detalle.NoObjeto.ToString());
                                WriteElementString("baseImpExeReemb", detalle.Excentos.ToString());
                                WriteElementString("montoIceRemb", detalle.ICE.ToString());
                                WriteElementString("montoIvaRemb", detalle.IVA.ToString());

                                _XmlTextWriter.WriteEndElement();
                            }
                            _XmlTextWriter.WriteEndElement();
                        }
                    }
                    catch (Exception) 
                    {

                    }
                    #endregion
                    // Closes this purchase's detalleCompras.
                    _XmlTextWriter.WriteEndElement();
                }

                // Purchase credit notes follow the purchases as further detalleCompras entries.
                // This loop sits inside the compras-rows check, so credit notes are written only
                // when the period also has at least one purchase.
                for (int i = 0; i < notasCreditoCompra.Tables[0].Rows.Count; ++i)
                {
                    // Parsing throws on an empty or non-numeric NotaCreditoCompraId, which aborts
                    // the file.
                    int CompraId = Convert.ToInt32(notasCreditoCompra.Tables[0].Rows[i]["NotaCreditoCompraId"].ToString());                    

                    // Credit note entries have no tipoProv or denoProv handling. They write
                    // tipoComprobante as the row holds it.
                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", notasCreditoCompra.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", notasCreditoCompra.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", notasCreditoCompra.Tables[0].Rows[i]["idProv"].ToString());
                    // tipoComprobante is copied from the row without the TipoComprobante lookup
                    // used for purchases.
                    WriteElementString("tipoComprobante", notasCreditoCompra.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("parteRel", notasCreditoCompra.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", notasCreditoCompra.Tables[0].Rows[i]["fechaRegistro"].ToString());

                    WriteElementString("establecimiento", notasCreditoCompra.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoCompra.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoCompra.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", notasCreditoCompra.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", notasCreditoCompra.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoCompra.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoCompra.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoCompra.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("baseImpExe", notasCreditoCompra.Tables[0].Rows[i]["baseImpExe"].ToString());
                    WriteElementString("montoIce", notasCreditoCompra.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("montoIva", notasCreditoCompra.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valRetBien10", notasCreditoCompra.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", notasCreditoCompra.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", notasCreditoCompra.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", notasCreditoCompra.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", notasCreditoCompra.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", notasCreditoCompra.Tables[0].Rows[i]["valRetServ100"].ToString());
                    WriteElementString("totbasesImpReemb", notasCreditoCompra.Tables[0].Rows[i]["totbasesImpReemb"].ToString());

                    // pagoExterior uses the same constant values as for purchases.
                    _XmlTextWriter.WriteStartElement("pagoExterior");
                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPagoGen", "NA");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");
                    _XmlTextWriter.WriteEndElement();
                    
                    // Every credit note gets the fixed formaPago "20" instead of a database
                    // lookup, and no air or reembolsos block.
                    _XmlTextWriter.WriteStartElement("formasDePago");
                        WriteElementString("formaPago", "20");
                    _XmlTextWriter.WriteEndElement();

                    // The modified-document fields close each credit note entry. They are read
                    // from the row, and empty values become a single space.
                    WriteElementString("docModificado",  notasCreditoCompra.Tables[0].Rows[i]["docModificado"].ToString());
                    WriteElementString("estabModificado",notasCreditoCompra.Tables[0].Rows[i]["estabModificado"].ToString());
                    WriteElementString("ptoEmiModificado", notasCreditoCompra.Tables[0].Rows[i]["ptoEmiModificado"].ToString());
                    WriteElementString("secModificado", notasCreditoCompra.Tables[0].Rows[i]["secModificado"].ToString());
                    WriteElementString("autModificado",notasCreditoCompra.Tables[0].Rows[i]["autModificado"].ToString());

                    // Closes the credit note's detalleCompras.
                    _XmlTextWriter.WriteEndElement();
                }
                // Closes compras after both purchases and purchase credit notes.
                _XmlTextWriter.WriteEndElement();
            }

            // ventas is always written.
            _XmlTextWriter.WriteStartElement("ventas");

            if (ventas.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", ventas.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", ventas.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", ventas.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", ventas.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", ventas.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", ventas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", ventas.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", ventas.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", ventas.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", ventas.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", ventas.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", ventas.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", ventas.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    // Each sale gets formasDePago with formaPago "01".
                    _XmlTextWriter.WriteStartElement("formasDePago");
                    WriteElementString("formaPago", "01");
                    _XmlTextWriter.WriteEndElement();

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Credit notes are listed whatever their tipoEmision. They have no formasDePago.
            if (notasCreditoVenta.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", notasCreditoVenta.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", notasCreditoVenta.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString());
                    }
                    
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", notasCreditoVenta.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoVenta.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", notasCreditoVenta.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", notasCreditoVenta.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", notasCreditoVenta.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", notasCreditoVenta.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // One ventaEst entry holds the whole net total.
            _XmlTextWriter.WriteStartElement("ventasEstablecimiento");
            _XmlTextWriter.WriteStartElement("ventaEst");
            WriteElementString("codEstab", numeroEstablecimiento);
            WriteElementString("ventasEstab", totalVentas.ToString());
            // ivaComp is the constant "0.00".
            WriteElementString("ivaComp", "0.00");
            _XmlTextWriter.WriteEndElement();
            _XmlTextWriter.WriteEndElement();

            // exportaciones is always written.
            _XmlTextWriter.WriteStartElement("exportaciones");

            if (ventasExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventasExportacion.Tables[0].Rows.Count; i++)
                {
                    // Export rows whose Exterior column is exactly "S" use a shorter field list
                    // with tipIngExt and ingExtGravOtroPais and without distAduanero, anio,
                    // regimen, correlativo and docTransp. Any other value, empty included, uses
                    // the field list in the else branch.
                    if (ventasExportacion.Tables[0].Rows[i]["Exterior"].ToString().Equals("S"))
                    {
                        _XmlTextWriter.WriteStartElement("detalleExportaciones");

                        WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                        WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                        if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                        {
                            WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                        }
                        if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                        {
                            WriteElementString("tipoCli", ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                        }

                        if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                        {
                            WriteElementString("denoExpCli", ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                        }

                        WriteElementString("tipoRegi", ventasExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                        WriteElementString("paisEfecPagoGen", ventasExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                        WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                        WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                        // tipIngExt and ingExtGravOtroPais sit between exportacionDe and
                        // tipoComprobante in this entry.
                        WriteElementString("tipIngExt", ventasExportacion.Tables[0].Rows[i]["tipIngExt"].ToString());
                        WriteElementString("ingExtGravOtroPais", ventasExportacion.Tables[0].Rows[i]["ingExtGravOtroPais"].ToString());
                        WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                        // fechaEmbarque is still written for Exterior rows, right after
                        // tipoComprobante.
                        WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                        WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                        WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                        WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                        WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                        WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                        WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                        WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                        _XmlTextWriter.WriteEndElement();
                    }
                    else
                    {
                        // This is the same field list used for exports by the Mayo2016 and later
                        // writers.
                        _XmlTextWriter.WriteStartElement("detalleExportaciones");

                        WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                        WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                        if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                        {
                            WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                        }
                        if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                        {
                            WriteElementString("tipoCli", ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                        }

                        if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                        {
                            WriteElementString("denoExpCli", ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                        }

                        WriteElementString("tipoRegi", ventasExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                        WriteElementString("paisEfecPagoGen", ventasExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                        WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                        WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                        WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                        // The rows taking this branch must carry the customs columns distAduanero
                        // through docTransp.
                        WriteElementString("distAduanero", ventasExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                        WriteElementString("anio", ventasExportacion.Tables[0].Rows[i]["anio"].ToString());
                        WriteElementString("regimen", ventasExportacion.Tables[0].Rows[i]["regimen"].ToString());
                        WriteElementString("correlativo", ventasExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                        WriteElementString("docTransp", ventasExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                        WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                        WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                        WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                        WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                        WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                        WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                        WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                        WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                        _XmlTextWriter.WriteEndElement();
                    }
                }
            }

            // Export credit notes always use the field list with distAduanero through docTransp.
            // They are not split by Exterior.
            if (notasCreditoVentaExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVentaExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }
                    
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }

                    WriteElementString("tipoRegi", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", notasCreditoVentaExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", notasCreditoVentaExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", notasCreditoVentaExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", notasCreditoVentaExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", notasCreditoVentaExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", notasCreditoVentaExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", notasCreditoVentaExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoVentaExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", notasCreditoVentaExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // anulados is opened only when voided sales or voided retentions exist.
            if (ventasAnuladas.Tables[0].Rows.Count > 0 || retencionesAnuladas.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("anulados");

                for (int i = 0; i < ventasAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", ventasAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", ventasAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", ventasAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", ventasAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", ventasAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                for (int i = 0; i < retencionesAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", retencionesAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    // The establishment number comes from global state for each voided retention.
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", retencionesAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", retencionesAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", retencionesAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", retencionesAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement(); //anulados
            }

            // Closes the root element.
            _XmlTextWriter.WriteEndElement(); //iva

            // Flushes and closes the file.
            _XmlTextWriter.Flush();
            _XmlTextWriter.Close();
        }

        /// <summary>
        /// Range variant called by the four-argument AnexoTransaccional. The folder, file name and
        /// Mes element all use mesFin. Compared with the single-month Julio2019 writer, it adds
        /// regimenMicroempresa, replaces Ñ in razonSocial, takes numEstabRuc from the active
        /// establishment and writes every export with the customs field list.
        /// </summary>
        public void AnexoTransaccionalToXML_Julio2019(  string mesInicio,
                                                        string mesFin,
                                                        string ano,
                                                        string numeroEstablecimiento,
                                                        DataSet compras,
                                                        DataSet notasCreditoCompra,
                                                        DataSet ventas,
                                                        DataSet notasCreditoVenta,
                                                        DataSet ventasExportacion,
                                                        DataSet notasCreditoVentaExportacion,
                                                        DataSet retencionesAnuladas,
                                                        DataSet ventasAnuladas,
                                                        DataSet notasCreditoVentaAnuladas)
        {
            // The totals cover every row the range queries returned, so a multi-month range sums
            // all its months into totalVentas and ventasEstab. Only rows typed "F" are counted.
            decimal totalVentas = new decimal(00.00);
            decimal totalValorNCVenta = new decimal(00.00);
            decimal totalDevolucionIVA = new decimal(00.00);

            for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
            {
                if (ventas.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalVentas += Convert.ToDecimal(ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
            {
                if (notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString().ToUpper().Equals("F"))
                {
                    totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    totalValorNCVenta += Convert.ToDecimal(notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                }
            }

            totalVentas -= totalValorNCVenta;

            // The folder and file are named from mesFin. mesFin "06" with ano "2018" gives
            // ...\062018\AT-062018.xml.
            String NombreCarpetaMesAnio = mesFin + ano;

            if (!Directory.Exists(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio)))
            {
                Directory.CreateDirectory(Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio));
            }

            // A single-month run for the same final month writes this same path, so whichever runs
            // later overwrites the other.
            String Ruta = Path.Combine(Variables.Parametros.Directorio_XML_ATS, NombreCarpetaMesAnio + @"\AT-" + mesFin + ano + ".xml");
            _XmlTextWriter = new XmlTextWriter(Ruta, null);
            if (Variables.Parametros.Aplicar_Formato_Anexo_XML.ToUpper().Equals("S"))
                _XmlTextWriter.Formatting = Formatting.Indented;
            _XmlTextWriter.WriteStartDocument(false);
            _XmlTextWriter.WriteStartElement("iva");
            WriteElementString("TipoIDInformante", "R");
            WriteElementString("IdInformante", Variables.Empresa.Identificacion);
            // Besides removing periods, uppercase Ñ is replaced by N. Lowercase ñ is left
            // unchanged.
            WriteElementString("razonSocial", Variables.Empresa.RazonSocial.Replace(".", "").Replace("Ñ", "N"));
            WriteElementString("Anio", ano);
            // Mes carries only the final month of the range.
            WriteElementString("Mes", mesFin);
            // regimenMicroempresa is always the constant "SI" and sits between Mes and
            // numEstabRuc.
            WriteElementString("regimenMicroempresa", "SI"); 
            // numEstabRuc comes from the active establishment here, unlike the literal "001" of
            // the single-month Julio2019 writer.
            WriteElementString("numEstabRuc", Variables.Establecimiento.Numero.ToString());
            WriteElementString("totalVentas", totalVentas.ToString());
            WriteElementString("codigoOperativo", "IVA");

            // The purchase handling matches the single-month Julio2019 writer, purchase credit
            // notes included.
            if (compras.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("compras");
                for (int i = 0; i < compras.Tables[0].Rows.Count; ++i)
                {
                    // These ids default to 0, and parse failures are ignored as in the
                    // single-month version.
                    int TipoComprobanteId = 0;
                    int DocumentoId = 0;
                    int CompraId = Convert.ToInt32(compras.Tables[0].Rows[i]["CompraId"].ToString());
                    try
                    {
                        DocumentoId = Convert.ToInt32(compras.Tables[0].Rows[i]["DocumentoId"].ToString());
                    }
                    catch { }

                    try
                    {
                        TipoComprobanteId = Convert.ToInt32(compras.Tables[0].Rows[i]["TipoComprobanteId"].ToString());
                    }
                    catch { }


                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", compras.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", compras.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", compras.Tables[0].Rows[i]["idProv"].ToString());

                    // For ids 15 and above, tipoComprobante comes from the lookup table's Codigo,
                    // falling back to the row column.
                    if (TipoComprobanteId >= 15)
                    {
                        List<TipoComprobante> tiposComprobantes = Datos.Sistema.TiposComprobante.Get().Consultar(TipoComprobanteId);
                        if (tiposComprobantes.Count > 0)
                        {
                            WriteElementString("tipoComprobante", tiposComprobantes[0].Codigo);
                        }
                        else
                        {
                            WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                        }

                        if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                        {
                            if (TipoComprobanteId >= 15)
                            {
                                WriteElementString("tipoProv", "02");
                            }
                            else
                            {
                                WriteElementString("tipoProv", compras.Tables[0].Rows[i]["tipoProv"].ToString());
                            }
                        }
                        // denoProv appears for TipoComprobanteId exactly 15 only.
                        if (TipoComprobanteId == 15)
                        {
                            WriteElementString("denoProv", compras.Tables[0].Rows[i]["denoProv"].ToString());
                        }
                    }
                    else
                    {
                        // For ids below 15, the row's tipoComprobante is used, and a tpIdProv "03"
                        // provider gets tipoProv "02" plus denoProv.
                        WriteElementString("tipoComprobante", compras.Tables[0].Rows[i]["tipoComprobante"].ToString());
                        if (compras.Tables[0].Rows[i]["tpIdProv"].ToString().Equals("03"))
                        {
                            WriteElementString("tipoProv", "02");
                            WriteElementString("denoProv", compras.Tables[0].Rows[i]["denoProv"].ToString());
                        }
                    }


                    WriteElementString("parteRel", compras.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", compras.Tables[0].Rows[i]["fechaRegistro"].ToString());
                    WriteElementString("establecimiento", compras.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", compras.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", compras.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", compras.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", compras.Tables[0].Rows[i]["autorizacion"].ToString());

                    decimal noObjetoReembolsos = new decimal(0.00);
                    decimal noGravadosReembolsos = new decimal(0.00);
                    decimal gravadosReembolsos = new decimal(0.00);
                    decimal ivaReembolsos = new decimal(0.00);
                    // Reimbursed liquidation purchases sum their details. Other reimbursed
                    // purchases load the row's bases for totbasesImpReemb.
                    if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                    {
                        // The comparison uses the DocumentoId parsed above, so a failed parse (0)
                        // always takes the else branch.
                        if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                        {
                            List<DetalleReembolsoCompra> detalleReembolso = Datos.Compras.DetalleReembolsoCompra.Get().Consultar(CompraId);
                            foreach (DetalleReembolsoCompra reembolso in detalleReembolso)
                            {
                                noObjetoReembolsos += reembolso.NoObjeto;
                                noGravadosReembolsos += reembolso.NoGravados;
                                gravadosReembolsos += reembolso.Gravados;
                                ivaReembolsos += reembolso.IVA;
                            }

                            WriteElementString("baseNoGraIva", noObjetoReembolsos.ToString());
                            WriteElementString("baseImponible", noGravadosReembolsos.ToString());
                            WriteElementString("baseImpGrav", gravadosReembolsos.ToString());
                            WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                            WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                            WriteElementString("montoIva", ivaReembolsos.ToString());
                        }
                        else
                        {
                            // These Convert.ToDecimal calls throw on empty columns, aborting the
                            // file for a reimbursed purchase with a blank base.
                            noObjetoReembolsos = Convert.ToDecimal(compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                            noGravadosReembolsos = Convert.ToDecimal(compras.Tables[0].Rows[i]["baseImponible"].ToString());
                            gravadosReembolsos = Convert.ToDecimal(compras.Tables[0].Rows[i]["baseImpGrav"].ToString());

                            WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                            WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                            WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                            WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                            WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                            WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                        }
                    }
                    else
                    {
                        WriteElementString("baseNoGraIva", compras.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                        WriteElementString("baseImponible", compras.Tables[0].Rows[i]["baseImponible"].ToString());
                        WriteElementString("baseImpGrav", compras.Tables[0].Rows[i]["baseImpGrav"].ToString());
                        WriteElementString("baseImpExe", compras.Tables[0].Rows[i]["baseImpExe"].ToString());
                        WriteElementString("montoIce", compras.Tables[0].Rows[i]["montoIce"].ToString());
                        WriteElementString("montoIva", compras.Tables[0].Rows[i]["montoIva"].ToString());
                    }

                    WriteElementString("valRetBien10", compras.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", compras.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", compras.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", compras.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", compras.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", compras.Tables[0].Rows[i]["valRetServ100"].ToString());
                    // totbasesImpReemb is computed as the sum of the three bases for reimbursed
                    // purchases and copied from the row otherwise.
                    if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                    {
                        WriteElementString("totbasesImpReemb", (noObjetoReembolsos + noGravadosReembolsos + gravadosReembolsos).ToString());
                    }
                    else
                    {
                        WriteElementString("totbasesImpReemb", compras.Tables[0].Rows[i]["totbasesImpReemb"].ToString());
                    }


                    _XmlTextWriter.WriteStartElement("pagoExterior");

                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPagoGen", "NA");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");

                    _XmlTextWriter.WriteEndElement();

                    // Payment methods are queried per purchase.
                    DataSet dsMetodosPago = Datos.Compras.Compras.Get().ConsultarMetodosPagoATS(CompraId);
                    if (dsMetodosPago.Tables[0].Rows.Count > 0)
                    {
                        _XmlTextWriter.WriteStartElement("formasDePago");
                        for (int p = 0; p < dsMetodosPago.Tables[0].Rows.Count; p++)
                            WriteElementString("formaPago", dsMetodosPago.Tables[0].Rows[p]["CodigoATS"].ToString());
                        _XmlTextWriter.WriteEndElement();
                    }

                    // Reimbursed purchases skip retentions entirely.
                    if (!(compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S")))
                    {
                        if (compras.Tables[0].Rows[i]["SujetaRetencion"].ToString().ToUpper().Equals("S"))
                        {
                            DataSet dsRetenciones = Datos.Compras.Compras.Get().ConsultarDetalleRetencionImpuestoRentaATS(CompraId);
                            _XmlTextWriter.WriteStartElement("air");
                            for (int r = 0; r < dsRetenciones.Tables[0].Rows.Count; r++)
                            {
                                _XmlTextWriter.WriteStartElement("detalleAir");
                                WriteElementString("codRetAir", dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString());
                                WriteElementString("baseImpAir", dsRetenciones.Tables[0].Rows[r]["Monto"].ToString());
                                // porcentajeAir is rounded half away from zero to two decimals.
                                WriteElementString("porcentajeAir", Math.Round(Convert.ToDecimal(dsRetenciones.Tables[0].Rows[r]["Porcentaje"].ToString()), 2, MidpointRounding.AwayFromZero).ToString());
                                WriteElementString("valRetAir", dsRetenciones.Tables[0].Rows[r]["Valor"].ToString());
                                // Only code "338" adds the box columns in this writer.
                                if (dsRetenciones.Tables[0].Rows[r]["Codigo"].ToString().Trim().Equals("338"))
                                {
                                    WriteElementString("numCajBan", dsRetenciones.Tables[0].Rows[r]["CantidadCajasBanano"].ToString());
                                    WriteElementString("precCajBan", dsRetenciones.Tables[0].Rows[r]["PrecioCajasBanano"].ToString());
                                }
                                _XmlTextWriter.WriteEndElement();
                            }
                            // For partial retentions, the first non-subject row is added with zero
                            // percentage and value.
                            if (compras.Tables[0].Rows[i]["TipoSujetaRetencion"].ToString().ToUpper().Equals("PARCIAL"))
                            {
                                DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);

                                if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                                {
                                    _XmlTextWriter.WriteStartElement("detalleAir");
                                    WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                                    WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                                    WriteElementString("porcentajeAir", "0.00");
                                    WriteElementString("valRetAir", "0.00");
                                    _XmlTextWriter.WriteEndElement();
                                }
                            }

                            _XmlTextWriter.WriteEndElement();
                            WriteElementString("estabRetencion1", compras.Tables[0].Rows[i]["estabRetencion1"].ToString());
                            WriteElementString("ptoEmiRetencion1", compras.Tables[0].Rows[i]["ptoEmiRetencion1"].ToString());
                            WriteElementString("secRetencion1", compras.Tables[0].Rows[i]["secRetencion1"].ToString());
                            WriteElementString("autRetencion1", compras.Tables[0].Rows[i]["autRetencion1"].ToString());
                            WriteElementString("fechaEmiRet1", compras.Tables[0].Rows[i]["fechaEmiRet1"].ToString());
                        }
                        else
                        {
                            // Non-subject purchases get a zero-rate air line only when a concept
                            // row exists.
                            DataSet dsRetencionesNS = Datos.Compras.Compras.Get().ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(CompraId);

                            if (dsRetencionesNS.Tables[0].Rows.Count > 0)
                            {
                                _XmlTextWriter.WriteStartElement("air");
                                _XmlTextWriter.WriteStartElement("detalleAir");
                                WriteElementString("codRetAir", dsRetencionesNS.Tables[0].Rows[0]["Codigo"].ToString());
                                WriteElementString("baseImpAir", dsRetencionesNS.Tables[0].Rows[0]["Monto"].ToString());
                                WriteElementString("porcentajeAir", "0.00");
                                WriteElementString("valRetAir", "0.00");
                                _XmlTextWriter.WriteEndElement();
                                _XmlTextWriter.WriteEndElement();
                            }
                        }
                    }

                    #region Section Reembolsos
                    // The reimbursement block is guarded by an empty catch, as in the single-month
                    // version.
                    try
                    {
                        if (compras.Tables[0].Rows[i]["Reembolso"].ToString().ToUpper().Equals("S"))
                        {
                            // Se Obtiene el detalle de reembolso de la compra
                            List<DetalleReembolsoCompra> detalleReembolso = Datos.Compras.DetalleReembolsoCompra.Get().Consultar(CompraId);
                            _XmlTextWriter.WriteStartElement("reembolsos");
                            foreach (DetalleReembolsoCompra detalle in detalleReembolso)
                            {
                                // Consulta del tipo de comprobante del reembolso
                                List<TipoComprobante> tpComprobantes = Datos.Sistema.TiposComprobante.Get().Consultar(detalle.TipoComprobanteId);
                                if (!(tpComprobantes.Count > 0))
                                    throw new Exception("No existe tipo de comprobante en compra de reembolso");

                                // Consulta el tipo de identificación de la institución que reembolsa
                                List<TipoIdentificacion> tpIdentificacionInstitucion = Datos.Sistema.TiposIdentificacion.Get().Consultar(detalle.TipoIdentificacionId);
                                if (!(tpIdentificacionInstitucion.Count > 0))
                                    throw new Exception("No existe tipo de identificación en compra de reembolso");

                                _XmlTextWriter.WriteStartElement("reembolso");

                                WriteElementString("tipoComprobanteReemb", tpComprobantes[0].Codigo);
                                WriteElementString("tpIdProvReemb", tpIdentificacionInstitucion[0].CodigoCompraATS);
                                WriteElementString("idProvReemb", detalle.Identificacion);
                                // The same position-based Serie slicing applies, so Serie must be
                                // at least six characters long.
                                WriteElementString("establecimientoReemb", detalle.Serie.Substring(1, 3));
                                WriteElementString("puntoEmisionReemb", detalle.Serie.Substring(3, 3));
                                // Numero is zero-padded to the configured digit count, and longer
                                // numbers are not truncated.
                                WriteElementString("secuencialReemb", detalle.Numero.ToString().PadLeft(Variables.Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos, '0'));
                                WriteElementString("fechaEmisionReemb", Fecha(detalle.FechaEmision.ToString()));
                                WriteElementString("autorizacionReemb", detalle.Autorizacion);
                                WriteElementString("baseImponibleReemb", detalle.NoGravados.ToString());
                                WriteElementString("baseImpGravReemb", detalle.Gravados.ToString());
                                WriteElementString("baseNoGraIvaReemb", detalle.NoObjeto.ToString());
                                WriteElementString("baseImpExeReemb", detalle.Excentos.ToString());
                                WriteElementString("montoIceRemb", detalle.ICE.ToString());
                                WriteElementString("montoIvaRemb", detalle.IVA.ToString());

                                _XmlTextWriter.WriteEndElement();
                            }
                            _XmlTextWriter.WriteEndElement();
                        }
                    }
                    catch (Exception)
                    {

                    }
                    #endregion
                    // Closes this purchase's detalleCompras.
                    _XmlTextWriter.WriteEndElement();
                }

                // Purchase credit notes are written only when there is at least one purchase,
                // because this loop is inside the compras check.
                for (int i = 0; i < notasCreditoCompra.Tables[0].Rows.Count; ++i)
                {
                    int CompraId = Convert.ToInt32(notasCreditoCompra.Tables[0].Rows[i]["NotaCreditoCompraId"].ToString());

                    _XmlTextWriter.WriteStartElement("detalleCompras");

                    WriteElementString("codSustento", notasCreditoCompra.Tables[0].Rows[i]["codSustento"].ToString());
                    WriteElementString("tpIdProv", notasCreditoCompra.Tables[0].Rows[i]["tpIdProv"].ToString());
                    WriteElementString("idProv", notasCreditoCompra.Tables[0].Rows[i]["idProv"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoCompra.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("parteRel", notasCreditoCompra.Tables[0].Rows[i]["parteRel"].ToString());
                    WriteElementString("fechaRegistro", notasCreditoCompra.Tables[0].Rows[i]["fechaRegistro"].ToString());

                    WriteElementString("establecimiento", notasCreditoCompra.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoCompra.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoCompra.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("fechaEmision", notasCreditoCompra.Tables[0].Rows[i]["fechaEmision"].ToString());
                    WriteElementString("autorizacion", notasCreditoCompra.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoCompra.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoCompra.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoCompra.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("baseImpExe", notasCreditoCompra.Tables[0].Rows[i]["baseImpExe"].ToString());
                    WriteElementString("montoIce", notasCreditoCompra.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("montoIva", notasCreditoCompra.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("valRetBien10", notasCreditoCompra.Tables[0].Rows[i]["valRetBien10"].ToString());
                    WriteElementString("valRetServ20", notasCreditoCompra.Tables[0].Rows[i]["valRetServ20"].ToString());
                    WriteElementString("valorRetBienes", notasCreditoCompra.Tables[0].Rows[i]["valorRetBienes"].ToString());
                    WriteElementString("valRetServ50", notasCreditoCompra.Tables[0].Rows[i]["valRetServ50"].ToString());
                    WriteElementString("valorRetServicios", notasCreditoCompra.Tables[0].Rows[i]["valorRetServicios"].ToString());
                    WriteElementString("valRetServ100", notasCreditoCompra.Tables[0].Rows[i]["valRetServ100"].ToString());
                    WriteElementString("totbasesImpReemb", notasCreditoCompra.Tables[0].Rows[i]["totbasesImpReemb"].ToString());

                    _XmlTextWriter.WriteStartElement("pagoExterior");
                    WriteElementString("pagoLocExt", "01");
                    WriteElementString("paisEfecPagoGen", "NA");
                    WriteElementString("paisEfecPago", "NA");
                    WriteElementString("aplicConvDobTrib", "NA");
                    WriteElementString("pagExtSujRetNorLeg", "NA");
                    _XmlTextWriter.WriteEndElement();

                    _XmlTextWriter.WriteStartElement("formasDePago");
                    // Credit notes carry the fixed formaPago "20".
                    WriteElementString("formaPago", "20");
                    _XmlTextWriter.WriteEndElement();

                    // The modified-document fields follow formasDePago in each credit note entry.
                    WriteElementString("docModificado", notasCreditoCompra.Tables[0].Rows[i]["docModificado"].ToString());
                    WriteElementString("estabModificado", notasCreditoCompra.Tables[0].Rows[i]["estabModificado"].ToString());
                    WriteElementString("ptoEmiModificado", notasCreditoCompra.Tables[0].Rows[i]["ptoEmiModificado"].ToString());
                    WriteElementString("secModificado", notasCreditoCompra.Tables[0].Rows[i]["secModificado"].ToString());
                    WriteElementString("autModificado", notasCreditoCompra.Tables[0].Rows[i]["autModificado"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
                // Closes compras.
                _XmlTextWriter.WriteEndElement();
            }

            // ventas is always written.
            _XmlTextWriter.WriteStartElement("ventas");

            if (ventas.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", ventas.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", ventas.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", ventas.Tables[0].Rows[i]["parteRel"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", ventas.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventas.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", ventas.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", ventas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", ventas.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", ventas.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", ventas.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", ventas.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", ventas.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", ventas.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", ventas.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", ventas.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", ventas.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    // Each sale gets formaPago "01".
                    _XmlTextWriter.WriteStartElement("formasDePago");
                    WriteElementString("formaPago", "01");
                    _XmlTextWriter.WriteEndElement();

                    _XmlTextWriter.WriteEndElement();
                }
            }

            if (notasCreditoVenta.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVenta.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleVentas");

                    WriteElementString("tpIdCliente", notasCreditoVenta.Tables[0].Rows[i]["tpIdCliente"].ToString());
                    WriteElementString("idCliente", notasCreditoVenta.Tables[0].Rows[i]["idCliente"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString()))
                    {
                        WriteElementString("parteRelVtas", notasCreditoVenta.Tables[0].Rows[i]["parteRel"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString()))
                    {
                        WriteElementString("tipoCliente", notasCreditoVenta.Tables[0].Rows[i]["tipoCliente"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString()))
                    {
                        WriteElementString("denoCli", notasCreditoVenta.Tables[0].Rows[i]["denoCli"].ToString());
                    }

                    WriteElementString("tipoComprobante", notasCreditoVenta.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("tipoEmision", notasCreditoVenta.Tables[0].Rows[i]["tipoEmision"].ToString());
                    WriteElementString("numeroComprobantes", notasCreditoVenta.Tables[0].Rows[i]["numeroComprobantes"].ToString());
                    WriteElementString("baseNoGraIva", notasCreditoVenta.Tables[0].Rows[i]["baseNoGraIva"].ToString());
                    WriteElementString("baseImponible", notasCreditoVenta.Tables[0].Rows[i]["baseImponible"].ToString());
                    WriteElementString("baseImpGrav", notasCreditoVenta.Tables[0].Rows[i]["baseImpGrav"].ToString());
                    WriteElementString("montoIva", notasCreditoVenta.Tables[0].Rows[i]["montoIva"].ToString());
                    WriteElementString("montoIce", notasCreditoVenta.Tables[0].Rows[i]["montoIce"].ToString());
                    WriteElementString("valorRetIva", notasCreditoVenta.Tables[0].Rows[i]["valorRetIva"].ToString());
                    WriteElementString("valorRetRenta", notasCreditoVenta.Tables[0].Rows[i]["valorRetRenta"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // One ventaEst with the net total over the whole range.
            _XmlTextWriter.WriteStartElement("ventasEstablecimiento");
            _XmlTextWriter.WriteStartElement("ventaEst");
            WriteElementString("codEstab", numeroEstablecimiento);
            WriteElementString("ventasEstab", totalVentas.ToString());
            WriteElementString("ivaComp", "0.00");
            _XmlTextWriter.WriteEndElement();
            _XmlTextWriter.WriteEndElement();

            _XmlTextWriter.WriteStartElement("exportaciones");

            // Unlike the single-month Julio2019 writer, every export row here uses the customs
            // field list without checking Exterior.
            if (ventasExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ventasExportacion.Tables[0].Rows.Count; i++)
                {
                    // One detalleExportaciones per export sale, in table order.
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", ventasExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", ventasExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", ventasExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", ventasExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", ventasExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }

                    WriteElementString("tipoRegi", ventasExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", ventasExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", ventasExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", ventasExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", ventasExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", ventasExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", ventasExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", ventasExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", ventasExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", ventasExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", ventasExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", ventasExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", ventasExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", ventasExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", ventasExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", ventasExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", ventasExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", ventasExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            // Export credit notes follow with the same field list.
            if (notasCreditoVentaExportacion.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < notasCreditoVentaExportacion.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleExportaciones");

                    WriteElementString("tpIdClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["tpIdClienteEx"].ToString());
                    WriteElementString("idClienteEx", notasCreditoVentaExportacion.Tables[0].Rows[i]["idClienteEx"].ToString());
                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString()))
                    {
                        WriteElementString("parteRelExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["parteRelExp"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString()))
                    {
                        WriteElementString("tipoCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoCli"].ToString());
                    }

                    if (!String.IsNullOrEmpty(notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString()))
                    {
                        WriteElementString("denoExpCli", notasCreditoVentaExportacion.Tables[0].Rows[i]["denoExpCli"].ToString());
                    }

                    WriteElementString("tipoRegi", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoRegi"].ToString());
                    WriteElementString("paisEfecPagoGen", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecPagoGen"].ToString());
                    WriteElementString("paisEfecExp", notasCreditoVentaExportacion.Tables[0].Rows[i]["paisEfecExp"].ToString());
                    WriteElementString("exportacionDe", notasCreditoVentaExportacion.Tables[0].Rows[i]["exportacionDe"].ToString());
                    WriteElementString("tipoComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("distAduanero", notasCreditoVentaExportacion.Tables[0].Rows[i]["distAduanero"].ToString());
                    WriteElementString("anio", notasCreditoVentaExportacion.Tables[0].Rows[i]["anio"].ToString());
                    WriteElementString("regimen", notasCreditoVentaExportacion.Tables[0].Rows[i]["regimen"].ToString());
                    WriteElementString("correlativo", notasCreditoVentaExportacion.Tables[0].Rows[i]["correlativo"].ToString());
                    WriteElementString("docTransp", notasCreditoVentaExportacion.Tables[0].Rows[i]["docTransp"].ToString());
                    WriteElementString("fechaEmbarque", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmbarque"].ToString());
                    WriteElementString("valorFOB", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOB"].ToString());
                    WriteElementString("valorFOBComprobante", notasCreditoVentaExportacion.Tables[0].Rows[i]["valorFOBComprobante"].ToString());
                    WriteElementString("establecimiento", notasCreditoVentaExportacion.Tables[0].Rows[i]["establecimiento"].ToString());
                    WriteElementString("puntoEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencial", notasCreditoVentaExportacion.Tables[0].Rows[i]["secuencial"].ToString());
                    WriteElementString("autorizacion", notasCreditoVentaExportacion.Tables[0].Rows[i]["autorizacion"].ToString());
                    WriteElementString("fechaEmision", notasCreditoVentaExportacion.Tables[0].Rows[i]["fechaEmision"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }
            }

            _XmlTextWriter.WriteEndElement();

            // anulados is written only when something was voided in the range.
            if (ventasAnuladas.Tables[0].Rows.Count > 0 || retencionesAnuladas.Tables[0].Rows.Count > 0)
            {
                _XmlTextWriter.WriteStartElement("anulados");

                for (int i = 0; i < ventasAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", ventasAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", ventasAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", ventasAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", ventasAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", ventasAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                for (int i = 0; i < retencionesAnuladas.Tables[0].Rows.Count; i++)
                {
                    _XmlTextWriter.WriteStartElement("detalleAnulados");

                    WriteElementString("tipoComprobante", retencionesAnuladas.Tables[0].Rows[i]["tipoComprobante"].ToString());
                    WriteElementString("establecimiento", Variables.Establecimiento.Numero.ToString());
                    WriteElementString("puntoEmision", retencionesAnuladas.Tables[0].Rows[i]["puntoEmision"].ToString());
                    WriteElementString("secuencialInicio", retencionesAnuladas.Tables[0].Rows[i]["secuencialInicio"].ToString());
                    WriteElementString("secuencialFin", retencionesAnuladas.Tables[0].Rows[i]["SecuencialFin"].ToString());
                    WriteElementString("autorizacion", retencionesAnuladas.Tables[0].Rows[i]["autorizacion"].ToString());

                    _XmlTextWriter.WriteEndElement();
                }

                _XmlTextWriter.WriteEndElement(); //anulados
            }

            // Closes the root element.
            _XmlTextWriter.WriteEndElement(); //iva

            // Flushes and closes the range file.
            _XmlTextWriter.Flush();
            _XmlTextWriter.Close();
        }

        #endregion
        /// <summary>
        /// Formats a date string as dd/MM/yyyy. The reimbursement writers use it for
        /// fechaEmisionReemb.
        /// </summary>
        public string Fecha(string fecha)
        {
            // Convert.ToDateTime parses with the current culture, so the text must be in a format
            // that culture accepts. An empty or unparsable string throws FormatException, and a
            // null string yields DateTime.MinValue.
            DateTime Fecha = Convert.ToDateTime(fecha);
            // Day and month are padded to two digits and the year is written as is. Day 5 and
            // month 3 give "05/03/" followed by the year. Building the text by hand keeps the
            // slash separator whatever the culture's date separator is.
            string FechaDD_MM_YYYY = Fecha.Day.ToString().PadLeft(2, '0') + "/" + Fecha.Month.ToString().PadLeft(2, '0') + "/" + Fecha.Year.ToString();
            return FechaDD_MM_YYYY;
        }
        /// <summary>
        /// Every element value in the class goes through here. An empty or null value is replaced
        /// by a single space, so each element always has text content. Values from DBNull columns,
        /// whose ToString is empty, take this path. The writer escapes characters such as &amp; and
        /// &lt; itself.
        /// </summary>
        private static void WriteElementString(string tag, string valor)
        {
            // The replacement is a single space, not an empty string, so a blank column becomes
            // <tag> </tag> in the file.
            if (string.IsNullOrEmpty(valor))
                valor = " ";
            // Requires _XmlTextWriter to be open. Called outside a writer method it fails on a
            // null or closed writer.
            _XmlTextWriter.WriteElementString(tag, valor);
        }
        /// <summary>
        /// Decides whether sales for a period count as "E" or "F". It returns "E" only when the
        /// establishment and the emission point both have ComprobantesElectronicos "S" and the
        /// period is on or after the month of the first sales-invoice numbering's FechaElaboracion.
        /// </summary>
        public string TipoEmisionVentas(int puntoEmisionId, int anio, int mes)
        {
            try
            {
                // Starts false, so any path that does not prove electronic issuing ends in "F".
                bool comprobantesElectronicos = false;
                // The lookups chain: the emission point gives its EstablecimientoId, which gives
                // the establishment. Each list is indexed at [0], so an id with no rows throws,
                // and the catch rethrows its message.
                List<Entidades.PuntoEmision> puntosEmision = Datos.Sistema.PuntosEmision.Get().Consultar(puntoEmisionId);
                List<Entidades.Establecimiento> establecimientos = Datos.Sistema.Establecimientos.Get().Consultar(puntosEmision[0].EstablecimientoId);
                // Only the first row returned is used.
                List<NumeracionDocumentos> numeraciones = Datos.Sistema.NumeracionDocumentos.Get().Consultar((int)Constantes.MODULOS.VENTAS, puntoEmisionId, (int)Constantes.DOCUMENTOS.VENTAS_FACTURA);

                // Both flags must be "S", compared case-insensitively. If either is not, the
                // numbering date is never consulted.
                if (establecimientos[0].ComprobantesElectronicos.ToUpper().Equals("S") && puntosEmision[0].ComprobantesElectronicos.ToUpper().Equals("S"))
                {
                    // Compares the year first, then the month. With FechaElaboracion in month 6 of
                    // year Y, the period (Y, 5) gives "F", (Y, 6) gives "E" and (Y + 1, 1) gives
                    // "E". The day of FechaElaboracion is ignored.
                    if (anio > numeraciones[0].FechaElaboracion.Year
                        || (anio == numeraciones[0].FechaElaboracion.Year && mes >= numeraciones[0].FechaElaboracion.Month))
                    {
                        comprobantesElectronicos = true;
                    }
                }
                // "E" for electronic issuing, otherwise "F". The Junio2016 writer stores this
                // value into each sale's tipoEmision.
                if (comprobantesElectronicos)
                    return "E";
                return "F";
            }
            catch (Exception ex)
            {
                // Rewraps with the message only, so callers such as the Junio2016 writer see a
                // plain Exception without the original type.
                throw new Exception(ex.Message);
            }
        }
        public void Reoc(int mes, int anio)   
        {
            try
            {
                
            }           
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
