using Ixmezo.Datos.Actualizador;
using Ixmezo.Entorno;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;

namespace Ixmezo.Actualizador
{
	/// <summary>
	/// The updater program that Actualizacion.ActualizarNuevaVersion starts, with the login and the
	/// password of the session, once the check has written its settings (Pandora.Actualizador.exe.config:
	/// Version, ProcessName, WaitParentToExit, FileUpdate, StartExe). It waits for the program to close,
	/// downloads the package from the update source, unpacks it beside itself, brings every company
	/// database to this version with the database updater (Comandos) on the connection the last sign-in
	/// saved (Torrono.xml), records the new version in Pandora.xml and starts the program again.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			try
			{
				string carpeta = AppDomain.CurrentDomain.BaseDirectory;
				if (ConfigurationManager.AppSettings["WaitParentToExit"] == "1")
					foreach (Process proceso in Process.GetProcessesByName(ConfigurationManager.AppSettings["ProcessName"]))
						if (!proceso.WaitForExit(30000)) proceso.Kill();

				string paquete = Path.Combine(Path.GetTempPath(), ConfigurationManager.AppSettings["FileUpdate"]);
				new WebClient().DownloadFile(new Uri(new Uri(Ixmezo.Actualizacion.Actualizacion.UpdateURL), ConfigurationManager.AppSettings["FileUpdate"]), paquete);
				using (ZipArchive zip = ZipFile.OpenRead(paquete))
					foreach (ZipArchiveEntry entrada in zip.Entries)
					{
						string destino = Path.Combine(carpeta, entrada.FullName);
						Directory.CreateDirectory(Path.GetDirectoryName(destino));
						if (entrada.Name.Length > 0) entrada.ExtractToFile(destino, true);
					}
				File.Delete(paquete);

				if (args.Length == 2)
				{
					Configuracion.Xml conexion = new Configuracion.Xml("Torrono.xml");
					new Comandos(conexion.GetValue("Conexion", "ServidorBaseDatos", Variables.ServidorBaseDatos),
						Convert.ToUInt32(conexion.GetValue("Conexion", "PuertoServidorBaseDatos", Variables.PuertoServidorBaseDatos.ToString())),
						conexion.GetValue("Conexion", "BaseDatosSistema", Variables.BaseDatosSistema), args[0], args[1]);
				}

				new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "Version", ConfigurationManager.AppSettings["Version"]);
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["StartExe"]))
					Process.Start(Path.Combine(carpeta, ConfigurationManager.AppSettings["StartExe"]));
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				return 1;
			}
		}
	}
}
