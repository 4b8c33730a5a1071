// Stand-in for the update server of the program (009 Actualizacion, the setting UrlActualizacion of
// Pandora.xml): an HTTP server on this machine that serves the contents of one folder, which holds
// version.txt (the version it offers), cambios.txt (its change log), ejecutable.txt (the program the
// update starts; Ixmezo.exe when missing) and the package, the one .zip of the folder.
//   mono ServidorActualizacion.exe <folder> [port, 8090 when missing]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace ServidorActualizacion
{
    public sealed class ServidorActualizacion : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly string _Carpeta;

        public string Url { get; }

        public ServidorActualizacion(string carpeta, int puerto)
        {
            _Carpeta = carpeta;
            Url = "http://127.0.0.1:" + puerto;
            _Listener.Prefixes.Add(Url + "/");
            _Listener.Start();
            Task.Run(Atender);
        }

        private async Task Atender()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = await _Listener.GetContextAsync(); }
                catch { return; }
                byte[] datos = Responder(contexto.Request.Url.AbsolutePath.TrimStart('/'), contexto.Request.QueryString["action"]);
                if (datos == null) contexto.Response.StatusCode = 404;
                else if (contexto.Request.HttpMethod != "HEAD") contexto.Response.OutputStream.Write(datos, 0, datos.Length);
                contexto.Response.Close();
            }
        }

        /// <summary>The answer to a path and action, null when the folder has nothing for it.</summary>
        private byte[] Responder(string ruta, string accion)
        {
            if (ruta.EndsWith("actualizacion.php"))
            {
                if (accion == "check") return Texto("version.txt", null);
                if (accion == "getupdatefilename") return Encoding.UTF8.GetBytes(Path.GetFileName(Directory.GetFiles(_Carpeta, "*.zip").FirstOrDefault() ?? ""));
                if (accion == "getexecutefilename") return Texto("ejecutable.txt", "Ixmezo.exe");
                return Encoding.UTF8.GetBytes("");
            }
            if (ruta.EndsWith("cambios.php")) return Texto("cambios.txt", "");
            string archivo = Path.Combine(_Carpeta, Path.GetFileName(ruta));
            return ruta.Length > 0 && File.Exists(archivo) ? File.ReadAllBytes(archivo) : ruta.Length == 0 ? new byte[0] : null;
        }

        private byte[] Texto(string archivo, string predeterminado)
        {
            string ruta = Path.Combine(_Carpeta, archivo);
            return Encoding.UTF8.GetBytes(File.Exists(ruta) ? File.ReadAllText(ruta).Trim() : predeterminado ?? "");
        }

        public void Dispose()
        {
            _Listener.Close();
        }

        static void Main(string[] args)
        {
            using (ServidorActualizacion servidor = new ServidorActualizacion(Path.GetFullPath(args[0]), args.Length > 1 ? int.Parse(args[1]) : 8090))
            {
                Console.WriteLine(servidor.Url);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
