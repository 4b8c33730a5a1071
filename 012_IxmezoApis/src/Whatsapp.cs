/*
 * Sends a WhatsApp template notification with an attached document through an HTTP JSON API.
 * Enviar builds a Peticion holding a Template with a header component and a body component,
 * serializes it with Json.NET, and passes the JSON to Post. Post executes the request with
 * RestSharp and returns the reply parsed as dynamic JSON, which Enviar inspects for an "error"
 * member. Every step is written to a local log file by Log, and any failure reaches the caller as
 * an exception.
 */
using Newtonsoft.Json;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ixmezo.Apis
{
    /// <summary>
    /// Property names are lowercase because Json.NET writes them unchanged as the JSON keys the API
    /// expects.
    /// </summary>
    class Peticion
    {
        public string messaging_product { get; set; }
        public string to { get; set; }
        public string type { get; set; }
        public Template template { get; set; }
    }

    public class Template
    {
        public string name { get; set; }
        /// <summary>
        /// Typed as object so an anonymous value can be assigned; here it serializes to
        /// {"code":"es"}.
        /// </summary>
        public object language { get; set; }
        public List<Componente> components { get; set; }
    }

    public class Componente
    {
        public string type { get; set; }
        /// <summary>
        /// List&lt;object&gt; lets parameters of different anonymous shapes sit in one list, such
        /// as a document header and text body entries.
        /// </summary>
        public List<object> parameters { get; set; }
    }

    public static class WhatsApp
    {
        /// <summary>
        /// numeroComprobante is used twice, as the attachment's file name and as the second body
        /// text; archivo is sent as the document link.
        /// </summary>
        public static void Enviar(string numero, string terceroNombre, string archivo, string numeroComprobante)
        {
            try
            {
                // The base address comes from the Conexion/UrlWhatsapp entry in Pandora.xml, with
                // the default used when the entry is absent; the message path is then appended to
                // it.
                string url = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlWhatsapp", "https://graph.facebook.com") + "/v17.0/<PHONE_NUMBER_ID>/messages";
                string token = "Bearer <ACCESS_TOKEN>";

                Peticion data = new Peticion() { messaging_product = "whatsapp", to = numero, type = "template" };
                // The three body texts fill the template's placeholders in list order: third-party
                // name, document number, then the company's trade name.
                data.template = new Template()
                {
                    name = "notificacion_pandora",
                    language = new
                    {
                        code = "es"
                    },

                    components = new List<Componente>()
                    {
                        new Componente()
                        {
                            type = "header",

                            parameters = new List<object>()
                            {
                                new
                                {
                                    // The header parameter attaches the document that the
                                    // recipient can open from the message.
                                    type = "document",
                                    document = new
                                    {
                                        link = archivo,
                                        filename = numeroComprobante
                                    }
                                }
                            }
                        },
                        new Componente()
                        {
                            type = "body",
                            parameters = new List<object>()
                            {
                                new { type = "text", text = terceroNombre },
                                new { type = "text", text = numeroComprobante },
                                new { type = "text", text = Variables.Empresa.NombreComercial }
                            }
                        }
                    }
                };

                Log("WhatsAppApi: string json = JsonConvert.SerializeObject(data)");
                string json = JsonConvert.SerializeObject(data);
                Log("WhatsAppApi: string json = JsonConvert.SerializeObject(data) OK");

                Log("WhatsAppApi: dynamic response = WhatsAppApi.Post(url, json, token)");

                // The full payload is logged, including the recipient number and document link.
                Log("JSON: " + json);

                try
                {
                    dynamic response = Post(url, json, token);
                    // An empty reply or one carrying an "error" member is reported to the caller as
                    // a failed send.
                    if (response == null || response.error != null)
                        throw new Exception("response.error: " + (response == null ? "" : response.error.ToString()));
                }
                catch (Exception ex)
                {
                    // The inner handler exists only to log the failure before rethrowing it to the
                    // outer handler.
                    Log("Error WhatsAppApi: " + ex.Message);
                    throw;
                }

                Log("WhatsAppApi: dynamic response = WhatsAppApi.Post(url, json, token) OK");
            }
            catch (Exception ex)
            {
                // Only the message survives, so callers always see a plain Exception without the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reply body parsed by Json.NET. The HTTP status is not checked, so an error
        /// reply with a JSON body is returned normally.
        /// </summary>
        public static object Post(string url, string json, string autorizacion = null)
        {
            try
            {
                Log("WhatsAppApi: 1");
                RestClient restClient = new RestClient(url);
                Log("WhatsAppApi: 2");
                var request = new RestRequest(url, Method.Post);
                Log("WhatsAppApi: 3");
                request.AddHeader("content-type", "application/json");
                Log("WhatsAppApi: 4");
                request.AddParameter("application/json", json, ParameterType.RequestBody);
                Log("WhatsAppApi: 5");
                // The Authorization header is added only when a value is given.
                if (!(autorizacion is null))
                {
                    request.AddHeader("Authorization", autorizacion);
                }

                Log("RestResponse: ");
                RestResponse response = restClient.Execute(request);
                restClient.Dispose();
                Log("RestResponse OK: ");
                // An object reply becomes a JObject, on which a missing member such as "error"
                // reads as null through dynamic access.
                dynamic datos = Newtonsoft.Json.JsonConvert.DeserializeObject(response.Content);

                Log("datos: " + datos);

                return datos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Appends one timestamped line per call to a file in the working directory. All exceptions
        /// are swallowed, so a logging failure never interrupts sending.
        /// </summary>
        private static void Log(string mensaje)
        {
            try
            {
                // The timestamp uses the current culture's default date format.
                var fecha = DateTime.Now.ToString();
                var linea = "[" + fecha + "] " + mensaje;
                using (FileStream fs = new FileStream("log.whatsapp.dat", FileMode.Append))
                using (StreamWriter sw = new StreamWriter(fs))
                    sw.WriteLine(linea);
            }
            catch (Exception)
            {
            }
        }
    }

}
