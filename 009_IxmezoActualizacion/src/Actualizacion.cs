/*
 * Checks a remote update server for a newer published version and hands the update to a separate
 * updater program. BuscarNuevaVersion downloads the published version and the update and
 * executable file names. It writes these into Pandora.Actualizador.exe.config, the .NET
 * configuration file of that updater, and stores the change log. ConsultarNuevaVersion only reads
 * the version and change text. ActualizarNuevaVersion then starts the updater from the application
 * base directory and raises endall so the host can close; any exception in these methods is
 * swallowed and reported as false.
 */
#pragma warning disable 1591

namespace Ixmezo.Actualizacion
{
	using System;
	using System.Diagnostics;
	using System.Net;
	using System.IO;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	

	
	public class Actualizacion
	{
		/// <summary>
		/// The base URL is read again from the Conexion/UrlActualizacion entry of Pandora.xml on
		/// every access, so a changed file takes effect on the next call.
		/// </summary>
		public static string UpdateURL { get { return new Ixmezo.Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlActualizacion", "http://updates.example/erp") + "/actualizacion.php"; } }
		
		/// <summary>
		/// Same base URL as UpdateURL, pointing at the change-log script instead.
		/// </summary>
		public static string LogURL { get { return new Ixmezo.Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlActualizacion", "http://updates.example/erp") + "/cambios.php"; } }
		
		public event Actualizacion.endallEventHandler endall
		{
			// Delegate.Combine builds a multicast list, so handlers run in the order they
			// subscribed.
			add { endallEvent = (Actualizacion.endallEventHandler)Delegate.Combine(endallEvent, value); }
			remove { endallEvent = (Actualizacion.endallEventHandler)Delegate.Remove(endallEvent, value); }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]private Actualizacion.endallEventHandler endallEvent;
		
		/// <summary>
		/// Set only when a check finds a strictly newer server version; otherwise it keeps its
		/// previous value, null at first.
		/// </summary>
		public System.Version Version;
		
		public string ChangeLog;
		
		public string Change;
		
		public WebClient wClient;
		
		public delegate void endallEventHandler();
		
		/// <summary>
		/// Three update-script calls and one change-log call share one WebClient; any failure,
		/// including an unparsable version text, ends in the catch and returns false.
		/// </summary>
		public bool BuscarNuevaVersion(string identificacion, string projectname, System.Version VersionNumber, string processname, string processexe)
		{
			bool result = default(bool);
			System.Version _newVersion;
			byte[] urlContents;
			try {
				wClient = new WebClient();
				//Descarga del servidor la versión publicada
				urlContents = wClient.DownloadData(UpdateURL + "?id=" + identificacion + "&project=" + projectname + "&action=check");
				//Convierte los datos descargados de bytes a String y crea con ellos la clase Version
				_newVersion = new System.Version(Strings.Trim(System.Text.Encoding.ASCII.GetString(urlContents)));
				
				urlContents = wClient.DownloadData(UpdateURL + "?id=" + identificacion + "&project=" + projectname + "&action=getupdatefilename");
				// GetFileName drops any directory part the server sends, so only a bare file name
				// reaches the config.
				object updatefilename = System.IO.Path.GetFileName(Strings.Trim(System.Text.Encoding.ASCII.GetString(urlContents)));
				
				urlContents = wClient.DownloadData(UpdateURL + "?id=" + identificacion + "&project=" + projectname + "&action=getexecutefilename");
				object executefilename = System.IO.Path.GetFileName(Strings.Trim(System.Text.Encoding.ASCII.GetString(urlContents)));
				
				// The config is deleted and rewritten on every check, so the updater always sees
				// the values of the latest check.
				if (System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pandora.Actualizador.exe.config"))) {
					System.IO.File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pandora.Actualizador.exe.config"));
				}
				System.IO.StreamWriter updateconfig = new System.IO.StreamWriter(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pandora.Actualizador.exe.config"), false);
				updateconfig.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
				updateconfig.WriteLine("<configuration>");
				updateconfig.WriteLine("	<appSettings>");
				updateconfig.WriteLine("		<add key=\"Update\" value=\"1\" />");
				updateconfig.WriteLine("		<add key=\"Version\" value=\"" + _newVersion.ToString() + "\" />");
				updateconfig.WriteLine("		<add key=\"ProcessName\" value=\"" + processname + "\" />");
				updateconfig.WriteLine("		<add key=\"WaitParentToExit\" value=\"1\" />");
				updateconfig.WriteLine("		<add key=\"KillParentAfterWait\" value=\"1\" />");
				// SecurityElement.Escape turns characters such as & and < into XML entities, e.g.
				// "A&B" becomes "A&amp;B", so the attribute stays well formed.
				updateconfig.WriteLine("		<add key=\"FileUpdate\" value=\"" + System.Security.SecurityElement.Escape((string)updatefilename) + "\" />");
				updateconfig.WriteLine("		<add key=\"BasePath\" value=\"" + System.Security.SecurityElement.Escape(System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + "\" />");
				updateconfig.WriteLine("		<add key=\"StartExe\" value=\"" + System.Security.SecurityElement.Escape((string)executefilename) + "\" />");
				updateconfig.WriteLine("		<add key=\"KillParentAfterWait\" value=\"1\" />");
				updateconfig.WriteLine("	</appSettings>");
				updateconfig.WriteLine("</configuration>");
				updateconfig.Flush();
				updateconfig.Close();
				
				// If this last download fails, the config has already been written but the method
				// still returns false.
				urlContents = wClient.DownloadData(LogURL + "?project=" + projectname + "&action=check");
				ChangeLog = System.Text.Encoding.UTF8.GetString(urlContents);
				
				//compara la actual con la nueva. Se asigna el valor devuelto por la función a la variable
				if (_newVersion == VersionNumber) {
					result = false;
				} else if (_newVersion > VersionNumber) {
					Version = _newVersion;
					result = true;
				} else if (_newVersion < VersionNumber) {
					result = false;
				}
			} catch (Exception) {
			}
			return result;
		}
		
		/// <summary>
		/// Same version check without touching the updater config; the change text comes from
		/// action=get and goes into Change, not ChangeLog.
		/// </summary>
		public bool ConsultarNuevaVersion(string identificacion, string projectname, System.Version VersionNumber, string processname, string processexe)
		{
			bool result = default(bool);
			System.Version _newVersion;
			byte[] urlContents;
			try {
				wClient = new WebClient();
				//Descarga del servidor la versión publicada
				urlContents = wClient.DownloadData(UpdateURL + "?id=" + identificacion + "&project=" + projectname + "&action=check");
				//Convierte los datos descargados de bytes a String y crea con ellos la clase Version
				_newVersion = new System.Version(Strings.Trim(System.Text.Encoding.ASCII.GetString(urlContents)));
				
				urlContents = wClient.DownloadData(LogURL + "?project=" + projectname + "&action=get");
				Change = System.Text.Encoding.UTF8.GetString(urlContents);
				
				//compara la actual con la nueva. Se asigna el valor devuelto por la función a la variable
				if (_newVersion == VersionNumber) {
					result = false;
				} else if (_newVersion > VersionNumber) {
					Version = _newVersion;
					result = true;
				} else if (_newVersion < VersionNumber) {
					result = false;
				}
			} catch (Exception) {
			}
			return result;
		}
		
		public bool ActualizarNuevaVersion(string login, string password)
		{
			bool result = default(bool);
			try {
				// Login and password are passed as two space-separated command-line arguments.
				Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pandora.Actualizador.exe"), login + " " + password);
				// endall is raised only after Process.Start returned; if a handler throws, the
				// method returns false even though the updater is already running.
				if ((endallEvent != null)) {
					endallEvent();
				}
				result = true;
			} catch (Exception) {
			}
			
			return result;
		}
		
		/// <summary>
		/// Starts the updater without arguments, with the same event and result rules as the
		/// overload above.
		/// </summary>
		public bool ActualizarNuevaVersion()
		{
			bool result = default(bool);
			try {
				Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pandora.Actualizador.exe"));
				if ((endallEvent != null)) {
					endallEvent();
				}
				result = true;
			} catch (Exception) {
			}
			
			return result;
		}
	}
}
