/*
 * Checks the ATS annex export against a company database of its own. A class fixture creates and
 * seeds that database once. Sesion points the static Variables at it and at a fresh output folder,
 * and each test then runs the export, either directly or through its screen, and reads back the
 * XML it wrote. Sesion must run before each export, since the export takes its database, folder
 * and company data from Variables. Dispose puts Variables.BaseDatos back afterwards, because
 * Variables is static and shared with the other test classes.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixmezo.Anexos.ATS;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Sistema;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The ATS export over a company database of its own made by database/create.sh (t_ats_db), with
    /// the shipped ATS routines reading the documents the fixture writes: in March two invoices (100.00
    /// taxed, 10.00 untaxed) and a credit note of 30.00, in February an invoice of 20.00, in May an
    /// invoice of 50.00 and a purchase of 40.00 taxed with 6.00 of VAT.
    /// </summary>
    public class AnexosATSTests : IClassFixture<AnexosATSTests.Documentos>, IDisposable
    {
        /// <summary>
        /// Company database that the fixture seeds and that Sesion makes the session's database.
        /// </summary>
        const string Empresa = "t_ats_db";

        public class Documentos
        {
            public Documentos()
            {
                NegocioSistemaTests.Bases.Crear("t_ats_root", Empresa);
                // REPLACE INTO overwrites rows that have the same keys, so a rerun over an
                // existing database does not fail on duplicates. The amounts drive the asserts
                // below: March sales are 100 + 10 − 30 = 80, February adds 20, May holds 50 of
                // sales and the one purchase.
                DatosAsyncTests.Mysql("USE " + Empresa + @";
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Identificacion, Nombre, Cliente, Proveedor) VALUES
                        (9101, 1, 2, '0990000001001', 'CLIENTE ATS', 'S', 'N'), (9102, 1, 2, '0990000003001', 'PROVEEDOR ATS', 'N', 'S');
                    REPLACE INTO Venta (VentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero,
                        SubtotalGravados, SubtotalNoGravados, IVA, Total) VALUES
                        (9101, 1, 6, 9101, 1, '2024-03-05', '2024-03-05', '001001', 9101, 100, 0, 15, 115),
                        (9102, 1, 6, 9101, 1, '2024-03-06', '2024-03-06', '001001', 9102, 0, 10, 0, 10),
                        (9103, 1, 6, 9101, 1, '2024-02-10', '2024-02-10', '001001', 9103, 20, 0, 3, 23),
                        (9104, 1, 6, 9101, 1, '2024-05-10', '2024-05-10', '001001', 9104, 50, 0, 7.5, 57.5);
                    REPLACE INTO NotaCreditoVenta (NotaCreditoVentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision,
                        Serie, Numero, SubtotalGravados, IVA, Total) VALUES (9101, 1, 7, 9101, 1, '2024-03-20', '2024-03-20', '001001', 9101, 30, 4.5, 34.5);
                    REPLACE INTO Compra (CompraId, TipoComprobanteId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, SustentoTributarioId,
                        SujetaRetencion, Fecha, FechaEmision, SerieReferencia, NumeroReferencia, AutorizacionReferencia, SubtotalGravados, IVA, Total)
                        VALUES (9101, 1, 1, 1, 9102, 1, 1, 'N', '2024-05-10', '2024-05-10', '001001', '12', '1', 40, 6, 46);");
            }
        }

        public AnexosATSTests(Documentos documentos)
        {
        }

        public void Dispose()
        {
            // Variables is static, so without this reset the tests that run next would stay on
            // t_ats_db instead of db000.
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// The session on the annex database, writing the annex under a new folder whose path it returns.
        /// </summary>
        static string Sesion(string prefijo)
        {
            // A new GUID in the folder name keeps each run's annex apart from earlier runs and
            // from the other test, so the deletes in the finally blocks touch only this run's
            // files.
            string directorio = Path.Combine(Path.GetTempPath(), prefijo + Guid.NewGuid());
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatos = Empresa;
            Variables.Login = "admin";
            Variables.Password = "admin";
            // The export writes under this folder, in a subfolder named MMYYYY; the tests below
            // read from there.
            Variables.Parametros.Directorio_XML_ATS = directorio;
            Variables.Parametros.Aplicar_Formato_Anexo_XML = "N";
            Variables.Empresa.Identificacion = "0990000002001";
            Variables.Empresa.RazonSocial = "Empresa S.A.";
            return directorio;
        }

        [Fact]
        public void AnexoDelMesYDelRangoEscribeVentasMenosNotasDeCredito()
        {
            string directorio = Sesion("t_d16_ats_");
            try
            {
                // Exports March 2024 for establishment "001".
                AnexosTransacciones.Get().AnexoTransaccional(2024, 3, "001");

                // The file sits in a folder named for month and year, as 032024/AT-032024.xml.
                XElement iva = XElement.Load(Path.Combine(directorio, "032024", "AT-032024.xml"));
                // Sesion stored "Empresa S.A.", and the annex is expected to carry it without the
                // dots.
                Assert.Equal("Empresa SA", (string)iva.Element("razonSocial"));
                // 100.00 taxed + 10.00 untaxed − 30.00 of the credit note = 80.00. February's
                // 20.00 and May's 50.00 stay out.
                Assert.Equal("80.00", (string)iva.Element("totalVentas"));
                // Exactly two sale details are expected, with these codes in this order.
                Assert.Equal(new[] { "18", "04" }, Array.ConvertAll(iva.Element("ventas").Elements("detalleVentas").ToArray(), d => (string)d.Element("tipoComprobante")));

                // April has no documents. Assert.Throws matches the exact type, so the export must
                // raise a plain Exception with this message, not a subclass of it.
                var error = Assert.Throws<Exception>(() => AnexosTransacciones.Get().AnexoTransaccional(2024, 4, "001"));
                Assert.Equal("No existen resultados para el criterio de busqueda.", error.Message);

                Variables.Establecimiento.Numero = "002";
                // February to March for establishment "002". The file is named for the last month
                // of the range, so it overwrites March's file read above.
                AnexosTransacciones.Get().AnexoTransaccional(2024, 2, 3, "002");
                iva = XElement.Load(Path.Combine(directorio, "032024", "AT-032024.xml"));
                // 80.00 of March + 20.00 of February = 100.00.
                Assert.Equal("100.00", (string)iva.Element("totalVentas"));
                Assert.Equal("002", (string)iva.Element("numEstabRuc"));
            }
            finally { if (Directory.Exists(directorio)) Directory.Delete(directorio, true); }
        }

        /// <summary>
        /// The screen of the toolbar's "ATS", for one month, writes AT-MMYYYY.xml with the month's
        /// purchase and sale.
        /// </summary>
        [Fact]
        public void LaPantallaEscribeElAnexoDelMesConSuCompraYSuVenta()
        {
            string directorio = Sesion("t_m19_ats_");
            try
            {
                // Responder shows the screen modally and runs the handler on it. The handler sets
                // the range to May 2024 alone and clicks Generar, and the notices the screen
                // raised come back.
                var avisos = SistemaSeguridadTests.Responder(() => new frmConsultaAnexoTransaccional().ShowDialog(), (frmConsultaAnexoTransaccional pantalla) =>
                {
                    pantalla.nudAnio.Value = 2024;
                    pantalla.nudMesInicio.Value = 5;
                    pantalla.nudMesFin.Value = 5;
                    pantalla.btnGenerar.PerformClick();
                });

                string archivo = Path.Combine(directorio, "052024", "AT-052024.xml");
                // Exactly one notice is expected, and it names the file written.
                Assert.Contains("AT-052024.xml", avisos.Single());
                XElement iva = XElement.Load(archivo);
                Assert.Equal("50.00", (string)iva.Element("totalVentas"));
                XElement compra = iva.Element("compras").Element("detalleCompras");
                // The one purchase of May: a taxed base of 40.00 with 6.00 of VAT. The same annex
                // also carries May's 50.00 of sales.
                Assert.Equal("40.00", (string)compra.Element("baseImpGrav"));
                Assert.Equal("6.00", (string)compra.Element("montoIva"));
            }
            finally { if (Directory.Exists(directorio)) Directory.Delete(directorio, true); }
        }
    }
}
