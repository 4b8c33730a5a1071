using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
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

        /// <summary>
        /// The update window finds the version the update source (the stand-in of stubs/) offers;
        /// Descargar starts the updater with the session's login and ends the program; the updater
        /// downloads the package, unpacks it beside the program, brings the company databases of the
        /// saved connection to this version, records the new version and starts the program again.
        /// </summary>
        [Fact]
        public void UnaActualizacionEncontradaSeDescargaYSeAplica()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string fuente = Path.Combine(Path.GetTempPath(), "t_upd_" + Guid.NewGuid());
            Directory.CreateDirectory(fuente);
            File.WriteAllText(Path.Combine(fuente, "version.txt"), "9.0.0.0");
            // The package's name, as the check writes it into the updater's settings, carries an "&".
            using (ZipArchive zip = ZipFile.Open(Path.Combine(fuente, "Ixmezo&Pandora-9.0.0.0.zip"), ZipArchiveMode.Create))
            using (StreamWriter escritor = new StreamWriter(zip.CreateEntry("actualizado/LEEME.txt").Open()))
                escritor.Write("9.0.0.0");
            DatosActualizadorTests.Crear();
            Process programa = null;
            try
            {
                using (ServidorActualizacion.ServidorActualizacion servidor = new ServidorActualizacion.ServidorActualizacion(fuente, ServidorLocal.PuertoLibre()))
                {
                    new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlActualizacion", servidor.Url);
                    new Configuracion.Xml("Torrono.xml").SetValue("Conexion", "BaseDatosSistema", DatosActualizadorTests.Sistema);
                    Variables.VersionAplicacion = new Version(1, 0, 0, 0);
                    Variables.Login = Variables.Password = DatosActualizadorTests.Login;
                    // As the toolbar's "Buscar actualizaciones" opens it.
                    SistemaSeguridadTests.Responder(() => new Ixmezo.Winforms.Sistema.frmActualizacion().ShowDialog(),
                        (Action<Ixmezo.Winforms.Sistema.frmActualizacion>)(ventana =>
                        {
                            Assert.Contains("9.0.0.0", ventana.Controls.Find("txtRegistros", true)[0].Text);
                            ((Button)ventana.Controls.Find("btnIniciar", true)[0]).PerformClick();
                        }));
                    // The program the updater starts again, found by its command line.
                    string ejecutable = Path.Combine(bin, "Ixmezo.exe");
                    for (int espera = 0; programa == null && espera < 600; espera++)
                    {
                        System.Threading.Thread.Sleep(100);
                        programa = Array.Find(Process.GetProcesses(), p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(ejecutable); } catch (IOException) { return false; } });
                    }
                }

                Assert.NotNull(programa);
                Assert.Equal("9.0.0.0", File.ReadAllText(Path.Combine(bin, "actualizado", "LEEME.txt")));
                // The program started again writes the same file as it starts: it is read once that write is done.
                string version = null;
                for (int intento = 0; version == null; intento++)
                    try { version = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "Version", ""); }
                    catch (System.Xml.XmlException) when (intento < 50) { System.Threading.Thread.Sleep(100); }
                Assert.Equal("9.0.0.0", version);
                Assert.Equal(typeof(Ixmezo.Datos.Actualizador.Comandos).Assembly.GetName().Version.ToString(), DatosActualizadorTests.Valor(DatosActualizadorTests.Sistema, "SELECT Version FROM Version"));
            }
            finally
            {
                if (programa != null) { programa.Kill(); programa.WaitForExit(); }
                // The quit that Descargar posts as it ends the program is taken off the queue here.
                Application.DoEvents();
                Directory.Delete(fuente, true);
                DatosActualizadorTests.Borrar();
            }
        }

        [Fact]
        public void WhatsAppEnviaLaPlantillaConElComprobante()
        {
            int envios = 0;
            using (ServidorLocal servidor = new ServidorLocal(r => ++envios == 1 ? "{\"messages\":[{\"id\":\"wamid.1\"}]}" : "{\"error\":{\"message\":\"sin cuenta\"}}"))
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

                // A send the service refuses reaches the caller.
                Assert.Throws<Exception>(() => WhatsApp.Enviar("593990000001", "Ana Pérez", "http://127.0.0.1/fa-001.pdf", "001-001-000000123"));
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
