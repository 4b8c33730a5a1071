/*
 * Collects a user name, password, database server and port, and signs the user in. Both
 * constructors copy the stored connection values from Variables into the boxes, and Guardar
 * records whether a login was already stored. Conectar validates the boxes and copies them back
 * into Variables, writing them to the XML profile when Guardar is set. It then signs in through
 * Usuarios and hands the user's companies to the Empresa form. The borderless window is dragged by
 * passing left-button mouse moves to user32 in moverForm.
 */
#region

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Configuracion;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using DateTime = System.DateTime;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

#endregion

namespace Ixmezo
{
    internal partial class Login : Form
    {
        /// <summary>
        /// Set only while Conectar writes the profile; null at every other time.
        /// </summary>
        private static Xml _Perfil;
        /// <summary>
        /// Message id that moverForm sends to its own window through SendMessage.
        /// </summary>
        private const int WM_SYSCommand = 274;
        /// <summary>
        /// Passed as the wParam with WM_SYSCommand; together they start the window move that lets
        /// the borderless form be dragged.
        /// </summary>
        private const int MOUSE_MOVE = 61458;
        private bool CambiarServidor;
        /// <summary>
        /// True when Variables.Login held a value when the form was built; it makes Conectar save
        /// the connection values back to the XML profile.
        /// </summary>
        private bool Guardar;

