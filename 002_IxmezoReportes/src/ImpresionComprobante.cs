/*
 * Prints a stored voucher by one of several routes: a modal print form, raw printing helpers, an
 * RDLC preview window, or rendering a local report to EMF page images and sending them to a
 * printer. The image route runs in a fixed order. ExportImage renders the report, and its
 * CreateStream callback writes each page to a file and collects the stream in the static list. The
 * caller then resets the static page index, and Print drives a PrintDocument whose PrintPage
 * handler draws one stored page per call. Every public entry point sets the thread culture to
 * es-PE with day-first dates.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Ixmezo.Entorno;
using System.Threading;
using System.Globalization;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Reportes
{
    public class ImpresionComprobante
    {
        /// <summary>
        /// Index of the next page image PrintPage will draw; it must be zero before Print runs and
        /// grows by one per printed page.
        /// </summary>
        static int m_currentPageIndex;
        /// <summary>
        /// Page streams filled by CreateStream during rendering; each ExportImage call replaces the
        /// list, and the streams are left open here.
        /// </summary>
        static IList<Stream> m_streams;

        /// <summary>
        /// Sets the culture, then shows the voucher print form modally; any exception from building
        /// or showing the form is reported in a message box and not rethrown.
        /// </summary>
        public static void Imprimir(int documentoId, int comprobanteId, bool impresionDirecta)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");

            // The second, user-overridable es-PE instance replaces the plain one so that short
            // dates read day/month/four-digit year with "/" separators, while long dates also
            // carry a 12-hour time with AM/PM.
            CultureInfo currentCulture = new CultureInfo("es-PE", true);
            currentCulture.DateTimeFormat.DateSeparator = "/";
            currentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            currentCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            Thread.CurrentThread.CurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;

            try
            {
                frmImpresionComprobante frm = new frmImpresionComprobante(documentoId, comprobanteId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Main print routine: it loads the voucher, records its print state, picks an output route
        /// from the format flags and, for invoices, finally shows one prescription report per
        /// flagged detail row.
        /// </summary>
        public static void Imprimir(int documentoId, int comprobanteId, Ixmezo.Entidades.FormatoDocumento formatoDocumento, string nombreImpresora, byte[] cashDrawer, string nombreDocumento, int numeroComprobante)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo currentCulture = new CultureInfo("es-PE", true);
                currentCulture.DateTimeFormat.DateSeparator = "/";
                currentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                currentCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = currentCulture;
                Thread.CurrentThread.CurrentUICulture = currentCulture;

                // This dataset feeds only the report-based routes below; the raw printers receive
                // the ids instead.
                DataSet ods = Ixmezo.Negocio.Sistema.Comprobantes.Get().Consultar(documentoId, comprobanteId);

                bool matricial = false;
                // The flag is compared case-insensitively, so "s" also counts; any other value
                // means non-dot-matrix.
                if (formatoDocumento.Matricial.ToUpper().Equals("S"))
                {
                    matricial = true;
                }

                // The recorded state is 0 for dot-matrix formats and 1 for all others.
                int comprobanteEstado = 0;
                if (matricial)
                {
                    comprobanteEstado = 0;
                }
                else
                {
                    comprobanteEstado = 1;
                }

                // Failures while recording the print state are swallowed, so printing goes on even
                // if that update fails.
                try
                {
                    Ixmezo.Negocio.Sistema.Comprobantes.Get().Impresion(documentoId, comprobanteId, comprobanteEstado);
                }
                catch
                {

                }

                // "PROGRAMACION" formats bypass report files. LimitarFilasDetalle "S" selects the
                // fixed-row raw printer; any other value selects the continuous one, which also
                // takes the text-wrapping parameter.
                if (formatoDocumento.MetodoGeneracion.ToUpper().Equals("PROGRAMACION"))
                {
                    if (formatoDocumento.LimitarFilasDetalle.ToUpper().Equals("S"))
                    {
                        ImpresionRaw.PrintToPrinter(documentoId, comprobanteId, formatoDocumento.FormatoDocumentoId, matricial, nombreImpresora, nombreDocumento, numeroComprobante, cashDrawer, formatoDocumento.FilasDetalle);
                    }
                    else
                    {
                        ImpresionContinuaRaw.PrintToPrinter(documentoId, comprobanteId, formatoDocumento.FormatoDocumentoId, matricial, nombreImpresora, nombreDocumento, numeroComprobante, cashDrawer, formatoDocumento.FilasDetalle, Variables.Parametros.Tipo_Ajuste_Texto_Impresion_Documentos);
                    }
                }
                else
                {
                    // Dot-matrix report formats always print directly. Others open a preview only
                    // when VistaPrevia is "S".
                    if (formatoDocumento.Matricial.ToUpper().Equals("S"))//Impresion Matricial
                    {
                        ImpresionDirecta(ods, formatoDocumento, nombreImpresora);
                    }
                    else//No es matricial
                    {
                        if (formatoDocumento.VistaPrevia.ToUpper().Equals("S"))
                        {
                            VistaPrevia(ods, formatoDocumento);
                        }
                        else
                        {
                            ImpresionDirecta(ods, formatoDocumento, nombreImpresora);
                        }
                    }
                }

                //Para la impresion de productos que requieren recetario
                if (documentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA && Ixmezo.Entorno.Variables.Parametros.Gestionar_Recetarios_Productos.ToUpper().Equals("S"))
                {
                    // Reloads the invoice detail with zero filters. For each row whose Recetario
                    // is "S", it opens its own modal prescription report, one window after
                    // another.
                    ods = Ixmezo.Negocio.Sistema.Comprobantes.Get().ConsultarDetalle(documentoId, comprobanteId, 0, 0, 0);
                    for (int i = 0; i < ods.Tables[0].Rows.Count; i++)
                    {
                        if (ods.Tables[0].Rows[i]["Recetario"].ToString().ToUpper().Equals("S"))
                        {
                            DataSet odsR = new DataSet();
                            // Clone copies only the schema, so each one-row dataset keeps the
                            // detail columns the report expects. ImportRow then adds that single
                            // row.
                            DataTable dtR = ods.Tables[0].Clone();
                            odsR.Tables.Add(dtR);
                            odsR.Tables[0].ImportRow(ods.Tables[0].Rows[i]);
                            frmVisorReporte rep = new frmVisorReporte(odsR, @"Comprobantes\Ventas\repComprobanteVenta_Telsarel_RecetarioProductos.rdlc");
                            rep.ShowDialog();
                            rep.Dispose();
                            rep = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost
                // to the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A print path with no state update and no preview. "PROGRAMACION" formats always use the
        /// fixed-row raw printer with voucher number 0, whatever LimitarFilasDetalle holds.
        /// </summary>
        public static void ImpresionDirecta(int documentoId, int comprobanteId, Ixmezo.Entidades.FormatoDocumento formatoDocumento, string nombreImpresora, byte[] cashDrawer, string nombreDocumento)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");

            CultureInfo currentCulture = new CultureInfo("es-PE", true);
            currentCulture.DateTimeFormat.DateSeparator = "/";
            currentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            currentCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            Thread.CurrentThread.CurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;

            DataSet ods = Ixmezo.Negocio.Sistema.Comprobantes.Get().Consultar(documentoId, comprobanteId);

            if (formatoDocumento.MetodoGeneracion.ToUpper().Equals("PROGRAMACION"))
            {
                bool matricial = false;
                if (formatoDocumento.Matricial.ToUpper().Equals("S"))
                {
                    matricial = true;
                }
                ImpresionRaw.PrintToPrinter(documentoId, comprobanteId, formatoDocumento.FormatoDocumentoId, matricial, nombreImpresora, nombreDocumento, 0, cashDrawer, formatoDocumento.FilasDetalle);
            }
            else
            {
                ImpresionDirecta(ods, formatoDocumento, nombreImpresora);
            }
        }

        /// <summary>
        /// Builds a viewer. If CerrarVentana is already set after construction, it discards that
        /// viewer and shows a freshly built one instead. Either way, exactly one modal window is
        /// shown and then disposed.
        /// </summary>
        public static void VistaPrevia(DataSet ods, Ixmezo.Entidades.FormatoDocumento formatoDocumento)
        {
            Ixmezo.Reportes.frmVisorReporte rep = new Ixmezo.Reportes.frmVisorReporte(ods, formatoDocumento.NombreArchivo);
            if (rep.CerrarVentana)
            {
                rep = null;
                rep = new Ixmezo.Reportes.frmVisorReporte(ods, formatoDocumento.NombreArchivo);
                rep.ShowDialog();
                rep.Dispose();
            }
            else
            {
                rep.ShowDialog();
                rep.Dispose();
            }
        }

        /// <summary>
        /// NombreArchivo is used as the report path. The parameter name "NombreEmpresa" and the
        /// data source name "DataSet" must match those declared in the RDLC. Only the first table
        /// is bound.
        /// </summary>
        public static void ImpresionDirecta(DataSet ods, Ixmezo.Entidades.FormatoDocumento formatoDocumento, string nombreImpresora)
        {
            Microsoft.Reporting.WinForms.LocalReport rep = new Microsoft.Reporting.WinForms.LocalReport();
            rep.ReportPath = formatoDocumento.NombreArchivo;
            Microsoft.Reporting.WinForms.ReportParameter prm = new Microsoft.Reporting.WinForms.ReportParameter("NombreEmpresa", Variables.Empresa.NombreComercial);
            rep.SetParameters(prm);
            rep.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet", ods.Tables[0]));

            // Renderizo el reporte a EMF---------------
            ExportImage(rep);
            // Load and print the image via PrintDocument.-------
            m_currentPageIndex = 0;
            // Requires ExportImage to have filled m_streams and the index to be reset just above,
            // so printing starts at the first page.
            Print(nombreImpresora);

            rep = null;
        }

        private static void ExportImage(Microsoft.Reporting.WinForms.LocalReport report)
        {
            // Asks for EMF pages at letter size, 8.5 by 11 inches, with zero margins; the renderer
            // requests one stream per page through CreateStream.
            string deviceInfo =
              "<DeviceInfo>" +
              "  <OutputFormat>EMF</OutputFormat>" +
              "  <PageWidth>8.5in</PageWidth>" +
              "  <PageHeight>11in</PageHeight>" +
              "  <MarginTop>0.00in</MarginTop>" +
              "  <MarginLeft>0.00in</MarginLeft>" +
              "  <MarginRight>0.00in</MarginRight>" +
              "  <MarginBottom>0.00in</MarginBottom>" +
              "</DeviceInfo>";
            m_streams = new List<Stream>();
            Microsoft.Reporting.WinForms.Warning[] warnings;
            report.Render("Image", deviceInfo, new Microsoft.Reporting.WinForms.CreateStreamCallback(CreateStream), out warnings);
            // Rendering leaves each stream positioned at its end. Image.FromStream in PrintPage
            // reads from the current position, so every stream is rewound here.
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }

        /// <summary>
        /// Renders the whole report to PDF in memory and writes it to the path, replacing any
        /// existing file.
        /// </summary>
        private static void ExportPDF(string path, Microsoft.Reporting.WinForms.LocalReport report)
        {
            Byte[] bytes = report.Render("PDF", "");

            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// A blank name falls back to the default printer. With no rendered pages it returns
        /// silently.
        /// </summary>
        private static void Print(string nombreImpresora)
        {
            string printer = null;

            if (string.IsNullOrEmpty(nombreImpresora))
            {
                printer = ImpresoraPredeterminada();
            }
            else
            {
                printer = nombreImpresora;
            }

            if (m_streams == null || m_streams.Count == 0)
                return;
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printer;
            // An unknown printer name shows an error box and prints nothing; no exception reaches
            // the caller.
            if (!printDoc.PrinterSettings.IsValid)
            {
                string msg = String.Format("No se puede encontrar la impresora \"{0}\".", printer);
                MessageBox.Show(msg, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Print blocks while the framework raises PrintPage repeatedly until the handler
                // sets HasMorePages to false.
                printDoc.Print();
            }
        }

        /// <summary>
        /// Called by the renderer for each page. The current tick count is appended to the name to
        /// keep file names distinct; for example, "rep" with ticks 123 becomes "rep123" plus "."
        /// and the requested extension, under PathImpresiones. FileMode.Create overwrites a
        /// same-named file. The stream is stored for printing rather than closed.
        /// </summary>
        private static Stream CreateStream(string name,
          string fileNameExtension, Encoding encoding,
          string mimeType, bool willSeek)
        {
            name += DateTime.Now.Ticks.ToString();
            name = Path.Combine(Variables.PathImpresiones, name);
            string fileName = Path.Combine(Variables.PathImpresiones, name + "." + fileNameExtension);
            Stream stream = new FileStream(fileName, FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }

        private static void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Each page image is scaled to the full page bounds, so printer margins are ignored.
            Image pageImage = Image.FromStream(m_streams[m_currentPageIndex]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);

            m_currentPageIndex++;
            // With three pages, successive calls leave the index at 1, 2 and 3, and only the third
            // call sets HasMorePages to false.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        /// <summary>
        /// Checks each installed printer in order and returns the first one whose settings report
        /// it as the default; it returns an empty string when none does.
        /// </summary>
        private static string ImpresoraPredeterminada()
        {
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                PrinterSettings ps = new PrinterSettings();
                ps.PrinterName = PrinterSettings.InstalledPrinters[i].ToString();
                if (ps.IsDefaultPrinter == true)
                {
                    return PrinterSettings.InstalledPrinters[i].ToString();
                }
            }
            return "";
        }
    }
}
