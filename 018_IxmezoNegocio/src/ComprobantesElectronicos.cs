/*
 * Imports a tab-separated list of received electronic vouchers, fetches each voucher's authorised
 * XML from the authorisation web service into a per-issuer folder, reads its amounts, and writes
 * the rows to an Excel workbook. CargarComprobantesRecibidos makes two passes over the file: the
 * first builds one row per listed voucher, and the second adds one row per supporting document of
 * each retention. The methods share state through the Variables paths and period instead of
 * parameters. ValidarDirectorioIdentificcion selects the folders and DescargarXML saves into
 * PathXML, then ObtenerXML, ConsultarMonto and ObtenerFacturaDesdeRetencion read back from it, so
 * a folder must be selected and its XML saved before amounts are read. Many methods rethrow
 * failures as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Ixmezo.WebServices.SRI;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using System.Threading;
using System.Globalization;
using Ixmezo.Utilitarios;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// 04/01/2017
    /// Clase de Negocio para la clase de Comprobantes Electronicos
    /// </summary>
    public partial class ComprobantesElectronicos
    {
        #region Constructores

        /// <summary>
        /// 04/01/2017
        /// Constructor para la clase de Comprobantes Electronicos
        /// </summary>
        private ComprobantesElectronicos()
        {
            // Sets the es-PE culture on the thread that runs the constructor, which governs how
            // the culture-sensitive Convert calls in this class parse dates and numbers.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
        }

        /// <summary>
        /// 04/01/2017
        /// Se obtiene la instancia de la clase de Comprobantes Electronicos 
        /// </summary>
        /// <returns></returns>
        public static ComprobantesElectronicos Get()
        {
            return Entorno.Singleton<ComprobantesElectronicos>.Instancia;
        }

        #endregion

        #region Cargar comprobantes

        /// <summary>
        /// 04/01/2017
        /// Metodo para cargar todos los comrpobantes recibidos, luego se llama al metodo obtenerfacturaDesdeRetencion y al descargarXML
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public List<ComprobantesElectronicosRecibidos> CargarComprobantesRecibidos(string fileName)
        {
            // Holds the current raw line so the per-row catch can log it; it is declared outside
            // the try so both passes share it.
            string registro = null;
            try
            {
                // Set again here because the constructor's setting applies only to the thread that
                // ran it; the date columns below are parsed with this culture, day before month.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                var comprobantesElectronicosRecibidos = new List<ComprobantesElectronicosRecibidos>();
                var numRegistro = 1;
                var items = new string[22];
                var delimiter = new char[] { '\t' };
                var sr = File.OpenText(fileName);
                // The first line is read and dropped before the loop; row 1 inside the loop is
                // also skipped because numRegistro starts at 1, so the first record processed is
                // the third line of the file.
                var oneLine = sr.ReadLine();
                while ((oneLine = sr.ReadLine()) != null)
                {
                    try
                    {
                        if (numRegistro > 1)
                        {
                            registro = oneLine;
                            if (!string.IsNullOrEmpty(registro))
                            {
                                items = oneLine.Split(delimiter);
                                // Rows with fewer than 10 columns are ignored without logging;
                                // indexes 6 and 7 are not read, index 8 holds the authorisation
                                // value and index 9 the access key.
                                if (items.Length >= 10)
                                {
                                    string NombreDocumento = items[0].Trim();
                                    string SerieNumero = items[1].Trim();
                                    string Identificacion = items[2].Trim();
                                    string Razonsocialnombres = items[3].Trim();
                                    string fechaEmision = items[4].Trim();
                                    // A value with a time of day is formatted as yyyy-MM-dd and
                                    // parsed again when FechaEmision is assigned, so FechaEmision
                                    // keeps only the date, at midnight.
                                    DateTime fechaEmision_ = Convert.ToDateTime(fechaEmision);
                                    string fechaAutorizacion = fechaEmision_.ToString("yyyy-MM-dd");
                                    string fechaAutorizacion_ = items[5].Trim();
                                    // FechaEmisionAutorizacion keeps any time part of column 5,
                                    // unlike FechaEmision.
                                    DateTime fechaEmisionAutorizacion = Convert.ToDateTime(fechaAutorizacion_);
                                    string autorizacion = items[8].Trim();
                                    string claveAcceso = items[9].Trim();
                                    var comprobanteElectronicoRecibido = new ComprobantesElectronicosRecibidos();
                                    comprobanteElectronicoRecibido.NombreDocumento = NombreDocumento;
                                    comprobanteElectronicoRecibido.SerieNumero = SerieNumero;
                                    comprobanteElectronicoRecibido.FechaEmision = Convert.ToDateTime(fechaAutorizacion);
                                    comprobanteElectronicoRecibido.FechaEmisionAutorizacion = fechaEmisionAutorizacion;
                                    comprobanteElectronicoRecibido.IdentificacionTercero = Identificacion;
                                    comprobanteElectronicoRecibido.NombreTercero = Razonsocialnombres;
                                    comprobanteElectronicoRecibido.ClaveAcceso = claveAcceso;
                                    // The document type comes from the two characters at positions
                                    // 8–9 of the access key, not from column 0, and for the three
                                    // codes handled below it replaces NombreDocumento.
                                    var CodigoDocumento = comprobanteElectronicoRecibido.ClaveAcceso.Substring(8, 2);
                                    // Serie takes six characters from position 24, and
                                    // PuntoEmision takes the last three of those, positions 27–29;
                                    // Numero is the nine characters from position 30. A key
                                    // shorter than 39 characters, or non-digits there, throws, and
                                    // the row is logged and skipped.
                                    var Serie = comprobanteElectronicoRecibido.ClaveAcceso.Substring(24, 6);
                                    var PuntoEmision = comprobanteElectronicoRecibido.ClaveAcceso.Substring(27, 3);
                                    var Numero = comprobanteElectronicoRecibido.ClaveAcceso.Substring(30, 9);
                                    comprobanteElectronicoRecibido.Serie = Serie;
                                    comprobanteElectronicoRecibido.Numero = Convert.ToInt32(Numero);
                                    comprobanteElectronicoRecibido.PuntoEmisionId = 0;
                                    // Codes other than 01, 04 and 07 leave DocumentoId at its
                                    // default and keep the column-0 name; ConsultarMonto computes
                                    // amounts only for DocumentoId 1 and 48, so credit notes and
                                    // unknown codes get none from it.
                                    switch (CodigoDocumento)
                                    {
                                        case "01":
                                            comprobanteElectronicoRecibido.DocumentoId = 1;
                                            comprobanteElectronicoRecibido.NombreDocumento = "Factura/Compra";
                                            break;
                                        case "04":
                                            comprobanteElectronicoRecibido.DocumentoId = 4;
                                            comprobanteElectronicoRecibido.NombreDocumento = "Nota/Crédito";
                                            break;
                                        case "07":
                                            comprobanteElectronicoRecibido.DocumentoId = 48;
                                            comprobanteElectronicoRecibido.NombreDocumento = "Retención";
                                            break;
                                        default:
                                            break;
                                    }
                                    comprobanteElectronicoRecibido.Seleccionado = false;
                                    // Only an authorisation value of 13 or more characters selects
                                    // and creates folders; for a shorter one, the paths already in
                                    // Variables stay in effect, so its XML goes to the folder of
                                    // an earlier row.
                                    if (!(autorizacion.Length < 13))
                                    {
                                        ValidarDirectorioIdentificcion(autorizacion);
                                    }
                                    // Stores the period in Variables.Periodo; each row overwrites
                                    // it, so GenerarXLS names the workbook after the last row that
                                    // reached this step.
                                    ObtenerPeriodo(comprobanteElectronicoRecibido.FechaEmision);
                                    // Must run before ConsultarMonto, which reads the file this
                                    // call saves under Variables.PathXML.
                                    DescargarXML(comprobanteElectronicoRecibido.ClaveAcceso);
                                    ConsultarMonto(comprobanteElectronicoRecibido);
                                    comprobantesElectronicosRecibidos.Add(comprobanteElectronicoRecibido);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in any step above drops only this row: the message, counter
                        // and raw line go to the log and the loop goes on with the next line.
                        Log.Escribir(ex.Message + " Línea: " + numRegistro + " Registro: " + registro);
                    }
                    // The counter moves for every line, also after an exception, so each
                    // logged line number matches its row.
                    numRegistro++;
                }
                sr.Close();

                // Rereads the file from the start with the same line skipping and column checks;
                // here only rows whose access key has code 07 add anything, each reading the XML
                // that the first pass saved for it.
                numRegistro = 1;
                sr = File.OpenText(fileName);
                oneLine = sr.ReadLine();
                while ((oneLine = sr.ReadLine()) != null)
                {
                    try
                    {
                        if (numRegistro > 1)
                        {
                            registro = oneLine;
                            if (!string.IsNullOrEmpty(registro))
                            {
                                items = oneLine.Split(delimiter);
                                if (items.Length >= 10)
                                {
                                    string autorizacion = items[8].Trim();
                                    if (!(autorizacion.Length < 13))
                                    {
                                        // Reselects the folders for this row, since after the
                                        // first pass Variables points at the folder of the last
                                        // row read.
                                        ValidarDirectorioIdentificcion(autorizacion);
                                    }
                                    string claveAcceso = items[9].Trim();
                                    string CodigoDocumento = claveAcceso.Substring(8, 2);
                                    if (CodigoDocumento.Equals("07"))
                                    {
                                        // ObtenerFacturaDesdeRetencion reads from
                                        // Variables.PathXML, which holds the folder selected for
                                        // this row above, as in the first pass.
                                        List<ComprobantesElectronicosRecibidos> comprobantesFactura = ObtenerFacturaDesdeRetencion(claveAcceso);
                                        // Invoice rows taken from a retention are appended after
                                        // all rows of the first pass, so the list holds the listed
                                        // vouchers first and then these derived rows.
                                        foreach (var item in comprobantesFactura)
                                        {
                                            comprobantesElectronicosRecibidos.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Escribir(ex.Message + " Línea: " + numRegistro + " Registro: " + registro);
                    }
                    numRegistro++;
                }
                sr.Close();

                // Runs after both passes, so the workbook holds both kinds of row; a failure here
                // reaches the outer catch and no list is returned.
                GenerarXLS(comprobantesElectronicosRecibidos);

                return comprobantesElectronicosRecibidos;
            }
            catch (Exception ex)
            {
                // Only the message is kept in a new plain Exception, so callers see neither the
                // original type nor its stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método para validar el directorio del identificacion
        /// </summary>
        /// <param name="identificacion"></param>
        private void ValidarDirectorioIdentificcion(string identificacion)
        {
            try
            {
                // With PathDocumentos D and value V, Path.Combine gives the folders D\V, D\V\xml,
                // D\V\pdf and D\V\xls, each created if missing; DescargarXML, ObtenerXML and
                // GenerarXLS use them afterwards.
                Variables.Identificacion = identificacion;
                // Each path is stored in Variables before its folder is created, so a failing
                // creation leaves Variables partly updated to this value when the exception
                // propagates.
                Variables.PathIdentificacion = Path.Combine(Variables.PathDocumentos, identificacion);
                if (!Directory.Exists(Variables.PathIdentificacion))
                {
                    Directory.CreateDirectory(Variables.PathIdentificacion);
                }
                Variables.PathXML = Path.Combine(Variables.PathIdentificacion, "xml");
                if (!Directory.Exists(Variables.PathXML))
                {
                    Directory.CreateDirectory(Variables.PathXML);
                }
                Variables.PathPDF = Path.Combine(Variables.PathIdentificacion, "pdf");
                if (!Directory.Exists(Variables.PathPDF))
                {
                    Directory.CreateDirectory(Variables.PathPDF);
                }
                Variables.PathXLS = Path.Combine(Variables.PathIdentificacion, "xls");
                if (!Directory.Exists(Variables.PathXLS))
                {
                    Directory.CreateDirectory(Variables.PathXLS);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método para obtener la factura desde la retención
        /// </summary>
        /// <param name="claveAcceso"></param>
        /// <returns></returns>
        public List<ComprobantesElectronicosRecibidos> ObtenerFacturaDesdeRetencion(string claveAcceso)
        {
            try
            {
                var comprobantes = new List<ComprobantesElectronicosRecibidos>();
                var carpeta = Variables.PathXML;

                if (string.IsNullOrEmpty(claveAcceso))
                    throw new Exception("Clave de acceso no existe");
                // Creating the folder does not supply the file; ObtenerXML still fails if the
                // retention XML was never saved here.
                if (!Directory.Exists(carpeta))
                {
                    Directory.CreateDirectory(carpeta);
                }

                // Loads the retention XML that DescargarXML saved as the access key plus .xml in
                // the current PathXML.
                var xmlDoc = ObtenerXML(claveAcceso);
                XmlNodeList infoTributaria = xmlDoc.GetElementsByTagName("infoTributaria");
                XmlNodeList infoCompRetencion = xmlDoc.GetElementsByTagName("infoCompRetencion");
                XmlNodeList nodesDocsSustento = xmlDoc.GetElementsByTagName("docsSustento");
                // Only the first docsSustento element is read; if there is none, the indexer gives
                // null and the call on the cast throws, which the caller logs for the row.
                XmlNodeList nodeDocsSustento = ((XmlElement)nodesDocsSustento[0]).GetElementsByTagName("docSustento");
                XmlNodeList nodesRetenciones = xmlDoc.GetElementsByTagName("retenciones");
                // This list is replaced for each supporting document inside the loop before it is
                // read.
                XmlNodeList nodeRetenciones = ((XmlElement)nodesDocsSustento[0]).GetElementsByTagName("retencion");

                var ubicacionComprobante = new ComprobantesElectronicosRecibidos();
                if (infoTributaria.Count > 0)
                {
                    XmlNode nodeInfoTributaria = infoTributaria.Item(0);
                    // Example: estab 001, ptoEmi 002 and secuencial 000000123 give
                    // SerieNumeroRetencion 001002-000000123.
                    ubicacionComprobante.SerieNumeroRetencion = nodeInfoTributaria["estab"].InnerText + nodeInfoTributaria["ptoEmi"].InnerText + "-" + nodeInfoTributaria["secuencial"].InnerText;
                }
                if (infoCompRetencion.Count > 0)
                {
                    XmlNode nodeInfoCompRetencion = infoCompRetencion.Item(0);
                    // The subject named in the retention as retained becomes the third party of
                    // every returned row.
                    ubicacionComprobante.IdentificacionTercero = nodeInfoCompRetencion["identificacionSujetoRetenido"].InnerText;
                    ubicacionComprobante.NombreTercero = nodeInfoCompRetencion["razonSocialSujetoRetenido"].InnerText;
                }
                // One row comes back for each supporting document.
                for (int d = 0; d < nodeDocsSustento.Count; d++)
                {
                    XmlNode nodeDocSustento = nodeDocsSustento.Item(d);
                    // Each pass copies the three header fields from the previous row into a fresh
                    // object, so the rows share no instance and each carries the retention's
                    // header.
                    var cabecera = ubicacionComprobante;
                    ubicacionComprobante = new ComprobantesElectronicosRecibidos();
                    ubicacionComprobante.SerieNumeroRetencion = cabecera.SerieNumeroRetencion;
                    ubicacionComprobante.IdentificacionTercero = cabecera.IdentificacionTercero;
                    ubicacionComprobante.NombreTercero = cabecera.NombreTercero;
                    nodeRetenciones = ((XmlElement)nodeDocSustento).GetElementsByTagName("retencion");
                    int codigoRetencion = 0;
                    // A supporting document without codDocSustento, numDocSustento or
                    // fechaEmisionDocSustento throws here, since indexing a missing child gives
                    // null.
                    string codigoDocSustento = nodeDocSustento["codDocSustento"].InnerText;
                    ubicacionComprobante.SerieNumero = nodeDocSustento["numDocSustento"].InnerText;
                    // The supporting document's date is parsed with the thread culture and also
                    // used as the authorisation date; ClaveAcceso is left empty on these rows.
                    ubicacionComprobante.FechaEmision = Convert.ToDateTime(nodeDocSustento["fechaEmisionDocSustento"].InnerText);
                    ubicacionComprobante.FechaEmisionAutorizacion = ubicacionComprobante.FechaEmision;
                    ubicacionComprobante.ClaveAcceso = "";
                    // Only code 01 is named; any other supporting type keeps DocumentoId at its
                    // default and NombreDocumento unset.
                    if (codigoDocSustento.Equals("01"))
                    {
                        ubicacionComprobante.DocumentoId = 6; //Factura/Venta
                        ubicacionComprobante.NombreDocumento = "Factura/Venta";
                    }
                    bool es_base_iva = false; //si tiene retencion de IVA la base de renta es gravada, caso contrario no gravada
                    // This first pass over the retentions only checks whether any has codigo 2;
                    // the second pass needs that answer before it can place the codigo 1 bases.
                    for (int i = 0; i < nodeRetenciones.Count; i++)
                    {
                        nodeDocSustento = nodeRetenciones.Item(i);
                        codigoRetencion = Convert.ToInt32(nodeDocSustento["codigo"].InnerText);
                        if (codigoRetencion == 2)
                        {
                            es_base_iva = true;
                        }
                    }

                    decimal gravados = 0.00M;
                    decimal noGravados = 0.00M;
                    decimal iva = 0.00M;
                    decimal retIVA = 0.00M;
                    decimal retRenta = 0.00M;
                    // Example: codigo 1 with base 100 and withheld 1, plus codigo 2 with base 12
                    // and withheld 3.60, give Gravados 100, IVA 12, RetencionRenta 1, RetencionIVA
                    // 3.60, RetencionTotal 4.60 and Total 112; without the codigo 2 entry the 100
                    // would go to NoGravados. Other codes are ignored.
                    for (int i = 0; i < nodeRetenciones.Count; i++)
                    {
                        nodeDocSustento = nodeRetenciones.Item(i);
                        codigoRetencion = Convert.ToInt32(nodeDocSustento["codigo"].InnerText);
                        decimal baseImponible = Convert.ToDecimal(nodeDocSustento["baseImponible"].InnerText);
                        decimal valorRetenido = Convert.ToDecimal(nodeDocSustento["valorRetenido"].InnerText);
                        if (codigoRetencion == 1)
                        {
                            if (es_base_iva)
                            {
                                gravados += baseImponible;
                            }
                            else
                            {
                                noGravados += baseImponible;
                            }
                            retRenta += valorRetenido;
                        }
                        if (codigoRetencion == 2)
                        {
                            iva += baseImponible;
                            retIVA += valorRetenido;
                        }
                    }
                    ubicacionComprobante.Gravados = gravados;
                    ubicacionComprobante.NoGravados = noGravados;
                    ubicacionComprobante.TotalBasesImponibles = ubicacionComprobante.Gravados + ubicacionComprobante.NoGravados;
                    ubicacionComprobante.IVA = iva;
                    ubicacionComprobante.RetencionIVA = retIVA;
                    ubicacionComprobante.RetencionRenta = retRenta;
                    ubicacionComprobante.RetencionTotal = ubicacionComprobante.RetencionIVA + ubicacionComprobante.RetencionRenta;
                    // Total here is the sum of the bases and IVA, not of the withheld amounts as
                    // in the retention rows built by ConsultarMonto.
                    ubicacionComprobante.Total = ubicacionComprobante.Gravados + ubicacionComprobante.NoGravados + ubicacionComprobante.IVA;
                    comprobantes.Add(ubicacionComprobante);
                }
                return comprobantes;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método para descargar el xml en el Servicio en Linea
        /// </summary>
        /// <param name="claveAcceso"></param>
        public void DescargarXML(string claveAcceso)
        {
            try
            {
                // Saves into the folder currently in Variables.PathXML, creating it if the path
                // was set but does not exist.
                var pathXML = Variables.PathXML;
                if (string.IsNullOrEmpty(claveAcceso)) throw new Exception("Clave de acceso no existe");
                if (!Directory.Exists(pathXML))
                {
                    Directory.CreateDirectory(pathXML);
                }

                var requestALL = new XmlDocument();
                var requestXML = new XmlDocument();
                // With no resolver, loading the returned voucher does not fetch external DTDs or
                // entities.
                requestXML.XmlResolver = null;

                requestALL = SolicitarAutorizacion(claveAcceso);
                XmlNodeList nodeRespuestaAutorizacion = requestALL.GetElementsByTagName("RespuestaAutorizacionComprobante");
                // Takes the first RespuestaAutorizacionComprobante and its first autorizaciones
                // element; if either is missing, the indexer gives null and the call on the cast
                // throws.
                XmlNodeList nodesAutorizaciones = ((XmlElement)nodeRespuestaAutorizacion[0]).GetElementsByTagName("autorizaciones");
                // When the reply holds no authorisation, nothing is saved and no error is raised;
                // ConsultarMonto then reads whatever file for this key is already in the folder,
                // or fails.
                XmlNodeList nodeAutorizaciones = ((XmlElement)nodesAutorizaciones[0]).GetElementsByTagName("autorizacion");

                //si lista de comprobantes que llego el SRI tiene datos
                if (nodeAutorizaciones.Count > 0)
                {
                    XmlNode nodeAutorizacion = nodeAutorizaciones.Item(0);
                    string estado = nodeAutorizacion["estado"].InnerText;
                    string fechaAutorizacion = "";
                    // Only the first authorisation is used; its comprobante element carries the
                    // voucher as text, which is parsed as a separate XML document and saved as the
                    // access key plus .xml.
                    requestXML.LoadXml(nodeAutorizacion["comprobante"].InnerText);
                    var filePathResponse = Path.Combine(pathXML, claveAcceso + ".xml");
                    // An existing file for the key is first copied to a Copia_ name with a
                    // timestamp; a failing copy, such as one whose name already exists (overwrite
                    // is false), is ignored and the save still goes ahead.
                    if (File.Exists(filePathResponse))
                    {
                        try
                        {
                            string filePathResponseBackup = Path.Combine(pathXML, "Copia_" + dtos() + "_" + claveAcceso + ".xml");
                            File.Copy(filePathResponse, filePathResponseBackup, false);
                        }
                        catch { }
                    }
                    requestXML.Save(filePathResponse);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Concatenates day, month, year, hour, minute, second and milliseconds with no separators;
        /// only the milliseconds are padded, to three digits, so each other field has one to four
        /// digits depending on its value.
        /// </summary>
        private string dtos()
        {
            DateTime aa = DateTime.Now;
            var date = aa.Day.ToString() + aa.Month.ToString() + aa.Year.ToString() + aa.Hour.ToString() + aa.Minute.ToString() + aa.Second.ToString() + aa.Millisecond.ToString().PadLeft(3, '0');
            return date;
        }

        /// <summary>
        /// 04/01/2017
        /// Método para solicitar la autorizacion en el SRI
        /// </summary>
        /// <param name="claveAcceso"></param>
        /// <returns></returns>
        public XmlDocument SolicitarAutorizacion(string claveAcceso)
        {
            try
            {
                var xmlSolicitudAutorizacion = new XmlDocument();
                // Every request goes to SolicitarAutorizacion_Produccion; this method adds no
                // other branch.
                xmlSolicitudAutorizacion = SolicitarAutorizacion_Produccion(claveAcceso);
                return xmlSolicitudAutorizacion;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 13/12/2019
        /// Metodo para Solicitar la autorizacion en el ambiente de Producción
        /// </summary>
        /// <param name="claveAcceso"></param>
        /// <returns></returns>
        public XmlDocument SolicitarAutorizacion_Produccion(string claveAcceso)
        {
            try
            {
                if (string.IsNullOrEmpty(claveAcceso)) throw new Exception("clave de acceso incorrecta.");
                var autorizacionComprobante = new AutorizacionComprobante();
                // The reply of Autorizar is turned into text with ToString and parsed as XML;
                // DescargarXML then looks for RespuestaAutorizacionComprobante in it.
                var respuesta = autorizacionComprobante.Autorizar(claveAcceso);
                XmlDocument xmlSolicitudAutorizacion = new XmlDocument();
                xmlSolicitudAutorizacion.XmlResolver = null;
                xmlSolicitudAutorizacion.LoadXml(respuesta.ToString());
                return xmlSolicitudAutorizacion;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método para obtener un nombre único para el archivo
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetUniqueFileName(string fileName)
        {
            // Any directory part is dropped first. Example: docs/lista.txt becomes lista_ plus the
            // first four characters of a new Guid plus .txt, such as lista_3f9a.txt; four hex
            // characters allow 65536 suffixes.
            fileName = Path.GetFileName(fileName);
            return Path.GetFileNameWithoutExtension(fileName)
                   + "_"
                   + Guid.NewGuid().ToString().Substring(0, 4)
                   + Path.GetExtension(fileName);
        }

        /// <summary>
        /// 04/01/2017
        /// Metodo para obtener XML desde repositorio local
        /// </summary>
        /// <param name="claveAcceso"></param>
        /// <returns></returns>
        private XmlDocument ObtenerXML(string claveAcceso)
        {
            try
            {
                // The path depends on Variables.PathXML at call time, so the same key reads a
                // different folder depending on which row last selected one.
                var filePathResponse = Path.Combine(Variables.PathXML, claveAcceso + ".xml");
                XmlDocument xmlSolicitudAutorizacion = new XmlDocument();
                xmlSolicitudAutorizacion.XmlResolver = null;
                xmlSolicitudAutorizacion.Load(filePathResponse);
                return xmlSolicitudAutorizacion;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método que obtiene el periodo para insertar las retenciones
        /// </summary>
        /// <param name="fechaEmision"></param>
        private void ObtenerPeriodo(DateTime fechaEmision)
        {
            try
            {
                // Example: a date in March 2020 gives "2020" + "03" = 202003; padding the month
                // keeps the value at six digits.
                Variables.Periodo = Convert.ToInt32(fechaEmision.Year.ToString() + fechaEmision.Month.ToString().PadLeft(2, '0'));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método para consultar el monto
        /// </summary>
        /// <param name="comprobante"></param>
        private void ConsultarMonto(ComprobantesElectronicosRecibidos comprobante)
        {
            try
            {
                // Resets the five split amounts but not Total or TotalBasesImponibles; the
                // retention branch adds to those two, so they start from whatever the object
                // already holds.
                comprobante.Gravados = 0.00M;
                comprobante.NoGravados = 0.00M;
                comprobante.IVA = 0.00M;
                comprobante.RetencionIVA = 0.00M;
                comprobante.RetencionRenta = 0.00M;

                var xmlDoc = new XmlDocument();
                // The XML is loaded for every document type, so a missing file fails even for
                // types that get no amounts.
                xmlDoc = ObtenerXML(comprobante.ClaveAcceso);
                if (comprobante.DocumentoId == 1)
                {
                    XmlNodeList nodesInfoFactura = xmlDoc.GetElementsByTagName("totalConImpuestos");
                    // Only the first totalConImpuestos block is read; if there is none, the call
                    // on the cast throws.
                    XmlNodeList nodeInfoFactura = ((XmlElement)nodesInfoFactura[0]).GetElementsByTagName("totalImpuesto");
                    if (nodeInfoFactura.Count > 0)
                    {
                        for (int i = 0; i < nodeInfoFactura.Count; i++)
                        {
                            XmlNode nodeFacturaDetalle = nodeInfoFactura.Item(i);
                            int codigoImpuesto = Convert.ToInt32(nodeFacturaDetalle["codigoPorcentaje"].InnerText);
                            decimal baseImponible = Convert.ToDecimal(nodeFacturaDetalle["baseImponible"].InnerText);
                            decimal valorImpuesto = Convert.ToDecimal(nodeFacturaDetalle["valor"].InnerText);
                            // A codigoPorcentaje of 0 or less counts as untaxed; any positive code
                            // adds its base to Gravados and its valor to IVA.
                            if (codigoImpuesto <= 0)
                            {
                                comprobante.NoGravados = comprobante.NoGravados + baseImponible;
                            }
                            else
                            {
                                comprobante.Gravados = comprobante.Gravados + baseImponible;
                                comprobante.IVA = comprobante.IVA + valorImpuesto;
                            }
                        }
                    }
                }
                if (comprobante.DocumentoId == 48)
                {
                    // For retentions, Total adds up the withheld amounts of every supporting
                    // document, not the invoice value.
                    XmlNodeList nodeInfoRetencion = xmlDoc.GetElementsByTagName("retencion");
                    if (nodeInfoRetencion.Count > 0)
                    {
                        for (int i = 0; i < nodeInfoRetencion.Count; i++)
                        {
                            XmlNode nodeRetencionDetalle = nodeInfoRetencion.Item(i);
                            decimal baseImponible = Convert.ToDecimal(nodeRetencionDetalle["baseImponible"].InnerText);
                            decimal valorRetenido = Convert.ToDecimal(nodeRetencionDetalle["valorRetenido"].InnerText);
                            // For retentions, Gravados, NoGravados, IVA and both retention fields
                            // stay zero; only TotalBasesImponibles and Total are filled.
                            comprobante.TotalBasesImponibles += baseImponible;
                            comprobante.Total += valorRetenido;
                        }
                    }
                }
                if (comprobante.DocumentoId == 1)
                {
                    // Example: a totalImpuesto with code 0 and base 50, plus one with code 2, base
                    // 100 and valor 12, give NoGravados 50, Gravados 100, IVA 12,
                    // TotalBasesImponibles 150 and Total 162.
                    comprobante.TotalBasesImponibles = comprobante.Gravados + comprobante.NoGravados;
                    comprobante.Total = comprobante.TotalBasesImponibles + comprobante.IVA;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The header of a received invoice, read from its authorised XML kept by the list of
        /// received documents: its supplier (a third party of the company, by its RUC), date,
        /// series, number, authorisation (the access key) and its bases as ConsultarMonto splits
        /// them.
        /// </summary>
        public FacturaElectronicaRecibida CargarDatosFactura(string claveAcceso)
        {
            // Reads from Variables.PathXML, so the folder that holds this invoice's XML must
            // already be selected.
            XmlDocument xml = ObtenerXML(claveAcceso);
            XmlElement infoTributaria = (XmlElement)xml.GetElementsByTagName("infoTributaria")[0];
            string ruc = infoTributaria["ruc"].InnerText;
            // The RUC from infoTributaria is looked up among third parties; the first match
            // supplies TerceroId, and no match stops the load with an exception.
            List<Ixmezo.Entidades.Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarPorIdentificacion(ruc);
            if (terceros.Count <= 0) throw new Exception("Proveedor " + ruc + " no existe.");
            // A temporary row with DocumentoId 1 makes ConsultarMonto take the invoice branch over
            // the same saved XML; only its Gravados and NoGravados are copied out.
            ComprobantesElectronicosRecibidos montos = new ComprobantesElectronicosRecibidos { DocumentoId = 1, ClaveAcceso = claveAcceso };
            ConsultarMonto(montos);
            // fechaEmision is parsed with the exact dd/MM/yyyy pattern and the invariant culture,
            // so the thread culture has no effect; Serie joins estab and ptoEmi, such as 001 and
            // 002 giving 001002.
            return new FacturaElectronicaRecibida
            {
                TerceroId = terceros[0].TerceroId,
                Identificacion = ruc,
                Nombre = infoTributaria["razonSocial"].InnerText,
                FechaEmision = DateTime.ParseExact(xml.GetElementsByTagName("fechaEmision")[0].InnerText, "dd/MM/yyyy", CultureInfo.InvariantCulture),
                Serie = infoTributaria["estab"].InnerText + infoTributaria["ptoEmi"].InnerText,
                Numero = Convert.ToInt32(infoTributaria["secuencial"].InnerText),
                Autorizacion = claveAcceso,
                ClaveAcceso = claveAcceso,
                Gravados = montos.Gravados,
                NoGravados = montos.NoGravados
            };
        }

        /// <summary>
        /// Writes the received vouchers of the import to a workbook in the issuer's xls folder,
        /// named by the period of the last voucher read.
        /// </summary>
        private void GenerarXLS(List<ComprobantesElectronicosRecibidos> comprobantes)
        {
            // The using block disposes the workbook after SaveAs, and also when saving throws.
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.Worksheets.Add("Comprobantes");
                // Eleven headers go in row 1; the value array below must keep the same order and
                // length so each value lands under its header.
                string[] columnas = { "Documento", "Serie/Número", "Fecha Emisión", "Identificación", "Nombre", "Clave de Acceso", "Gravados", "No Gravados", "IVA", "Retención", "Total" };
                for (int c = 0; c < columnas.Length; c++) hoja.Cell(1, c + 1).Value = columnas[c];
                int fila = 2;
                foreach (var comprobante in comprobantes)
                {
                    object[] valores = { comprobante.NombreDocumento, comprobante.SerieNumero, comprobante.FechaEmision, comprobante.IdentificacionTercero, comprobante.NombreTercero, comprobante.ClaveAcceso, comprobante.Gravados, comprobante.NoGravados, comprobante.IVA, comprobante.RetencionTotal, comprobante.Total };
                    for (int c = 0; c < valores.Length; c++) hoja.Cell(fila, c + 1).Value = valores[c];
                    fila++;
                }
                // Falls back to PathDocumentos when PathXLS is null; the folder is that of the
                // issuer selected last and the name uses the period of the last row, so one import
                // gives one file.
                libro.SaveAs(Path.Combine(Variables.PathXLS ?? Variables.PathDocumentos, "Comprobantes_Recibidos_" + Variables.Periodo + ".xlsx"));
            }
        }

        /// <summary>
        /// 04/01/2017
        /// Método para liberar el objeto de memoria
        /// </summary>
        /// <param name="obj"></param>
        private void releaseObject(object obj)
        {
            try
            {
                // ReleaseComObject throws for an object that is not a COM wrapper; that error is
                // rethrown with its full text.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                throw new Exception("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // Forces a garbage collection whether or not the release succeeded.
                GC.Collect();
            }
        }

        #endregion
    }
}
