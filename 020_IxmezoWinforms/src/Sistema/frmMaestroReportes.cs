/*
 * Lists the reports of the module chosen in a combo box, opens an edit dialog for the selected
 * report, and copies report files from an FTP server into the application folder. The constructor
 * binds the modules to the combo first, then loads the selected module's reports into the grid
 * through _Reportes, which Modificar later indexes by grid row. The copy runs on a
 * BackgroundWorker: the button disables itself, DoWork walks every module and report, and each
 * file-based report goes through ComprobarArchivo for its size before Descargar streams it to
 * disk. Completion re-enables the button. Each FTP call builds its own request through Data.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using System.IO;


namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroReportes : Ixmezo.Winforms.Formularios.Maestro
    {

        List<Ixmezo.Entidades.Modulo> _Modulos = new List<Ixmezo.Entidades.Modulo>();
        /// <summary>
        /// Holds the same list the grid is bound to, in the same order, so a grid row index picks
        /// the matching report. It is replaced on every successful ConsultarDetalle.
        /// </summary>
        List<Ixmezo.Entidades.Reporte> _Reportes = new List<Ixmezo.Entidades.Reporte>();

        public frmMaestroReportes()
        {
            try
            {
                // Controls must exist before ConsultarModulos binds the combo, and the combo must
                // be bound before ConsultarDetalle reads its SelectedValue. Swapping the two calls
                // leaves moduloId at 0 and shows the prompt instead of loading rows.
                InitializeComponent();
                ConsultarModulos();
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                // A failure is shown rather than thrown, so the form still opens, possibly with an
                // empty grid.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void ConsultarModulos()
        {
            try
            {
                // ValueMember ModuloId is what SelectedValue returns to ConsultarDetalle and
                // Modificar.
                this.cboModulos.DataSource = Ixmezo.Negocio.Sistema.Modulos.Get().ConsultarOrdenNombre();
                this.cboModulos.DisplayMember = "Nombre";
                this.cboModulos.ValueMember = "ModuloId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void ActualizarArchivos()
        {
            try
            {
                // This runs on the worker thread. Modules and then their reports are read in code
                // order, and every report whose Origen equals archivo, ignoring case, is fetched.
                List<Ixmezo.Entidades.Modulo> modulos = Ixmezo.Negocio.Sistema.Modulos.Get().ConsultarOrdenCodigo();

                foreach(var modulo in modulos)
                {
                    List<Ixmezo.Entidades.Reporte> reportes = Ixmezo.Negocio.Sistema.Reportes.Get().ConsultarOrdenCodigo(modulo.ModuloId);
                    foreach(var reporte in reportes)
                    {
                        if(reporte.Origen.ToLower().Equals("archivo"))
                        {
                            string directorio = Path.GetDirectoryName(reporte.NombreArchivo);
                            string[] partes = directorio.Split('\\', '/');
                            string archivo = Path.GetFileName(reporte.NombreArchivo);
                            // The local directory keeps the whole relative path, while the remote
                            // folder keeps at most two levels. For Reportes\Ventas\Mensual\x.rpt
                            // the file is read from Reportes/Ventas/x.rpt and written to
                            // PathAplicacion\Reportes\Ventas\Mensual\x.rpt.
                            string rutaLocal = Path.Combine(Variables.PathAplicacion,reporte.NombreArchivo);
                            string directorioLocal = Path.GetDirectoryName(rutaLocal);
                            // Only the first two directory levels of NombreArchivo form the FTP
                            // folder, e.g. "Reportes\Ventas\x.rpt" gives "Reportes/Ventas"; a path
                            // with one level keeps that one.
                            string nombreArchivo = archivo;


                            // A NombreArchivo that ends in a separator gives an empty file name,
                            // and that report is skipped.
                            if (!string.IsNullOrEmpty(archivo))
                            {
                                try
                                {
                                    string directorioRemoto = string.Join("/", partes, 0, Math.Min(2, partes.Length));
                                    Descargar(Entorno.Variables.ServidorFtp,Entorno.Variables.UsuarioFtp,Entorno.Variables.PasswordFtp,directorioRemoto, nombreArchivo, directorioLocal);    
                                }catch(Exception ex)
                                {
                                    // A failed file is logged and the loop goes on with the next
                                    // report. A failure while querying modules or reports ends the
                                    // whole run at the outer catch.
                                    Utilitarios.Log.Escribir(ex.Message);
                                }
                                
                            }
                        }

                    }

                }

            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a fresh FTP request for a path appended after "/" to the UrlDescargas setting
        /// read from the XML configuration. A request serves one call only, so ComprobarArchivo and
        /// Descargar each call this.
        /// </summary>
        private static FtpWebRequest Data(string usuario, string contrasena, string nombreArchivo)
        {
            // Carga la página root del ftp, la que indica la configuración.
            string uri = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://archivos.example") + "/" + nombreArchivo;
            // Preparamos la página para los datos de FTP con los login y demás.
            FtpWebRequest requestFTP = (FtpWebRequest)WebRequest.Create(uri);
            requestFTP.Credentials = new NetworkCredential(usuario, contrasena);
            return requestFTP;
        }

        /// <summary>
        /// Checks the remote size first, then streams the file into directorioDescarga under
        /// nombreArchivo. ComprobarArchivo is called outside the try, so its exception reaches the
        /// caller directly. A zero-byte file is skipped without creating any local file or folder.
        /// </summary>
        public static bool Descargar(string servidor, string usuario, string password, string directorioRemoto, string nombreArchivo, string directorioDescarga)
        {
            bool recibido = false;
            // Compruebo que el archivo existe y que es superior a 0 bytes
            if (ComprobarArchivo(usuario, password, directorioRemoto + "/" + nombreArchivo)>0)
            {
                FtpWebResponse response = null;
                Stream responseStream = null;
                FileStream fs = null;
                try
                {
                    // Descargar del archivo
                    FtpWebRequest requestFTP = Data(usuario, password, directorioRemoto + "/" + nombreArchivo);
                    // Binary mode keeps the report bytes unchanged, whereas ASCII mode could alter
                    // line endings.
                    requestFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                    requestFTP.UseBinary = true;
                    response = (FtpWebResponse)requestFTP.GetResponse();
                    responseStream = response.GetResponseStream();
                    long tamaño = response.ContentLength;
                    // Hacemos la descarga en un buffer
                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[bufferSize];
                    //Con esto vamos leyendo el buffer de nuestro fichero y lo metemos en el
                    //stream para poder descargarlo en local
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                    // The folder is created only after the first read succeeds, so a transfer that
                    // fails at once leaves no new folders.
                    if (!Directory.Exists(directorioDescarga)) Directory.CreateDirectory(directorioDescarga);
                    // FileMode.Create overwrites an existing local copy. The loop then copies in
                    // 2048-byte chunks until Read returns 0 at the end of the stream.
                    fs = new FileStream(Path.Combine(directorioDescarga, nombreArchivo), FileMode.Create);
                    while (readCount > 0)
                    {
                        fs.Write(buffer, 0, readCount);
                        readCount = responseStream.Read(buffer, 0, bufferSize);
                    }
                    // Cierro responseStream
                    responseStream.Close();
                    // Cierro fileStream
                    fs.Close();
                    // Cierro response
                    response.Close();
                }
                catch (Exception ex)
                {
                    // Only the message text reaches the caller, which in ActualizarArchivos writes
                    // it to the log.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Releases whichever of the three objects were opened when an exception
                    // interrupts the transfer.
                    if (fs != null) fs.Close();
                    if (responseStream != null) responseStream.Close();
                    if (response != null) response.Close();
                }
            }
            return recibido;
        }

        /// <summary>
        /// Asks the server for the file size with GetFileSize. Every failure, whether a missing
        /// file, bad credentials or a network error, is reported as the same "Archivo no existe"
        /// exception with the path in brackets.
        /// </summary>
        public static long ComprobarArchivo(string usuario, string password, string nombreArchivo)
        {
            long resultado = 0;
            FtpWebRequest requestFTP = Data(usuario, password, nombreArchivo);
            requestFTP.Method = WebRequestMethods.Ftp.GetFileSize;
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)requestFTP.GetResponse())
                {
                    resultado = response.ContentLength;
                    response.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("Archivo no existe...[" + nombreArchivo+"]");
            }
            return resultado;
        }

        private void ConsultarDetalle()
        {
            try
            {
                // moduloId stays 0 when the combo has no selection, and any value of 0 or less is
                // treated as no module.
                int moduloId = 0;
                if (this.cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(this.cboModulos.SelectedValue);
                }
                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.cboModulos.Focus();
                    return;
                }
                // Reports are fetched ordered by name and bound directly, so grid rows follow list
                // order.
                _Reportes = Ixmezo.Negocio.Sistema.Reportes.Get().ConsultarOrdenNombre(moduloId);
                this.grdDetalle.DataSource = _Reportes;
                // With 3 reports the bar shows " 3 registro(s) encontrados."
                this.txtInfo.Text = " " + _Reportes.Count.ToString() + " registro(s) encontrados.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }

        private void Modificar()
        {
            try
            {
                int moduloId = 0;
                if (this.cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(this.cboModulos.SelectedValue);
                }
                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.cboModulos.Focus();
                    return;
                }
                // An empty list means there is no row to edit. With rows present, CurrentRow's
                // index picks the report from _Reportes.
                if (_Reportes.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.cboModulos.Focus();
                    return;
                }
                var frmEdicion = new frmEdicionReportesProgramacion(Modo.Modificar, moduloId, _Reportes[this.grdDetalle.CurrentRow.Index].ReporteId);
                frmEdicion.ShowDialog();
                // The dialog is modal, and the grid reloads only when it reports OkReturn, so a
                // cancelled edit keeps the current rows.
                if (frmEdicion.OkReturn)
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The button, the context menu and a double-click all lead to the same Modificar, so its
        /// checks apply to each.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void tsiModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modificar();
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // A right-click does not move the selection by itself. Setting the current cell
                // here makes the menu's Modificar act on the clicked row. On the header row
                // RowIndex is -1, and nothing is selected.
                if (e.RowIndex < 0) return;
                // Column 1 is Nombre; with FullRowSelect any cell of the row selects the whole
                // row.
                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[1];
                // Gives the grid focus so the chosen row shows as selected while the menu is open.
                this.grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        private void cmbModulos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user's choice, not on data binding, so the
            // constructor's own load is not repeated.
            ConsultarDetalle();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Disabling the button keeps a second click from calling RunWorkerAsync while the
            // worker is busy, which would throw.
            this.btnActualizarArchivos.Enabled = false;
            this.bkgWorker.RunWorkerAsync();
        }

        private void bkgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. ActualizarArchivos catches its own errors, so the
            // worker normally finishes without an error result.
            ActualizarArchivos();
        }

        private void bkgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs once the worker finishes, whether or not an error occurred, so the button is
            // re-enabled in every case.
            this.btnActualizarArchivos.Enabled = true;
        }
    }
}
