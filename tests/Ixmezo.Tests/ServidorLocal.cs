using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Ixmezo.Tests
{
    /// <summary>
    /// HTTP server on this machine that answers each request with a fixed reply and keeps the
    /// last request it got; the settings of the tests point the program's fixed hosts at it.
    /// </summary>
    public sealed class ServidorLocal : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string> _Respuesta;
        private readonly TaskCompletionSource<bool> _Recibido = new TaskCompletionSource<bool>();

        public string Url { get; }
        public string Ruta { get; private set; }
        public string Cuerpo { get; private set; }
        public WebHeaderCollection Cabeceras { get; private set; }

        public ServidorLocal(Func<HttpListenerRequest, string> respuesta)
        {
            _Respuesta = respuesta;
            Url = "http://127.0.0.1:" + PuertoLibre();
            _Listener.Prefixes.Add(Url + "/");
            _Listener.Start();
            Task.Run(Atender);
        }

        /// <summary>A port of this machine that nothing listens on.</summary>
        internal static int PuertoLibre()
        {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            return puerto;
        }

        private async Task Atender()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = await _Listener.GetContextAsync(); }
                catch { return; }
                Ruta = contexto.Request.Url.PathAndQuery;
                Cabeceras = (WebHeaderCollection)contexto.Request.Headers;
                using (StreamReader lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                    Cuerpo = lector.ReadToEnd();
                byte[] datos = Encoding.UTF8.GetBytes(_Respuesta(contexto.Request));
                contexto.Response.OutputStream.Write(datos, 0, datos.Length);
                contexto.Response.Close();
                _Recibido.TrySetResult(true);
            }
        }

        /// <summary>
        /// Waits for the first request, for calls the program makes in the background.
        /// </summary>
        public bool Esperar()
        {
            return _Recibido.Task.Wait(TimeSpan.FromSeconds(20));
        }

        public void Dispose()
        {
            _Listener.Close();
        }
    }
}
