/*
 * Sends log entries to a remote HTTP endpoint. Enviar collects details about the machine, user and
 * database into a Registro. It posts that record as JSON to the URL read from Pandora.xml. Any
 * failure in that path is written to a local text file by Log instead of being raised to the
 * caller.
 */
using System;
using System.Linq;
using System.Net;
using Ixmezo.Entorno;
using Newtonsoft.Json;
using System.IO;
using System.Net.Mail;
using System.Net.Configuration;

namespace Ixmezo.Mensajes
{
    class Registros
    {
        public static void Enviar(string tipo, string mensaje)
        {
            try
            {
                Registro registro = new Registro();
                registro.RegistroId = 0;
                registro.Origen = "sistema";
                registro.Programa = "torrono_erp_" + Variables.VersionAplicacion.ToString();
                registro.DireccionIp = ObtenerIPLocal();
                registro.Equipo = Environment.MachineName;
                registro.SistemaOperativo =  Environment.OSVersion.Platform.ToString() + "-" + Environment.OSVersion.Version.ToString();
                registro.UsuarioSistemaOperativo = Environment.UserName;
                // The server name gets its own try, so a missing license leaves Servidor null
                // instead of stopping the whole send.
                try
                { registro.Servidor = Variables.Licencia.Nombre; } 
                catch{ }
                registro.BaseDatos = Variables.BaseDatos;
                registro.Tipo = tipo;
                registro.Mensaje = mensaje;


                // The base URL comes from the "UrlRegistros" key in the "Conexion" section of
                // Pandora.xml, with a built-in default, and "/api/registros" is added to it.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlRegistros", "http://torrono.example") + "/api/registros");
                httpWebRequest.ContentType = "application/json; charset=utf-8";
                httpWebRequest.Method = "POST";
                httpWebRequest.Accept = "application/json; charset=utf-8";

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    string strJson = JsonConvert.SerializeObject(registro);
                    streamWriter.Write(strJson);
                    streamWriter.Flush();
                    streamWriter.Close();

                    // The response body is read and then thrown away. GetResponse throws on a
                    // non-success status, and that exception goes to Log.
                    var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        var result = streamReader.ReadToEnd();
                    }
                }

            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }
        
        public static string ObtenerIPLocal()
        {
            IPHostEntry host;
            String localIP = "";

            // This method can throw, for example on a DNS failure. Inside Enviar that is caught
            // and logged.
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                // "InterNetwork" is the name of AddressFamily.InterNetwork, which is IPv4. Each
                // match overwrites the previous one, so the last IPv4 address is returned, or an
                // empty string if there is none.
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    localIP = ip.ToString();
                }
            }
            return localIP;
        }

        private static void Log(string mensaje)
        {
            try
            {
                // Aadimos la fecha de la entrada en el log
                string fecha = DateTime.Now.ToString();

                // Aadimos el mensaje
                string texto = "[" + fecha + "] " + mensaje;
                // The relative path is resolved against the process's current directory.
                // FileMode.Append creates the file if it is missing, and any I/O error is silently
                // ignored.
                using (FileStream fs = new FileStream("Pandora.ERP.Datos.Actualizador.log", FileMode.Append))
                using (StreamWriter Escribir = new StreamWriter(fs))
                    Escribir.WriteLine(texto);
            }
            catch (Exception)
            {
            }
        }

        


    }
}
