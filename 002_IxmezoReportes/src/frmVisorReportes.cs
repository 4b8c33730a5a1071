/*
 * Shows the reports of one module in a dockable window and runs them. The report list is loaded
 * into the combo box. Picking a report builds its parameter input controls at run time, by
 * reflection, from parameter metadata. Generar turns the values of those controls into a "Call
 * procedure(...)" text, runs it on the server, and shows the result in one of two ways: through
 * the frmCamposReporte dialog for "PROGRAMACION" reports, or through an RDLC file loaded into the
 * ReportViewer. _Reportes, Controles and _DataSet are shared state, so ConsultarReportes must run
 * before a selection, and a selection must be configured before Generar. When the RDLC file is
 * missing it can be downloaded over FTP first.
 */
namespace Ixmezo.Reportes
{
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using System.Collections.Generic;
    using System.Reflection;
    using System.IO;
    using System.Net;
	using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Clases;
	using Ixmezo.Entorno;
    using Ixmezo.Entidades;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Utilitarios;
    using ReportEngine;

    public partial class frmVisorReportes : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Key passed to DescargarIni.Read in ActualizarArchivo to obtain the download password.
        /// </summary>
        private static string _Guid = "GUID_PLACEHOLDER";

        #region ATRIBUTOS

        /// <summary>
        /// Bound as the combo's DataSource; Generar indexes it with cboReportes.SelectedIndex, so
        /// its order must match the combo's items.
        /// </summary>
        private List<Reporte> _Reportes;

        private int ModuloId = 0;
        /// <summary>
        /// Running vertical position while parameter controls are stacked in Panel1; reset to
        /// _IniTop on each configuration.
        /// </summary>
        private int _Top = 0;
        private int _IniTop = 0;
        /// <summary>
        /// Left offset given to every parameter control.
        /// </summary>
        private int _Left = 0;

        private int _ControlSpace = 40;
        /// <summary>
        /// Gap added to _Top before each parameter control is placed.
        /// </summary>
        private int Inc = 15;

        /// <summary>
        /// Result of the last query run by Generar; Exportar hands it to the export dialog.
        /// </summary>
        private DataSet _DataSet = new DataSet();

        /// <summary>
        /// Parameter controls in creation order; Generar reads them in this same order to build the
        /// procedure arguments.
        /// </summary>
        private List<UserControl> Controles = new List<UserControl>();
        private List<TipoParametroProcedimientoReportePorReporte> _TiposParametrosReporte = new List<TipoParametroProcedimientoReportePorReporte>();

        /// <summary>
        /// File name of the last configured report that had one; ActualizarArchivo downloads this
        /// file, not the combo's current item.
        /// </summary>
        private string NombreArchivo = null;

        private bool Programacion = false;

        /// <summary>
        /// Filled only through AsignarParametroReporte.
        /// </summary>
        private ReportParameterCollection _ParametrosReporte = new ReportParameterCollection();

        #endregion

