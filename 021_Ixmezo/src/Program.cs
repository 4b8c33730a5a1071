/*
 * Program startup. A plaintext password found in descargar.config is moved into the encrypted
 * descargar.ini, then cleared from the config. Next, settings from Pandora.xml set the version and
 * documents folder, the thread culture becomes es-PE with dd/MM/yyyy dates, and a staged updater
 * executable is promoted. Finally, connection values from Torrono.xml are loaded and the Login
 * form runs. Any exception in these steps is shown in a message box and ends startup.
 */
using System;
using System.Windows.Forms;

using System.Globalization;

using System.Threading;


using System.Security.Principal;
using System.IO;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;

using System.Runtime.InteropServices;
using System.Resources;

using Ixmezo.Mensajes;
using Ixmezo.Winforms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;

using Microsoft.Win32;

namespace Ixmezo
{
	static class Program
	{
        #region Variables Globales
        static Configuracion.Xml _Perfil = new Configuracion.Xml("Pandora.xml");
        static Configuracion.Xml _PerfilDescargar = new Configuracion.Xml("descargar.config");

        /// <summary>
        /// This value is the encryption key passed to DescargarIni.Save; it must be the same key
        /// that Read is later given, or decryption of descargar.ini cannot succeed.
        /// </summary>
        static string _Guid = "REPLACE_WITH_DOWNLOAD_KEY";
        #endregion

        #region Metodos
		[STAThread]
		static void Main()
		{
            try
            {
                #region Descargar Actualizador
                string Password = _PerfilDescargar.GetValue("Conexion", "Password", "");

                DescargarIni dini = new DescargarIni();

                // Save runs before the config entry is blanked, so if Save throws, control jumps
                // to the outer catch and the password remains in descargar.config for the next
                // start.
                if (!string.IsNullOrEmpty(Password))
                {
                    dini.Password = Password;
                    dini.Save(_Guid);

                    _PerfilDescargar.SetValue("Conexion", "Password", "");
                }
                #endregion

                //Información Global
                Variables.VersionAplicacion = new Version(_Perfil.GetValue("Conexion", "Version", "0.0.0.0"));

                // Aquí muestra un vistazo la ruta completa Opcional
                string Directorio = _Perfil.GetValue("Conexion", "Directorio", "");

                if (string.IsNullOrEmpty(Directorio))
                {
                    // The default is a "Torrono Pandora" folder under the user's Personal folder,
                    // written back to Pandora.xml so later runs reuse it.
                    Directorio = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Torrono Pandora");
                    _Perfil.SetValue("Conexion", "Directorio", Directorio);
                }

                Variables.PathDocumentos = Directorio;

                if (!System.IO.Directory.Exists(Variables.PathDocumentos))
                    System.IO.Directory.CreateDirectory(Variables.PathDocumentos);

                //Configuracion Regional
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");

                // This second culture, built with user overrides enabled, is adjusted and then
                // replaces the one set just above; with these patterns, day 5 of month 3 prints as
                // "05/03/" followed by the four-digit year.
                CultureInfo culture = new CultureInfo("es-PE", true);

                //Configuracion de Aplicacion
                Application.EnableVisualStyles();

                // WinForms requires this call before the first window is created, so it must stay
                // ahead of Application.Run.
                Application.SetCompatibleTextRenderingDefault(false);

                culture.DateTimeFormat.DateSeparator = "/";
                culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                // An updater staged under the name "_Pandora.Actualizador.exe" is copied over
                // Pandora.Actualizador.exe, and any existing copy is deleted first.
                if (System.IO.File.Exists(Path.Combine(Variables.PathAplicacion, "_" + "Pandora.Actualizador.exe")))
                {
                    try
                    {
                        if (System.IO.File.Exists(Path.Combine(Variables.PathAplicacion, "Pandora.Actualizador.exe")))
                        {
                            System.IO.File.Delete(Path.Combine(Variables.PathAplicacion, "Pandora.Actualizador.exe"));
                        }
                        System.IO.File.Copy(Path.Combine(Variables.PathAplicacion, "_" + "Pandora.Actualizador.exe"), Path.Combine(Variables.PathAplicacion, "Pandora.Actualizador.exe"), true);
                        try
                        {
                            if (System.IO.File.Exists(Path.Combine(Variables.PathAplicacion, "_" + "Pandora.Actualizador.exe")))
                            {
                            }
                        }
                        catch (Exception ex) { Log.Escribir(ex.Message); }
                    }
                    catch (Exception ex)
                    {
                        // A failed promotion is reported, but startup continues with whatever
                        // updater file is present.
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // _Perfil is not read after this point.
                _Perfil = null;

                // The connection Login saved at the last sign-in (Torrono.xml) is read back, so
                // Login proposes it and saves it again.
                Configuracion.Xml conexion = new Configuracion.Xml("Torrono.xml");
                // Each GetValue falls back to the current Variables value, so a key missing from
                // Torrono.xml leaves that setting as it was.
                Variables.ServidorBaseDatos = conexion.GetValue("Conexion", "ServidorBaseDatos", Variables.ServidorBaseDatos);
                // A port that is not a valid unsigned number makes Convert.ToUInt32 throw, which
                // reaches the outer catch, and Login never opens.
                Variables.PuertoServidorBaseDatos = Convert.ToUInt32(conexion.GetValue("Conexion", "PuertoServidorBaseDatos", Variables.PuertoServidorBaseDatos.ToString()));
                Variables.Login = conexion.GetValue("Conexion", "Usuario", Variables.Login);
                Variables.BaseDatos = conexion.GetValue("Conexion", "BaseDatos", Variables.BaseDatos);
                Variables.BaseDatosSistema = conexion.GetValue("Conexion", "BaseDatosSistema", Variables.BaseDatosSistema);
                Variables.PrefijoBaseDatos = conexion.GetValue("Conexion", "PrefijoBaseDatos", Variables.PrefijoBaseDatos);

                // Run blocks until the Login form closes.
                Application.Run(new Login());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Date and time parts are joined without zero padding, e.g. year 2024, month 3, day 5,
        /// 9:07:04 gives "202435_974".
        /// </summary>
        static private String dtos()
        {
            System.DateTime datahora = System.DateTime.Now;
            return datahora.Year.ToString() + datahora.Month.ToString() + datahora.Day.ToString() + "_" + datahora.Hour.ToString() + datahora.Minute.ToString() + datahora.Second.ToString();
        }

        #endregion
    }
}
