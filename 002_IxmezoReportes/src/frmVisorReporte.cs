/*
 * Shows a report definition file (RDLC) in a preview window and can download that file over FTP
 * when it is missing or out of date. Both public constructors call Constructor, which sets the
 * thread culture, builds the designer controls and then takes one of two paths. If the file
 * exists, it loads a temporary copy and binds it to the first table of the DataSet. If not, it
 * offers the download through ActualizarArchivo. ActualizarArchivo works out the remote folder
 * from the relative path. Descargar then checks the file size with ComprobarArchivo and streams
 * the file into the application folder, and both build their requests through Data.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.ReportEngine;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Globalization;
using System.Threading;
using System.Net;

namespace Ixmezo.Reportes
{
    public partial class frmVisorReporte : Form
    {
        /// <summary>
        /// Key passed to DescargarIni.Read to load the download settings; it is static, so all
        /// instances share it.
        /// </summary>
        private static string _Guid = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Path relative to Variables.PathAplicacion; ActualizarArchivo splits its folder part to
        /// build the remote directory.
        /// </summary>
        private string NombreArchivo = null;
        /// <summary>
        /// When false, Constructor shows and enables the update button in both of its branches.
        /// </summary>
        public bool Programacion = false;
        /// <summary>
        /// Set by Constructor before it calls ActualizarArchivo, so that a successful download only
        /// raises CerrarVentana instead of closing a form that has not been shown yet.
        /// </summary>
        public bool ActualizarOrigenConstrucctor = false;
        /// <summary>
        /// Raised after a download started from the constructor; the caller can read it to discard
        /// this instance and build the report again.
        /// </summary>
        public bool CerrarVentana = false;
        /// <summary>
        /// Guards CreateStreamEMFPrintOnly so that only its first call creates a stream.
        /// </summary>
        private bool streamed = false;

        /// <summary>
        /// Same as the three-argument constructor with impresionDirecta set to false.
        /// </summary>
        public frmVisorReporte(DataSet dataSet, string nombreArchivo)
        {
            Constructor(dataSet, nombreArchivo, false);
        }

        public frmVisorReporte(DataSet dataSet, string nombreArchivo, bool impresionDirecta)
        {
            Constructor(dataSet, nombreArchivo, impresionDirecta);
        }

        /// <summary>
        /// Holds the setup both constructors share; InitializeComponent is called inside each
        /// branch, so no control exists before the branch is chosen.
        /// </summary>
        public void Constructor(DataSet dataSet, string nombreArchivo, bool impresionDirecta)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            // The second argument lets user overrides apply; the date patterns are then forced to
            // day/month/year with slashes, and the long pattern uses hh and tt, a 12-hour clock
            // with an AM/PM marker.
            CultureInfo culture = new CultureInfo("es-PE", true);
            culture.DateTimeFormat.DateSeparator = "/";
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            NombreArchivo = nombreArchivo;
            
            // The name is resolved against the application folder, so "a\b\r.rdlc" is looked up as
            // PathAplicacion\a\b\r.rdlc.
            if (!File.Exists(Path.Combine(Variables.PathAplicacion, nombreArchivo)))
            {
                InitializeComponent();
                // Printing stays off because this branch loads no definition.
                btnImprimir.Enabled = false;
                if (!string.IsNullOrEmpty(nombreArchivo))
                    lblPathReporte.Text = Path.Combine(Variables.PathAplicacion, nombreArchivo);
                if (!this.Programacion)
                {
                    this.btnActualizarArchivo.Visible = true;
                    this.btnActualizarArchivo.Enabled = true;
                }
                // Reset returns the viewer to its default state and drops the embedded resource
                // and data source that the designer assigned.
                reportViewer.Reset();
                // The DialogResult is compared by its name, so "No" means the user chose
                // DialogResult.No.
                string Resultado = MessageBox.Show("Archivo [" + nombreArchivo + "] no existe. ¿Desea descargar el archivo desde el servidor de Torrono ERP?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1).ToString();
                if (Resultado == "No")
                {
                    MessageBox.Show("Haga clic en el botón [Actualizar Reporte] para descargar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Must be set before ActualizarArchivo runs, because that method reads it to
                    // decide whether to close the form.
                    ActualizarOrigenConstrucctor = true;
                    ActualizarArchivo();
                }
            }
            else
            {
                NombreArchivo = nombreArchivo;
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                    culture = new CultureInfo("es-PE", true);
                    culture.DateTimeFormat.DateSeparator = "/";
                    culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                    culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                    
                    InitializeComponent();


                    if (!string.IsNullOrEmpty(nombreArchivo))
                        lblPathReporte.Text = Path.Combine(Variables.PathAplicacion, nombreArchivo);

                    if (!this.Programacion)
                    {
                        this.btnActualizarArchivo.Visible = true;
                        this.btnActualizarArchivo.Enabled = true;
                    }



                    reportViewer.Reset();

                    // Makes sure the folder for the temporary copy exists before File.Copy writes
                    // into it.
                    if (!Directory.Exists(Path.Combine(Variables.PathAplicacion, "temp")))
                    {
                        Directory.CreateDirectory(Path.Combine(Variables.PathAplicacion, "Temp"));
                    }

                    // The current tick count gives each load its own file name; for example, ticks
                    // 638000000000000000 produce "638000000000000000.rdlc".
                    string ruta = Path.Combine(Variables.PathAplicacion, "Temp", DateTime.Now.Ticks.ToString() + ".rdlc");
                    // The reader works on the copy, so it never opens the file under the
                    // application folder, and a download can overwrite that file.
                    File.Copy(Path.Combine(Variables.PathAplicacion, nombreArchivo), ruta);

                    StreamReader istream = new StreamReader(ruta);

                    // The viewer reads the definition from the stream here, so the stream can be
                    // closed once the report is set up.
                    reportViewer.LocalReport.LoadReportDefinition(istream);
                    

                    // The loaded definition is expected to declare a parameter named
                    // NombreEmpresa, which receives the company's trade name.
                    ReportParameter rp = new ReportParameter("NombreEmpresa", Variables.Empresa.NombreComercial);
                    reportViewer.LocalReport.SetParameters(rp);
                    // The name "DataSet" must match the data set named inside the definition; only
                    // the first table is bound, and a DataSet with no tables throws at Tables[0].
                    reportViewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet", dataSet.Tables[0]));
                    reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                    reportViewer.ZoomMode = ZoomMode.PageWidth;
                    this.reportViewer.RefreshReport();

                    // Closing the reader releases the copy so that it can be deleted.
                    istream.Close();
                    istream = null;

                    if (File.Exists(ruta))
                    {
                        // A failed delete is ignored, which leaves the tick-named copy in Temp.
                        try
                        {
                            File.Delete(ruta);
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is thrown again as a plain Exception that carries only the
                    // original message.
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Metodo que se encarga de realizar la operacion de actulizar el archivo RDLC.
        /// </summary>
        private void ActualizarArchivo()
        {
            // Any error not handled by the inner catch, such as a path with too few folder levels,
            // ends up in a message box.
            try
            {
                string Resultado = MessageBox.Show("Para actualizar el archivo se requiere conexión a internet. Esta acción podría tardar varios minutos dependiendo de la velocidad de su conexión. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                if (Resultado == "No")
                    return;

                // Of the settings read with _Guid, only Password is used below.
                DescargarIni descargarIni = new DescargarIni();
                descargarIni.Read(_Guid);

                string contrasena = descargarIni.Password;
                string DirectorioLocal = Path.GetDirectoryName(NombreArchivo);
                // The relative path needs at least two folder levels: "a\b\r.rdlc" gives the
                // segments a and b, which are passed through MayusculaPrimerLetra and joined as
                // "a/b" in that form. With fewer segments, index 1 throws.
                string[] ArrayDirectorioLocal = DirectorioLocal.Split('\\');

                string NombreArchivoRDLC = Path.GetFileName(NombreArchivo);
                // The download lands in the folder of this full path, so the new file replaces the
                // one the constructor looks for.
                string RutaDescarga = Path.Combine(Variables.PathAplicacion, NombreArchivo);
                string DirectorioRemoto = Ixmezo.Utilitarios.Texto.MayusculaPrimerLetra(ArrayDirectorioLocal[0]) + "/" + Ixmezo.Utilitarios.Texto.MayusculaPrimerLetra(ArrayDirectorioLocal[1]); //Maysuculas
                string DirectorioDescarga = Path.GetDirectoryName(RutaDescarga);
                string nombreArchivo = NombreArchivoRDLC;

                if (!string.IsNullOrEmpty(NombreArchivoRDLC))
                {
                    try
                    {
                        // The on-screen viewer is handed to a Report object, and the field is
                        // pointed at a new, reset ReportViewer that is not added to Controls.
                        Ixmezo.ReportEngine.Report objReport = new Ixmezo.ReportEngine.Report();
                        objReport.ReportViewer = reportViewer;
                        reportViewer = new ReportViewer();
                        reportViewer.Reset();
                        // Throws when ComprobarArchivo cannot find the remote file, so the success
                        // message is only shown after Descargar returns.
                        Descargar("www.torrono.example", "usuario-descargas", contrasena, DirectorioRemoto, nombreArchivo, DirectorioDescarga);
                        MessageBox.Show("Archivo de reporte RDLC actualizado satisfactoriamente. La ventana se cerrará para que vuelva a generar el reporte.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // A form still inside its constructor has not been shown, so only the flag
                        // is raised; otherwise the open window is closed.
                        if (ActualizarOrigenConstrucctor)
                            CerrarVentana = true;
                        else
                            this.Close();
                    }
                    catch (Exception ex)
                    {
                        // Download or copy failures are both shown to the user and written to the
                        // log.
                        MessageBox.Show("El archivo no se pudo descargar y/o copiar. Intente reiniciar el sistema y volver a actualizar. " + ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Ixmezo.Utilitarios.Log.Escribir(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private static FtpWebRequest Data(string usuario, string contrasena, string nombreArchivo)
        {
            string urlCompleta = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://www.torrono.example") + "/" + nombreArchivo;
            FtpWebRequest request;
            request = (FtpWebRequest)WebRequest.Create(urlCompleta);
            request.Credentials = new NetworkCredential(usuario, contrasena);
            return request;
        }

        /// <summary>
        /// Returns true only after the whole file is written; it returns false without downloading
        /// when the remote size is 0.
        /// </summary>
        public static bool Descargar(string servidor, string usuario, string password, string directorioRemoto, string nombreArchivo, string directorioDescarga)
        {
            bool bOK = false;
            if (ComprobarArchivo(usuario, password, directorioRemoto + "/" + nombreArchivo) > 0)
            {
                FtpWebResponse response = null;
                Stream reader = null;
                FileStream writer = null;
                try
                {
                    FtpWebRequest request;
                    long cLength;
                    // The file is copied in 2048-byte chunks: a 5000-byte file is read as 2048,
                    // 2048 and 904 bytes, and a fourth read returning 0 ends the loop.
                    int buffLength = 2048;
                    int readBytes = 0;
                    byte[] buff = new byte[buffLength];
                    request = Data(usuario, password, directorioRemoto + "/" + nombreArchivo);
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    request.UseBinary = true;
                    response = (FtpWebResponse)request.GetResponse();
                    reader = response.GetResponseStream();
                    cLength = response.ContentLength;
                    readBytes = reader.Read(buff, 0, buffLength);

                    if (!Directory.Exists(directorioDescarga))
                        Directory.CreateDirectory(directorioDescarga);

                    // FileMode.Create truncates any existing file of the same name.
                    writer = new FileStream(Path.Combine(directorioDescarga, nombreArchivo), FileMode.Create);

                    while (readBytes > 0)
                    {
                        writer.Write(buff, 0, readBytes);
                        readBytes = reader.Read(buff, 0, buffLength);
                    }

                    reader.Close();
                    writer.Close();
                    response.Close();
                    // Setting these to null keeps the finally block from closing the streams a
                    // second time.
                    reader = null;
                    writer = null;
                    response = null;
                    bOK = true;
                }
                catch (System.Exception ex)
                {
                    // Any failure is thrown again with only its message, after finally has closed
                    // whatever was open.
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (writer != null) writer.Close();
                    if (reader != null) reader.Close();
                    if (response != null) response.Close();
                }
            }

            return bOK;
        }

        /// <summary>
        /// Asks the server for the file size and returns ContentLength; any failure, including a
        /// login or network error, is reported as the file not existing.
        /// </summary>
        public static long ComprobarArchivo(string usuario, string password, string nombreArchivo)
        {
            long fileSize = 0;
            FtpWebRequest request = Data(usuario, password, nombreArchivo);
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) 
                { 
                    fileSize = response.ContentLength;
                    response.Close(); //cerramos conexion
                }
            }
            catch
            {                
                throw new System.Exception("Archivo no existe...[" + nombreArchivo + "]");
            }
            return fileSize;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {            
            // Also runs on Esc, because the designer makes btnCerrar the form's CancelButton.
            this.Close();
        }


        private void Impresion()
        {

            reportViewer.PrintDialog();


        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
  
            // The form closes after the dialog whether the user printed or cancelled.
            Impresion();
            this.Close();
        }



        /// <summary>
        /// Handler for RenderingComplete event - only for PrintOnly operation
        /// </summary>
        private void OnRenderingCompletePrintOnly(object sender, AsyncCompletedEventArgs args)
        {
            PrintReportViewer.ExecuteFunction(this.reportViewer, new object[] { sender, args }, "OnRenderingCompletePrintOnly");
        }

        /// <summary>
        /// Callback for creating stream when preparing for printing
        /// (data rendered to EMF streams)
        /// </summary>
        private Stream CreateStreamEMFPrintOnly(string name, string extension,
            Encoding encoding, string mimeType, bool useChunking, Microsoft.ReportingServices.Interfaces.StreamOper operation)
        {
            // Later calls return null, so only one stream is created for each form instance.
            if (streamed) return null; // create only one stream for printing

            streamed = true;
            return (Stream)PrintReportViewer.ExecuteFunction(this.reportViewer, new object[] { name, extension, encoding, mimeType, useChunking, operation }, "CreateStreamEMFPrintOnly");
        }

        public Microsoft.ReportingServices.Interfaces.CreateAndRegisterStream CreateAndRegisterStream
        {
            // Each get creates a new delegate bound to this instance.
            get { return new Microsoft.ReportingServices.Interfaces.CreateAndRegisterStream(CreateStreamEMFPrintOnly); }
        }

        public AsyncCompletedEventHandler AsyncCompletedEventHandler
        {
            get { return new AsyncCompletedEventHandler(OnRenderingCompletePrintOnly); }
        }

        public void Print()
        {
            // Only re-renders the viewer; this method starts no printing itself.
            this.reportViewer.RefreshReport();
        }

        public void PrintByPrinter(string Printername)
        {
            // Passes this form, its viewer and the printer name to
            // PrintReportViewer.PrintByPrinter.
            PrintReportViewer.PrintByPrinter(this, this.reportViewer,  Printername);
        }

        /// <summary>
        /// This will execute after the Rendering is completed.
        /// </summary>
        private void viewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            PrintReportViewer.PrintwithDialog(this.reportViewer);
            

        }

        private void btnActualizarArchivo_Click(object sender, EventArgs e)
        {
            ActualizarArchivo();
        }

        private void frmVisorReporte_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the form's reference to whichever viewer the field holds at that moment.
            reportViewer = null;
        }

        private void bntExportar_Click(object sender, EventArgs e)
        {

        }
    }
}