        /// <summary>
        /// Builds only the layout, with no module, so the combo stays empty until ConsultarReportes
        /// is called.
        /// </summary>
        public frmVisorReportes()
        {
            try
            {
                InitializeComponent();
            }
			catch (System.Exception ex)
			{ MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}

        public frmVisorReportes(int moduloId)
        {
            try
            {
                ModuloId = moduloId;
                InitializeComponent();
                // ConsultarReportes leaves _Top untouched, so _Top is still 0 here and _IniTop
                // starts at 0.
                this.ConsultarReportes(moduloId);
                _IniTop = _Top;
                // ConfigurarTitulo returns null for an unknown module, leaving both Text and
                // TabText null.
                this.Text = this.ConfigurarTitulo(moduloId);
                TabText = Text;
            }
            catch
            (System.Exception ex)
            { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

		#region METODOS PRIVADOS

		/// <summary>
		/// Returns "(R) " followed by the module name, e.g. module "Ventas" gives "(R) Ventas";
		/// when the lookup returns no rows it shows an error and returns null.
		/// </summary>
		private String ConfigurarTitulo(int moduloId)
		{
			var modulo = Modulos.Get().Consultar(moduloId);
			if (modulo.Count <= 0)
			{
				MessageBox.Show("Módulo no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			return "(R) " + modulo[0].Nombre;
		}

        private void ConsultarReportes(int moduloId)
        {
            try
            {
                // Tag works as a flag read by cboReportes_SelectedIndexChanged. It stays false
                // while the DataSource and Text change, so the selection events those assignments
                // raise are ignored and do not build controls.
                cboReportes.Tag = false;
                _Reportes = Reportes.Get().ConsultarOrdenNombre(moduloId);
                cboReportes.DataSource = _Reportes;
                cboReportes.DisplayMember = "Nombre";
                cboReportes.ValueMember = "ReporteId";
                // Clearing the text leaves no report shown as chosen after binding.
                cboReportes.Text = null;
                cboReportes.Tag = true;
            }
            catch
            (System.Exception ex)
            { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Rebuilds Panel1 for one report: it clears the previous controls, toggles the file path
        /// widgets by the report's origin, then creates one control per parameter row. Any failure
        /// stops the loop, shows a message, and leaves the controls built so far in place.
        /// </summary>
        private void ConfigurarControles(int reporteId)
        {
            try
            {
                _Top = (_IniTop);
                splitContainer.Panel1.Controls.Clear();
                Controles.Clear();

                _TiposParametrosReporte = TiposParametrosProcedimientoReportePorReporte.Get().Consultar(reporteId);

                var reporte = Reportes.Get().Consultar(reporteId);
                if (reporte.Count > 0)
                {
                    // "PROGRAMACION" reports have no RDLC file, so the path box and the update
                    // button stay hidden; any other origin shows them.
                    if (reporte[0].Origen.ToUpper().Equals("PROGRAMACION"))
                    {
                        Programacion = true;
                        lblPathReporte.Visible = false;
                        btnActualizarArchivo.Visible = false;
                    }
                    else
                    {
                        lblPathReporte.Visible = true;
                        btnActualizarArchivo.Visible = true;
                    }
                    if (!string.IsNullOrEmpty(reporte[0].NombreArchivo))
                    {
                        NombreArchivo = reporte[0].NombreArchivo;
                        lblPathReporte.Text = Path.Combine(Variables.PathAplicacion, reporte[0].NombreArchivo);
                    }
                }

                foreach (var tr in _TiposParametrosReporte)
                {
                    // Rewrites the "Torrono." prefix to "Pandora." in both the assembly file name
                    // and the type name before loading.
                    tr.ArchivoControl = tr.ArchivoControl.Replace("Torrono.", "Pandora.");
                    tr.Control = tr.Control.Replace("Torrono.", "Pandora.");
                    // The assembly is loaded from the application folder; if GetType finds no such
                    // type, CreateInstance below throws and the outer catch reports it.
                    var ensamblado = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, tr.ArchivoControl));
                    Type type = ensamblado.GetType(tr.Control);
                    _Top = (_Top) + (Inc);

                    object[] parametros = new object[0];
                    // ParametrosControl is a ';'-separated list of TYPE=value pairs that become
                    // constructor arguments in order. For example "STRING=abc;INT32=5" gives
                    // {"abc", 5}. An unknown type leaves null in its slot, and an entry with no
                    // '=' makes partes[1] throw.
                    if (!string.IsNullOrEmpty(tr.ParametrosControl))
                    {
                        var parametrosControl = tr.ParametrosControl;
                        var collection = parametrosControl.Split(';');
                        parametros = new object[collection.Length];
                        var iIndex = 0;
                        foreach (var item in collection)
                        {
                            var partes = item.Split('=');
                            // Type names are matched case-insensitively, and only the text between
                            // the first and second '=' is used as the value.
                            switch (partes[0].ToUpper())
                            {
                                case "CHAR":
                                    parametros[iIndex] = Convert.ToChar(partes[1]);
                                    break;
                                case "STRING":
                                    parametros[iIndex] = partes[1];
                                    break;
                                case "INT32":
                                case "INTEGER":
                                    parametros[iIndex] = Convert.ToInt32(partes[1]);
                                    break;
                                case "DECIMAL":
                                    parametros[iIndex] = Convert.ToDecimal(partes[1]);
                                    break;
                                case "BOOL":
                                case "BOOLEAN":
                                    parametros[iIndex] = Convert.ToBoolean(partes[1]);
                                    break;
                                default:
                                    break;
                            }
                            iIndex = iIndex + 1;
                        }
                    }

                    // Every configured control type must derive from Controles.Base, or this cast
                    // throws.
                    var tControl = (Ixmezo.Reportes.Controles.Base)Activator.CreateInstance(type, parametros);
                    tControl.AsignarTitulo(tr.TituloControl);

                    // With _IniTop 0, Inc 15 and controls 40 high, the first control sits at Top
                    // 15, leaving _Top at 35 and the splitter at 60; the second sits at Top 50,
                    // leaving _Top at 70 and the splitter at 95.
                    tControl.Top = _Top;
                    _Top = _Top + (tControl.Height / 2);
                    tControl.Left = _Left;
                    Controles.Add(tControl);

                    splitContainer.Panel1.Controls.Add(tControl);
                    // The splitter is moved after every control, so Panel1 ends up 25 pixels below
                    // the running position of the last one.
                    splitContainer.SplitterDistance = _Top + 25;
                }
            }
            catch (System.Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Sets the button caption from the panel state: "&gt;&gt;&gt;" when collapsed,
        /// "&lt;&lt;&lt;" when open; call it after SettingPanel1Collapsed.
        /// </summary>
        private void SettingBtnCollapsed()
        {
            if (splitContainer.Panel1Collapsed)
            { btnCollapsed.Text = ">>>"; }
            else
            { btnCollapsed.Text = "<<<"; }
        }

        private void SettingPanel1Collapsed()
        {
            if (splitContainer.Panel1Collapsed)
            { splitContainer.Panel1Collapsed = false; }
            else
            { splitContainer.Panel1Collapsed = true; }
        }

        /// <summary>
        /// Wraps a name/value pair as a ReportParameter and appends it to _ParametrosReporte.
        /// </summary>
        private void AsignarParametroReporte(string nombreParametro, string valorParametro)
        {
            var parametro = new ReportParameter(nombreParametro, valorParametro);
            _ParametrosReporte.Add(parametro);
        }

        /// <summary>
        /// Runs the selected report. It builds the call text from Controles, executes it, and then
        /// either opens the fields dialog or renders the RDLC. Exportar is disabled first and
        /// enabled again only when the first result table has rows, so any failure leaves it off.
        /// </summary>
        private void Generar()
        {
            try
            {
                bntExportar.Enabled = false;

                var reporteId = 0;
                if (cboReportes.SelectedIndex >= 0)
                { reporteId = Convert.ToInt32(cboReportes.SelectedValue.ToString()); }

                if (reporteId <= 0)
                {
                    MessageBox.Show("Seleccione un reporte...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Reads the report's procedure, file, data set and origin from _Reportes at the
                // combo index.
                var Ejecutable = _Reportes[cboReportes.SelectedIndex].NombreProcedimiento;
                var nombreArchivo = _Reportes[cboReportes.SelectedIndex].NombreArchivo;
                var DataSet = _Reportes[cboReportes.SelectedIndex].DataSet;
                var origen = _Reportes[cboReportes.SelectedIndex].Origen;

                string sDataSet = "Call " + Ejecutable + "(";
                string prefix = "";

                string sTitulo = "";
                string prefixTitulo = "";
                string reportTitle = null;

                // An "ARCHIVO" report whose RDLC is missing lets the user download it, or else
                // stops with a hint. ActualizarArchivo may itself call Generar once the download
                // finishes, and after it returns this call continues.
                if (origen.ToUpper().Equals("ARCHIVO"))
                {
                    if (!File.Exists(Path.Combine(Variables.PathAplicacion, nombreArchivo)))
                    {
                        var sMensaje = MessageBox.Show("Archivo [" + nombreArchivo + "] no existe. ¿Desea descargar el archivo desde el servidor de Torrono ERP?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1).ToString();
                        if (sMensaje == "No")
                        {
                            MessageBox.Show("Haga clic en el botón [Actualizar Archivo RDLC] para descargar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        ActualizarArchivo();
                    }
                }

                // Every control adds its value to the arguments. With procedure "spVentas" and
                // values 5 and abc the text is "Call spVentas(5, abc)". Only controls not named
                // "VARIABLE" add text to the subtitle. After a "VARIABLE" the separator resets to
                // "", so the texts "Enero", then a VARIABLE, then "Lima" give "EneroLima".
                foreach (Ixmezo.Reportes.Controles.Base control in Controles)
                {
                    if (!control.Nombre.ToUpper().Equals("VARIABLE"))
                    { reportTitle = reportTitle + prefixTitulo + (control).ObtenerTexto(); }
                    var sValor = (control).ObtenerValor().ToString();
                    sDataSet = sDataSet + prefix + sValor;
                    prefix = ", ";

                    if (control.Nombre.ToUpper().Equals("VARIABLE"))
                    {
                        prefixTitulo = "";
                    }
                    else
                    {
                        prefixTitulo = ", ";
                    }
                }
                sDataSet = sDataSet + ")";

                // The call text is sent as is to Servidor.EjecutarConsulta, and its result is kept
                // for export.
                var dsTemp = Servidor.Get().EjecutarConsulta(sDataSet);

                _DataSet = dsTemp;

                var report = new ReportEngine.Report();
                report.ReportViewer = reportViewer;
                report.ReportTitle = "Consulta General de Productos.";
                if (!string.IsNullOrEmpty(reportTitle))
                { report.ReportSubTitles.Add(reportTitle); }
                report.ReportSource = dsTemp;
                report.ReportId = reporteId;

                // "PROGRAMACION" reports pass the Report object to frmCamposReporte instead of
                // using an RDLC file.
                if (_Reportes[cboReportes.SelectedIndex].Origen.ToUpper().Equals("PROGRAMACION"))
                {
                    var camposReporte = new frmCamposReporte(report);
                    camposReporte.ShowDialog();
                }
                else
                {
                    PageSettings pageSettings = new System.Drawing.Printing.PageSettings();
                    reportViewer.Reset();

                    if (!Directory.Exists(Path.Combine(Variables.PathAplicacion, "temp")))
                    {
                        Directory.CreateDirectory(Path.Combine(Variables.PathAplicacion, "Temp"));
                    }
                    // The RDLC is copied to a file named by the current tick count, and the
                    // definition is read from that copy rather than from the installed file.
                    var pathTemp = Path.Combine(Variables.PathAplicacion, "Temp", System.DateTime.Now.Ticks.ToString() + ".rdlc");
                    File.Copy(Path.Combine(Variables.PathAplicacion, nombreArchivo), pathTemp);
                    StreamReader reportDefinition = new StreamReader(pathTemp);

                    try
                    {
                        reportViewer.LocalReport.LoadReportDefinition(reportDefinition);
                        // The RDLC receives the "NombreEmpresa" parameter and a data source named
                        // "DataSet" bound to the first result table.
                        var parametro1 = new ReportParameter("NombreEmpresa", Variables.Establecimiento.NombreComercial);

                        reportViewer.LocalReport.SetParameters(parametro1);
                        reportViewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet", dsTemp.Tables[0]));
                        reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                        reportViewer.ZoomMode = ZoomMode.Percent;
                        reportViewer.RefreshReport();
                        reportDefinition.Close();

                        // The temporary copy is deleted after rendering, and a failed deletion is
                        // ignored.
                        if (File.Exists(pathTemp))
                        {
                            try
                            { File.Delete(pathTemp); }
                            catch { }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The reader is closed and the error rethrown so the outer catch shows its
                        // message.
                        reportDefinition.Close();
                        throw new System.Exception(ex.Message);
                    }
                }

                if (_DataSet.Tables[0].Rows.Count > 0)
                { bntExportar.Enabled = true; }
                else
                { bntExportar.Enabled = false; }
            }
            catch (System.Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Downloads the RDLC named by NombreArchivo into its matching folder under the application
        /// path, after a confirmation. On success it offers to run Generar.
        /// </summary>
        private void ActualizarArchivo()
        {
            try
            {
                var resultado = MessageBox.Show("Para actualizar el archivo se requiere conexión a internet. Esta acción podría tardar varios minutos dependiendo de la velocidad de su conexión. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                if (resultado == "No") { return; }

                var descargarIni = new DescargarIni();
                descargarIni.Read(_Guid);
                var sPassword = descargarIni.Password;

                // NombreArchivo needs at least two folder levels: "Reportes\Ventas\x.rdlc" gives
                // the remote folder from "Reportes" and "Ventas", each passed through
                // Texto.MayusculaPrimerLetra. With fewer levels, partes[1] throws into the outer
                // catch.
                var path = Path.GetDirectoryName(NombreArchivo);
                var partes = path.Split('\\');
                var nombreArchivo = Path.GetFileName(NombreArchivo);
                var destino = Path.Combine(Variables.PathAplicacion, NombreArchivo);
                var directorioDescarga = Path.GetDirectoryName(destino);

                string remoto = Texto.MayusculaPrimerLetra(partes[0]) + "/" + Texto.MayusculaPrimerLetra(partes[1]);
                string archivo = nombreArchivo;
                if (!string.IsNullOrEmpty(nombreArchivo))
                {
                    try
                    {
                        // Download errors are shown and written with Log.Escribir; the file is
                        // saved into the folder of the destination path.
                        Descargar("updates.example", "usuario_ftp", sPassword, remoto, archivo, directorioDescarga);
                        resultado = MessageBox.Show("Archivo de reporte RDLC actualizado satisfactoriamente. ¿Desea [Generar] el reporte ahora?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (resultado == "No") { return; }
                        Generar();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("El archivo no se pudo descargar y/o copiar. Intente reiniciar el sistema y volver a actualizar. " + ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Log.Escribir(ex.Message);
                    }
                }
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Builds an FTP request for nombreArchivo under the base URL read from the "UrlDescargas"
        /// setting, using the given credentials; callers set the Method.
        /// </summary>
        private static FtpWebRequest Data(string usuario, string contrasena, string nombreArchivo)
        {
            string uri = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://updates.example") + "/" + nombreArchivo;
            var request = (FtpWebRequest)WebRequest.Create(uri);
            request.Credentials = new NetworkCredential(usuario, contrasena);

            return request;
        }

        /// <summary>
        /// Checks the remote size first and downloads only when it is above zero. Data is copied in
        /// 2048-byte blocks to directorioDescarga\nombreArchivo, overwriting any existing file.
        /// Returns true on success and false for an empty remote file. Errors come back as a new
        /// Exception carrying the original message.
        /// </summary>
        public static bool Descargar(string servidor, string usuario, string password, string directorioRemoto, string nombreArchivo, string directorioDescarga)
        {
            bool respuesta = false;

            if (ComprobarArchivo(usuario, password, directorioRemoto + "/" + nombreArchivo) > 0)
            {
                string archivoLocal;
                FtpWebResponse response = null;
                Stream responseStream = null;
                FileStream outputStream = null;

                try
                {
                    FtpWebRequest reqFTP;
                    reqFTP = Data(usuario, password, directorioRemoto + "/" + nombreArchivo);
                    reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                    reqFTP.UseBinary = true;

                    response = (FtpWebResponse)reqFTP.GetResponse();
                    responseStream = response.GetResponseStream();
                    long cl = response.ContentLength;
                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[bufferSize];

                    readCount = responseStream.Read(buffer, 0, bufferSize);
                    // The target folder is created when missing, so a first download works without
                    // it.
                    if (!Directory.Exists(directorioDescarga))
                        Directory.CreateDirectory(directorioDescarga);
                    archivoLocal = Path.Combine(directorioDescarga, nombreArchivo);
                    outputStream = new FileStream(archivoLocal, FileMode.Create);
                    while (readCount > 0)
                    {
                        outputStream.Write(buffer, 0, readCount);
                        readCount = responseStream.Read(buffer, 0, bufferSize);
                    }

                    responseStream.Close();
                    outputStream.Close();
                    response.Close();
                    respuesta = true;
                }
                catch (System.Exception ex)
                { throw new System.Exception(ex.Message); }
                finally
                {
                    // The finally block closes whatever was opened, also on failure.
                    if (outputStream != null) outputStream.Close();
                    if (responseStream != null) responseStream.Close();
                    if (response != null) response.Close();
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Asks the FTP server for the file size and returns the response ContentLength; any
        /// failure is rethrown as "Archivo no existe" with the path.
        /// </summary>
        public static long ComprobarArchivo(string usuario, string password, string nombreArchivo)
        {
            long size = 0;
            var request = Data(usuario, password, nombreArchivo);

            request.Method = WebRequestMethods.Ftp.GetFileSize;

            try
            {
                using (var response = (FtpWebResponse)request.GetResponse())
                {
                    size = response.ContentLength; response.Close();
                }
            }
            catch (System.Exception)
            { throw new System.Exception("Archivo no existe...[" + nombreArchivo + "]"); }
            return size;
        }

		#endregion

		#region EVENTOS

		private void ciq_reportmanager_Load(object sender, EventArgs e)
		{ }

        private void btnGenerar_Click(object sender, EventArgs e)
        { Generar(); }

        /// <summary>
        /// Ignored while Tag is false during binding; otherwise it rebuilds the parameter controls
        /// for the chosen report. Panel1 and the toggle button are shown only when at least one
        /// control was created.
        /// </summary>
        private void cboReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Convert.ToBoolean(cboReportes.Tag)) { return; }
                int reporteId = 0;

                if (cboReportes.SelectedIndex >= 0)
                { reporteId = Convert.ToInt32(cboReportes.SelectedValue); }

                if (reporteId <= 0)
                {
                    MessageBox.Show("Seleccione un reporte...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboReportes.Focus();
                    return;
                }

                ConfigurarControles(reporteId);

                if (this.Controles.Count > 0)
                {
                    splitContainer.Panel1Collapsed = false;
                    btnCollapsed.Text = "<<<";
                    btnCollapsed.Visible = true;
                }
                else
                {
                    splitContainer.Panel1Collapsed = true;
                    btnCollapsed.Text = ">>>";
                    btnCollapsed.Visible = false;
                }
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void splitContainer_Panel1_Paint(object sender, PaintEventArgs e)
        { }

        /// <summary>
        /// Toggles first so SettingBtnCollapsed reads the new state.
        /// </summary>
        private void btnCollapsed_Click(object sender, EventArgs e)
        {
            SettingPanel1Collapsed();
            SettingBtnCollapsed();
        }

        private void btnActualizarArchivo_Click(object sender, EventArgs e)
        { ActualizarArchivo(); }

        /// <summary>
        /// Points a new Report at the current viewer, assigns a new, reset ReportViewer to the
        /// field, and then rebuilds the parameter controls through the selection handler.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            ReportEngine.Report reporte = new ReportEngine.Report();
            reporte.ReportViewer = reportViewer; 
            reportViewer = new ReportViewer();
            reportViewer.Reset();
            cboReportes_SelectedIndexChanged(this,null);
        }

        /// <summary>
        /// Reloads the module's reports with a zero start position and empties Panel1. The Tag flag
        /// keeps the rebinding from rebuilding controls.
        /// </summary>
        private void btnActualizarReportes_Click(object sender, EventArgs e)
        {
            try
            {
                _IniTop = 0;
                ConsultarReportes(ModuloId);
                splitContainer.Panel1.Controls.Clear();
                MessageBox.Show("Reportes actualizados satisfctoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
			catch (System.Exception ex)
			{ MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}

        /// <summary>
        /// Opens the export dialog with the last query result; Exportar is only enabled after
        /// Generar has produced rows.
        /// </summary>
        private void bntExportar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_DataSet == null) { return; }
                frmExportarReporte exportarReporte = new frmExportarReporte(_DataSet);
                exportarReporte.ShowDialog();
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion
    }
}
