using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using Ixmezo.Actualizacion;
using Ixmezo.Apis;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.WebServices;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The outside hosts the program calls (error reports, update check, WhatsApp, file upload),
    /// each pointed by its setting in Pandora.xml at a server on this machine.
    /// </summary>
    public class ServidoresTests
    {
        private static void Apuntar(string clave, ServidorLocal servidor)
        {
            new Configuracion.Xml("Pandora.xml").SetValue("Conexion", clave, servidor.Url);
        }

        [Fact]
        public void UnErrorSeReportaAlServidorDeRegistros()
        {
            using (ServidorLocal servidor = new ServidorLocal(r => "{}"))
            {
                Apuntar("UrlRegistros", servidor);
                Variables.VersionAplicacion = new Version(7, 0, 0, 0);
                string baseDatos = Variables.BaseDatos;
                Variables.BaseDatos = "db001";

                // The one worker is freed by a completion posted to the thread that started it; an earlier
                // test's thread pumps no messages, so the test starts with a fresh worker.
                typeof(Mensaje).GetField("bkgWorker", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new BackgroundWorker());
                Mensaje.EnviarError("Fallo de prueba " + Guid.NewGuid());
                bool recibido = servidor.Esperar();
                Variables.BaseDatos = baseDatos;

                Assert.True(recibido);
                Assert.Equal("/api/registros", servidor.Ruta);
                JObject registro = JObject.Parse(servidor.Cuerpo);
                Assert.Equal("Error", (string)registro["Tipo"]);
                Assert.StartsWith("Fallo de prueba", (string)registro["Mensaje"]);
                Assert.EndsWith("_7.0.0.0", (string)registro["Programa"]);
                Assert.Equal("db001", (string)registro["BaseDatos"]);
            }
        }

        [Fact]
        public void LaActualizacionSoloSeOfreceParaUnaVersionPosterior()
        {
            using (ServidorLocal servidor = new ServidorLocal(r => r.Url.AbsolutePath.EndsWith("actualizacion.php") ? " 1.2.0.0 " : "Cambios de la 1.2"))
            {
                Apuntar("UrlActualizacion", servidor);
                Ixmezo.Actualizacion.Actualizacion actualizacion = new Ixmezo.Actualizacion.Actualizacion();

                Assert.True(actualizacion.ConsultarNuevaVersion("1790012345001", "erp", new Version(1, 1, 0, 0), "Ixmezo", "Ixmezo.exe"));
                Assert.Equal(new Version(1, 2, 0, 0), actualizacion.Version);
                Assert.Equal("Cambios de la 1.2", actualizacion.Change);
                Assert.Equal("/cambios.php?project=erp&action=get", servidor.Ruta);

                Assert.False(new Ixmezo.Actualizacion.Actualizacion().ConsultarNuevaVersion("1790012345001", "erp", new Version(1, 2, 0, 0), "Ixmezo", "Ixmezo.exe"));
                Assert.False(new Ixmezo.Actualizacion.Actualizacion().ConsultarNuevaVersion("1790012345001", "erp", new Version(2, 0, 0, 0), "Ixmezo", "Ixmezo.exe"));
            }
        }

        [Fact]
        public void WhatsAppEnviaLaPlantillaConElComprobante()
        {
            using (ServidorLocal servidor = new ServidorLocal(r => "{\"error\":{\"mensaje\":\"sin cuenta\"}}"))
            {
                Apuntar("UrlWhatsapp", servidor);
                Variables.Empresa.NombreComercial = "Comercial Ixmezo";

                WhatsApp.Enviar("593990000001", "Ana Pérez", "http://127.0.0.1/fa-001.pdf", "001-001-000000123");

                Assert.EndsWith("/messages", servidor.Ruta);
                Assert.StartsWith("/v17.0/", servidor.Ruta);
                Assert.StartsWith("Bearer ", servidor.Cabeceras["Authorization"]);
                JObject peticion = JObject.Parse(servidor.Cuerpo);
                Assert.Equal("593990000001", (string)peticion["to"]);
                Assert.Equal("template", (string)peticion["type"]);
                Assert.Equal("http://127.0.0.1/fa-001.pdf", (string)peticion["template"]["components"][0]["parameters"][0]["document"]["link"]);
                Assert.Equal("Comercial Ixmezo", (string)peticion["template"]["components"][1]["parameters"][2]["text"]);
            }
        }

        [Fact]
        public void ArchivosTemporalesSubeElPdfPorSoapYDevuelveLaRespuesta()
        {
            using (ServidorLocal servidor = new ServidorLocal(r => "https://127.0.0.1/temporales/fa-001.pdf"))
            {
                Apuntar("UrlWebServices", servidor);

                string respuesta = new ArchivosTemporales().Subir("fa-001.pdf", "JVBERi0=");

                Assert.Equal("https://127.0.0.1/temporales/fa-001.pdf", respuesta);
                Assert.Equal("/ArchivosTemporales.php?wsdl", servidor.Ruta);
                Assert.Equal("Action", servidor.Cabeceras["SOAP"]);
                XmlDocument sobre = new XmlDocument();
                sobre.LoadXml(servidor.Cuerpo);
                Assert.Equal("fa-001.pdf", sobre.GetElementsByTagName("fileName")[0].InnerText);
                Assert.Equal("JVBERi0=", sobre.GetElementsByTagName("pdfBase64")[0].InnerText);
            }
        }
    }
}