        public Login()
        {
            try
            {
                InitializeComponent();

                // A stored login marks a returning user, so the user box is dropped from tab order
                // and focus goes to the password.
                if (String.IsNullOrEmpty(Variables.Login))
                {
                    Guardar = false;
                }
                else
                {
                    Guardar = true;
                    txtUsuario.TabStop = false;
                    txtPassword.Focus();
                }
                // These values replace the designer defaults, for example server "Develop" and
                // port "33060", with the ones held in Variables.
                MostrarVersion();
                ConfigurarCampos();

                CambiarServidor = true;

                Text = Variables.TituloAplicacion;

                // Shows the working directory, which is also where the relative profile and backup
                // paths used in Conectar resolve.
                lblDirectorio.Text = @"Directorio: " + Directory.GetCurrentDirectory();

                // The year is read at run time, replacing the "@anio" placeholder in the designer
                // text.
                lblCopyRigth.Text = @"Torrono S.A. " + Environment.NewLine + 
                                    @"Todos los derechos reservados " + DateTime.Now.Year + Environment.NewLine + 
                                    @"www.torrono.example";
            }
            catch (Exception ex)
            {
                // A failure here only shows a message; the form still opens with whatever was set
                // before the exception.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pre-filled variant: ConfigurarCampos runs after the two assignments below, so txtUsuario
        /// ends up holding Variables.Login rather than the login argument, while the password
        /// argument is kept.
        /// </summary>
        public Login(string login, string password)
        {
            try
            {
                InitializeComponent();

                txtUsuario.Text = login;
                txtPassword.Text = password;

                if (String.IsNullOrEmpty(Variables.Login))
                {
                    Guardar = false;
                }
                else
                {
                    Guardar = true;
                    txtUsuario.TabStop = false;
                    txtPassword.Focus();
                }

                MostrarVersion();
                ConfigurarCampos();

                CambiarServidor = true;

                Text = Variables.TituloAplicacion;

                lblDirectorio.Text = @"Directorio: " + Directory.GetCurrentDirectory();

                lblCopyRigth.Text = @"Torrono S.A. " + Environment.NewLine +
                                    @"Todos los derechos reservados " + DateTime.Now.Year + Environment.NewLine +
                                    @"www.torrono.example";

                // The passed password can be neither edited nor revealed.
                txtPassword.Enabled = false;
                chkMostrarContraseña.Visible = false;
                chkMostrarContraseña.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [DllImport("Kernel32.DLL")]
        private static extern Boolean SetProcessWorkingSetSize(IntPtr procHandle, Int32 min, Int32 max);

        /// <summary>
        /// ReleaseCapture and SendMessage are used together only by moverForm.
        /// </summary>
        [DllImport("user32.DLL")]
        private static extern void ReleaseCapture();

        [DllImport("user32.DLL")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Shows the update dialog modally; any exception raised while creating or showing it is
        /// reported as an internet or download error, whatever its cause.
        /// </summary>
        private void FindUpdates()
        {
            try
            {
                var frm = new frmActualizacion();

                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show(@"Existe un error en la conexión de internet y/o la descarga del archivo.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On failure the entry fields and the connect button are hidden and Cancel becomes Salir,
        /// so the only action left is closing the form.
        /// </summary>
        private void ConfigurarCampos()
        {
            try
            {
                txtServer.Text = Variables.ServidorBaseDatos;

                // The numeric port is turned into text, for example 33060 becomes "33060".
                txtPuerto.Text = Convert.ToString(Variables.PuertoServidorBaseDatos);

                txtUsuario.Text = Variables.Login;

                txtPassword.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Existe un error al cargar las opciones del sistema." + ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                txtServer.Visible = false;
                txtPuerto.Visible = false;

                lblUsuario.Visible = false;
                txtUsuario.Visible = false;

                lblPassword.Visible = false;
                txtPassword.Visible = false;

                btnAceptar.Visible = false;
                btnCancelar.Text = @"&Salir";
            }
        }

        private void MostrarVersion()
        {
            // With application version A and product version B this reads "Versión: [A][B]".
            lblVersion.Text = @"Versión: [" + Variables.VersionAplicacion + @"][" + Variables.VersionProducto + @"]";
        }

        /// <summary>
        /// Checks user, password, server and port in that order, stopping at the first empty box
        /// and focusing it. It then stores the values, signs in, refreshes the profile backup and
        /// opens the company form. Any exception ends in a single error message, leaving the login
        /// form open.
        /// </summary>
        private void Conectar()
        {
            try
            {
                if (String.IsNullOrEmpty(txtUsuario.Text))
                {
                    MessageBox.Show(@"Ingrese el nombre usuario proporcionado por el administrador de sistemas.",
                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUsuario.Focus();

                    return;
                }
                if (String.IsNullOrEmpty(txtPassword.Text))
                {
                    MessageBox.Show(@"Ingrese la contraseña del usuario.",
                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPassword.Focus();

                    return;
                }

                if (String.IsNullOrEmpty(txtServer.Text))
                {
                    MessageBox.Show(@"Ingrese el nombre o dirección IP del servidor de base de datos.",
                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Ticking the box fires ChkEnabledServerCheckedChanged, which enables the
                    // disabled server box so the following Focus can reach it.
                    chkEnabledServer.Checked = true;
                    txtServer.Focus();

                    return;
                }

                if (String.IsNullOrEmpty(txtPuerto.Text))
                {
                    MessageBox.Show(@"Ingrese el puerto del servidor de base de datos.",
                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    chkEnablePuerto.Checked = true;
                    txtPuerto.Focus();

                    return;
                }

                String login = "";

                // "ana/remoto" splits into ["ana","remoto"], which sets Variables.Remoto and gives
                // login "ana". "ana/otro" leaves login as "". Plain "ana" gives login "ana". Case
                // does not matter for the suffix because of ToLower.
                String[] usuario = txtUsuario.Text.Split('/');

                if (usuario.Length > 1)
                {
                    if (usuario[1].Trim().ToLower().Equals("remoto"))
                    {
                        Variables.Remoto = true;
                        login = usuario[0];
                    }
                }

                else login = txtUsuario.Text;

                Variables.ServidorBaseDatos = txtServer.Text;
                // Text such as "abc" or "-1" makes ToUInt32 throw. The catch below reports it, and
                // by then ServidorBaseDatos has already been replaced.
                Variables.PuertoServidorBaseDatos = Convert.ToUInt32(txtPuerto.Text);

                // Login and password are stored before the sign-in attempt, so they stay set even
                // when Usuarios rejects them.
                Variables.Login = login;
                Variables.Password = txtPassword.Text;

                if (Guardar)
                {
                    // The reference is cleared right after writing, so this static field never
                    // stays set between sign-ins.
                    _Perfil = new Xml("Torrono.xml");

                    _Perfil.SetValue("Conexion", "ServidorBaseDatos", txtServer.Text);
                    _Perfil.SetValue("Conexion", "PuertoServidorBaseDatos", txtPuerto.Text);
                    // Saves the raw box text, so a "/remoto" suffix is stored along with the name.
                    _Perfil.SetValue("Conexion", "Usuario", txtUsuario.Text);
                    _Perfil.SetValue("Conexion", "BaseDatos", Variables.BaseDatos);
                    _Perfil.SetValue("Conexion", "BaseDatosSistema", Variables.BaseDatosSistema);
                    _Perfil.SetValue("Conexion", "PrefijoBaseDatos", Variables.PrefijoBaseDatos);

                    _Perfil = null;
                }

                // A failed sign-in throws into the catch below, so the backup, company lookup and
                // form switch are skipped.
                Usuarios.Get().Conectar(login, txtPassword.Text);

                // Runs only after a successful sign-in, and only when both the profile and an
                // earlier backup exist. A missing backup is never created here, and errors during
                // delete or copy are swallowed.
                if (File.Exists("Torrono.xml"))
                {
                    if (File.Exists("Torrono.xml.Backup"))
                    {
                        try
                        {
                            File.Delete("Torrono.xml.Backup");
                            File.Copy("Torrono.xml", "Torrono.xml.Backup", true);
                        }
                        catch
                        {
                        }
                    }
                }


                // With no companies for this login nothing further happens, and the login form
                // stays visible without any message.
                var datos = Negocio.Sistema.Empresas.Get().ConsultarPorLogin();
                if (datos.Count > 0)
                {
                    // The shared company list is rebuilt from scratch, so entries from an earlier
                    // sign-in do not linger.
                    Variables.Empresas.Clear();
                    foreach (var emp in datos)
                    {
                        Variables.Empresas.Add(emp.Empresa);
                    }

                    var frm = new Empresa(datos);
                    frm.Show();

                    // The login form is hidden, not closed, while the Empresa form is shown
                    // modelessly.
                    Hide();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void moverForm()
        {
            // Under Mono there is no user32 to hand the drag to: the form stays where it is.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // Releasing mouse capture first lets the system move that follows take over the drag
            // started by the button press.
            ReleaseCapture();
            SendMessage(Handle, WM_SYSCommand, MOUSE_MOVE, 0);
        }

        private void lblTerminosLicencia_Click(object sender, EventArgs e)
        {
            var licencia = new License();
            licencia.ShowDialog();
            licencia.Dispose();
        }

        private void Login_MouseMove(object sender, MouseEventArgs e)
        {
            // Only left-button drags move the window; other buttons do nothing.
            if (e.Button == MouseButtons.Left)
            {
                moverForm();
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            Conectar();
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtPasswordKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter in the password box takes the same path as the Conectar button; the null
                // arguments go unused.
                BtnAceptarClick(this, null);
            }
        }


        private void ChkEnabledServerCheckedChanged(object sender, EventArgs e)
        {
            // The box becomes editable only while its check box is ticked, and focus moves to it
            // even when unticking.
            txtServer.Enabled = chkEnabledServer.Checked;
            txtServer.Focus();
        }

        private void ChkEnablePuertoCheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the server box: the port box is enabled only while its check box is
            // ticked.
            txtPuerto.Enabled = chkEnablePuerto.Checked;
            txtPuerto.Focus();
        }

        private void LoginLoad(object sender, EventArgs e)
        {
        }

        private void BtnHelpClick(object sender, EventArgs e)
        {
        }


        private void txtServer_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtServer_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtServer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            Winforms.frmAyuda frm = new Winforms.frmAyuda();

            frm.ShowDialog();
        }

        /// <summary>
        /// This is the handler the designer attaches to the help button; it opens the help form
        /// modally.
        /// </summary>
        private void btnAyuda_Click_1(object sender, EventArgs e)
        {
            Winforms.frmAyuda frm = new Winforms.frmAyuda();

            frm.ShowDialog();
        }

        /// <summary>
        /// Attached to the version label's Click, so clicking the version text starts the update
        /// check.
        /// </summary>
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            FindUpdates();
        }

        private void chkMostrarContraseña_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMostrarContraseña.Checked)
            {
                // A PasswordChar of '\0' shows plain text, and '*' masks it again.
                txtPassword.PasswordChar = '\0';
            }
            else
            {
                txtPassword.PasswordChar = '*';
            }
        }

        private void bkgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void bkgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        private void bkgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }
    }
}
