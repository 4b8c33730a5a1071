/*
 * Maintains the list of reports that belong to one module and refreshes the report files on disk
 * from an FTP server. Picking a module in the combo loads that module's reports into _Reportes,
 * which is also the grid's data source, so the add, edit, delete and export actions read the
 * selected report from _Reportes at the grid's current row index. Edits go through a modal
 * frmEdicionReportesProgramacion, and the list is reloaded only when that form reports success.
 * The file refresh runs on a BackgroundWorker: ActualizarArchivos walks every module and report,
 * and Descargar and ComprobarArchivo build their own FTP requests through Data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using System.Net;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroReportesProgramacion : Formularios.Maestro
    {
        /// <summary>
        /// Null until ConsultarDetalle first loads a module, then replaced on each reload; because
        /// the grid is bound directly to this list, grid row N is _Reportes[N].
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Reporte> _Reportes;

        /// <summary>
        /// InitializeComponent must run first so the combo exists, and ConsultarModulos must bind
        /// it before ConsultarDetalle reads its selection; with no module selected, a prompt
        /// appears while the form is being built.
        /// </summary>
        public frmMaestroReportesProgramacion()
        {
            try
            {
                InitializeComponent();
                ConsultarModulos();
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It goes through every module in code order and every report
        /// whose Origen is "archivo" in any letter case, and downloads that report's file; other
        /// origins are skipped.
        /// </summary>
        private void ActualizarArchivos()
        {
            try
            {
                List<Entidades.Modulo> itemsModulos = Ixmezo.Negocio.Sistema.Modulos.Get().ConsultarOrdenCodigo();
                foreach (Entidades.Modulo itemModulo in itemsModulos)
                {
                    List<Entidades.Reporte> itemsReportes = Ixmezo.Negocio.Sistema.Reportes.Get().ConsultarOrdenCodigo(itemModulo.ModuloId);
                    foreach (Entidades.Reporte itemReporte in itemsReportes)
                    {
                        if (itemReporte.Origen.ToLower().Equals("archivo"))
                        {
                            // For "Reportes\Ventas\Mensual\r.rpt" this gives
                            // "Reportes\Ventas\Mensual", split into three segments, and the file
                            // name "r.rpt".
                            string directorioRemoto = System.IO.Path.GetDirectoryName(itemReporte.NombreArchivo);
                            string[] directorios = directorioRemoto.Split("\\".ToCharArray());
                            string nombreArchivo = System.IO.Path.GetFileName(itemReporte.NombreArchivo); ;
                            // The local copy keeps the full stored path under the application
                            // folder, so the example above is written to
                            // PathAplicacion\Reportes\Ventas\Mensual\r.rpt even though it is
                            // fetched from Reportes/Ventas/r.rpt.
                            string nombreArchivoDescarga = System.IO.Path.Combine(Variables.PathAplicacion, itemReporte.NombreArchivo);
                            string directorioArchivoDescarga = System.IO.Path.GetDirectoryName(nombreArchivoDescarga);

                            // Only the first two segments of the stored relative directory form
                            // the remote folder. For "Reportes\Ventas\Mensual\r.rpt" the remote
                            // path is "Reportes/Ventas" and deeper levels are dropped; a path with
                            // one segment keeps that one.
                            string nuevoDirectorioRemoto = string.Join("/", directorios, 0, Math.Min(2, directorios.Length));
                            string nuevoNombreArchivo = nombreArchivo;

                            // A NombreArchivo that ends in a separator gives an empty file name,
                            // and that report is skipped.
                            if( string.IsNullOrEmpty(nombreArchivo) ){
                                continue;
                            }

                            // A failure on one file is only logged, so the loop goes on with the
                            // next report; a failure outside this block, such as a null Origen,
                            // ends the whole run and is shown in a message box.
                            try
                            {
                                Descargar(Variables.ServidorFtp, Variables.UsuarioFtp, Variables.PasswordFtp, nuevoDirectorioRemoto, nuevoNombreArchivo, directorioArchivoDescarga);
                            }
                            catch (Exception ex)
                            {
                                Log.Escribir(ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a fresh request for each call: an FtpWebRequest yields one response, so the size
        /// check and the download each need their own. The path is appended after a "/" to the
        /// configured base address.
        /// </summary>
        private static FtpWebRequest Data(string usuario, string contrasena, string nombreArchivo)
        {
            // The host comes from the setting, as for the report viewer's downloads; the
            // servidor argument passed to Descargar takes no part in the request.
            string URI = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://reportes.example") + "/" + nombreArchivo;
            System.Net.FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(URI);
            ftp.Credentials = new System.Net.NetworkCredential(usuario, contrasena);
            return ftp;
        }

        /// <summary>
        /// Se comprueba que el archivo exista en el directorio remoto y, en ese caso, se descarga en el directorio especificado.
        /// </summary>
        /// <param name="servidor">Servidor de archivos.</param>
        /// <param name="usuario">Usuario de la cuenta FTP.</param>
        /// <param name="password">Contraseña de la cuenta FTP.</param>
        /// <param name="directorioRemoto">Directorio donde se encuentra el archivo que se descargará.</param>
        /// <param name="nombreArchivo">Nombre del archivo que se descargará.</param>
        /// <param name="directorioDescarga">Directorio donde se descargará el archivo.</param>
        public static bool Descargar(string servidor, string usuario, string password, string directorioRemoto, string nombreArchivo, string directorioDescarga)
        {
            // Stays false on every path shown here, so callers learn of failure only through
            // exceptions.
            bool retorno = false;
            
            // The size check runs outside the try below, so its "Archivo no existe" exception
            // reaches the caller unchanged. A remote file that reports size 0 is not downloaded
            // and leaves any local copy untouched.
            if (ComprobarArchivo(usuario, password, directorioRemoto + "/" + nombreArchivo) > 0)
            {
                FtpWebResponse response = null;
                System.IO.Stream stream = null;
                System.IO.FileStream outputStream = null;
                try
                {
                    FtpWebRequest ftp = Data(usuario, password, directorioRemoto + "/" + nombreArchivo);
                    ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                    // Binary mode transfers the bytes unaltered, with no line-ending conversion.
                    ftp.UseBinary = true;

                    response = (FtpWebResponse)ftp.GetResponse();
                    stream = response.GetResponseStream();
                    long ContentLength = response.ContentLength;

                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[bufferSize];

                    // The first chunk is read before the local folder and file are created, so a
                    // response stream that fails to open leaves no empty file behind.
                    readCount = stream.Read(buffer, 0, bufferSize);

                    if (!System.IO.Directory.Exists(directorioDescarga))
                        System.IO.Directory.CreateDirectory(directorioDescarga);

                    // FileMode.Create overwrites an existing local copy of the same name.
                    outputStream = new System.IO.FileStream(System.IO.Path.Combine(directorioDescarga, nombreArchivo), System.IO.FileMode.Create);

                    // Copies in 2048-byte chunks until Read returns 0 at the end of the stream.
                    while (readCount > 0)
                    {
                        outputStream.Write(buffer, 0, readCount);
                        readCount = stream.Read(buffer, 0, bufferSize);
                    }

                    stream.Close();
                    outputStream.Close();
                    response.Close();                    
                }
                catch (Exception ex)
                {
                    // The caller receives a plain Exception carrying only the original message.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Closes the streams and response when an error stops the copy partway; on
                    // success they were already closed above.
                    if (outputStream != null) outputStream.Close();
                    if (stream != null) stream.Close();
                    if (response != null) response.Close();
                }
            }

            return retorno;
        }

        /// <summary>
        /// Se comprueba que el archivo exista en el directorio remoto.
        /// </summary>
        /// <param name="usuario">Usuario de la cuenta FTP.</param>
        /// <param name="password">Contraseña de la cuenta FTP.</param>
        /// <param name="nombreArchivo">Nombre completo del archivo incluido el directorio remoto con "/".</param>
        public static long ComprobarArchivo(string usuario, string password, string nombreArchivo)
        {
            long tamano = 0;
            FtpWebRequest ftp = Data(usuario, password, nombreArchivo);
            ftp.Method = WebRequestMethods.Ftp.GetFileSize;
            
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
                {
                    tamano = response.ContentLength;
                    response.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("Archivo no existe...[" + nombreArchivo + "]");
            }
            return tamano;
        }

        private void ConsultarModulos()
        {
            try
            {
                // Modules are listed by name; the combo shows Nombre and yields ModuloId as its
                // SelectedValue.
                cboModulos.DataSource = Modulos.Get().ConsultarOrdenNombre();
                cboModulos.DisplayMember = "Nombre";
                cboModulos.ValueMember = "ModuloId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the grid for the selected module. A missing selection or a ModuloId of zero or
        /// below counts as "no module", and the user is prompted instead.
        /// </summary>
        public void ConsultarDetalle()
        {
            try
            {
                int moduloId = 0;

                if (cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(cboModulos.SelectedValue);
                }

                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboModulos.Focus();
                    return;
                }

                _Reportes = Ixmezo.Negocio.Sistema.Reportes.Get().ConsultarOrdenNombre(moduloId);
                grdDetalle.DataSource = _Reportes;
                // With 3 reports the text reads " 3 registro(s) encontrados.", including the
                // leading space.
                txtInfo.Text = " " + _Reportes.Count.ToString() + " registro(s) encontrados.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the edit form in add mode for the selected module, with 0 as the report id because
        /// none exists yet.
        /// </summary>
        private void Agregar()
        {
            try
            {
                int moduloId = 0;

                if (cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(cboModulos.SelectedValue);
                }

                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboModulos.Focus();
                    return;
                }

                frmEdicionReportesProgramacion frm = new frmEdicionReportesProgramacion(Modo.Agregar, moduloId, 0);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            try
            {
                int moduloId = 0;

                if (cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(cboModulos.SelectedValue);
                }

                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboModulos.Focus();
                    return;
                }

                // An empty list means there is no current row to edit. If no module has ever
                // loaded, _Reportes is still null, and the exception is shown by the catch.
                if (_Reportes.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboModulos.Focus();
                    return;
                }

                // The report id is taken from _Reportes at the grid's current row, which the
                // context-menu handler moves to the clicked row before the menu opens.
                frmEdicionReportesProgramacion frm = new frmEdicionReportesProgramacion(Modo.Modificar, moduloId, (int)_Reportes[grdDetalle.CurrentRow.Index].ReporteId);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does not check the module selection; it acts on whatever list is loaded.
        /// </summary>
        private void Eliminar()
        {
            try
            {
                if (_Reportes.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboModulos.Focus();
                    return;
                }

                // Deletes at once; the reload that follows drops the row from both _Reportes and
                // the grid before the success message is shown.
                Ixmezo.Negocio.Sistema.Reportes.Get().Eliminar((int)_Reportes[grdDetalle.CurrentRow.Index].ReporteId);
                ConsultarDetalle();

                MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        

        #region -- EVENTOS --------------------------------
        
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        /// <summary>
        /// The context menu reuses the button handler, so both paths run the same checks in
        /// Modificar.
        /// </summary>
        private void tsiModificar_Click(object sender, EventArgs e)
        {
            btnModificar_Click(this, e);
        }
        
        /// <summary>
        /// No button in the layout is wired here; the context menu reaches Eliminar through this
        /// handler.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        
        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            btnEliminar_Click(this, e);
        }

        /// <summary>
        /// A double-click edits the current row through the same path as the Modificar button.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnModificar_Click(sender, e);
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Moves the current row to the row under the pointer before the context menu
                // opens, so menu actions apply to that row. On a header, e.RowIndex is -1 and
                // nothing is selected.
                if (e.RowIndex < 0) return;
                // Column 1 is the Nombre column; any cell in the row would make it the current
                // row.
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        /// <summary>
        /// Fires only on a user's choice in the list, not when code changes the selection, so
        /// binding the combo does not trigger a reload.
        /// </summary>
        private void cmbModulos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        #endregion

        #region --(MENÚ CONTEXTUAL) --------------------------------
        
        /// <summary>
        /// Exports the selected report to a folder the user picks.
        /// </summary>
        private void Exportar()
        {
            try
            {
                // Only the logins "root" and "admin", in any letter case, may export; all others
                // get a warning.
                if (!Variables.Login.ToLower().Equals("root") && !Variables.Login.ToLower().Equals("admin"))
                {
                    MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                FolderBrowserDialog.Description = "Seleccione el directorio de respaldo de Torrono®.";
                FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                FolderBrowserDialog.ShowNewFolderButton = false;
                string directorioRespaldo;

                // The folder is asked for before the module and row checks, so those prompts
                // appear only after a folder is chosen; cancelling the dialog ends the export
                // silently.
                DialogResult result = FolderBrowserDialog.ShowDialog();

                if (result == DialogResult.OK)
                {                    
                    directorioRespaldo = FolderBrowserDialog.SelectedPath;

                    int moduloId = 0;

                    if (cboModulos.SelectedIndex >= 0)
                    {
                        moduloId = Convert.ToInt32(cboModulos.SelectedValue);
                    }

                    if (moduloId <= 0)
                    {
                        MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboModulos.Focus();
                        return;
                    }

                    if (_Reportes.Count <= 0)
                    {
                        MessageBox.Show("Seleccione un registro...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboModulos.Focus();
                        return;
                    }

                    // The business layer receives the module id, the report id and the chosen
                    // folder, and writes the export there.
                    Ixmezo.Negocio.Sistema.Reportes.Get().Exportar(moduloId, (int)_Reportes[grdDetalle.CurrentRow.Index].ReporteId, directorioRespaldo);
                    MessageBox.Show("Reporte exportado satisfactoriamente. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportar_Click(object sender, EventArgs e)
        {
            Exportar();
        }

        #endregion

        private void bkgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // ActualizarArchivos catches its own exceptions, so the worker finishes normally even
            // when downloads fail.
            ActualizarArchivos();
        }

        /// <summary>
        /// Raised on the UI thread because the worker was started from it, so the button can be
        /// touched here directly.
        /// </summary>
        private void bkgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after every run, successful or not, so the button never stays disabled.
            btnActualizarArchivos.Enabled = true;
        }

        private void btnActualizarArchivos_Click(object sender, EventArgs e)
        {
            // Disabling the button first prevents a second click while the worker is busy, when
            // RunWorkerAsync would throw InvalidOperationException.
            btnActualizarArchivos.Enabled = false;
            bkgWorker.RunWorkerAsync();
        }
    }
}
