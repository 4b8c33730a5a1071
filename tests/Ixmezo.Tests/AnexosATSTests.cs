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
    /// The ATS export over its own database (t_d16_ats): the four ATS routines give the rows of one
    /// month, as the annex reads them by column name.
    /// </summary>
    public class AnexosATSTests
    {
        static AnexosATSTests()
        {
            DatosAsyncTests.Mysql(@"DROP DATABASE IF EXISTS t_d16_ats; CREATE DATABASE t_d16_ats;
                GRANT ALL ON t_d16_ats.* TO 't_d16_usuario'@'localhost';
                GRANT ALL ON t_d16_ats.* TO 't_d16_usuario'@'127.0.0.1';
                USE t_d16_ats;
                CREATE TABLE Documento (Orden INT, Ano INT, Mes INT, tpIdCliente VARCHAR(2), idCliente VARCHAR(13), parteRel VARCHAR(2),
                    tipoCliente VARCHAR(2), denoCli VARCHAR(50), tipoComprobante VARCHAR(3), tipoEmision CHAR(1), numeroComprobantes INT,
                    baseNoGraIva DECIMAL(18,2), baseImponible DECIMAL(18,2), baseImpGrav DECIMAL(18,2), montoIva DECIMAL(18,2),
                    montoIce DECIMAL(18,2), valorRetIva DECIMAL(18,2), valorRetRenta DECIMAL(18,2), NotaCredito CHAR(1));
                INSERT INTO Documento VALUES (1, 2024, 3, '04', '0990000001001', 'NO', NULL, NULL, '18', 'F', 2, 0, 10, 100, 15, 0, 0, 0, 'N'),
                    (1, 2024, 3, '04', '0990000001001', 'NO', NULL, NULL, '04', 'F', 1, 0, 0, 30, 4.5, 0, 0, 0, 'S'),
                    (1, 2024, 2, '04', '0990000001001', 'NO', NULL, NULL, '18', 'F', 1, 0, 0, 20, 3, 0, 0, 0, 'N'),
                    (1, 2024, 5, '04', '0990000001001', 'NO', NULL, NULL, '18', 'F', 1, 0, 0, 50, 7.5, 0, 0, 0, 'N');
                CREATE TABLE Compra (CompraId INT, Ano INT, Mes INT, codSustento VARCHAR(2), tpIdProv VARCHAR(2), idProv VARCHAR(13),
                    tipoComprobante VARCHAR(3), parteRel VARCHAR(2), fechaRegistro VARCHAR(10), establecimiento VARCHAR(3),
                    puntoEmision VARCHAR(3), secuencial VARCHAR(9), fechaEmision VARCHAR(10), autorizacion VARCHAR(49), Reembolso CHAR(1),
                    SujetaRetencion CHAR(1), baseNoGraIva DECIMAL(18,2), baseImponible DECIMAL(18,2), baseImpGrav DECIMAL(18,2),
                    baseImpExe DECIMAL(18,2), montoIce DECIMAL(18,2), montoIva DECIMAL(18,2), valRetBien10 DECIMAL(18,2),
                    valRetServ20 DECIMAL(18,2), valorRetBienes DECIMAL(18,2), valRetServ50 DECIMAL(18,2), valorRetServicios DECIMAL(18,2),
                    valRetServ100 DECIMAL(18,2), totbasesImpReemb DECIMAL(18,2));
                INSERT INTO Compra VALUES (7, 2024, 5, '01', '01', '0990000003001', '01', 'NO', '10/05/2024', '001', '001', '000000012',
                    '10/05/2024', '1', 'N', 'N', 0, 0, 40, 0, 0, 6, 0, 0, 0, 0, 0, 0, 0);
                CREATE PROCEDURE spComprasConsultarATS(_Orden INT, _Ano INT, _Mes INT) SELECT * FROM Compra WHERE _Orden = 1 AND Ano = _Ano AND Mes = _Mes;
                CREATE PROCEDURE spComprasConsultarATSPorRangoMeses(_Orden INT, _Ano INT, _MesInicio INT, _MesFin INT)
                    SELECT * FROM Compra WHERE _Orden = 1 AND Ano = _Ano AND Mes BETWEEN _MesInicio AND _MesFin;
                CREATE PROCEDURE spComprasConsultarMetodosPagoATS(_CompraId INT) SELECT '20' AS CodigoATS;
                CREATE PROCEDURE spComprasConsultarConceptoRetencionImpuestoRentaNoSujetasATS(_CompraId INT) SELECT '' AS Codigo, 0 AS Monto FROM DUAL WHERE FALSE;
                " + Rutinas("spNotasCreditoCompra", "FALSE")
                + Rutinas("spVentas", "NotaCredito = 'N'") + Rutinas("spNotasCreditoVenta", "NotaCredito = 'S'"));
        }

        /// <summary>
        /// The monthly and the range routine of one document kind, both reading the sample rows.
        /// </summary>
        static string Rutinas(string nombre, string filtro)
        {
            string columnas = "SELECT tpIdCliente, idCliente, parteRel, tipoCliente, denoCli, tipoComprobante, tipoEmision, numeroComprobantes, " +
                "baseNoGraIva, baseImponible, baseImpGrav, montoIva, montoIce, valorRetIva, valorRetRenta FROM Documento WHERE " + filtro;
            return "CREATE PROCEDURE " + nombre + "ConsultarATS(_Orden INT, _Ano INT, _Mes INT) " + columnas +
                " AND Orden = _Orden AND Ano = _Ano AND Mes = _Mes; CREATE PROCEDURE " + nombre +
                "ConsultarATSPorRangoMeses(_Orden INT, _Ano INT, _MesInicio INT, _MesFin INT) " + columnas +
                " AND Orden = _Orden AND Ano = _Ano AND Mes BETWEEN _MesInicio AND _MesFin;";
        }

        /// <summary>
        /// The session on the annex database, writing the annex under a new folder whose path it returns.
        /// </summary>
        static string Sesion(string prefijo)
        {
            string directorio = Path.Combine(Path.GetTempPath(), prefijo + Guid.NewGuid());
            DatosAsyncTests.Sesion("t_d16_ats");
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
                AnexosTransacciones.Get().AnexoTransaccional(2024, 3, "001");

                XElement iva = XElement.Load(Path.Combine(directorio, "032024", "AT-032024.xml"));
                Assert.Equal("Empresa SA", (string)iva.Element("razonSocial"));
                Assert.Equal("80.00", (string)iva.Element("totalVentas"));
                Assert.Equal(new[] { "18", "04" }, Array.ConvertAll(iva.Element("ventas").Elements("detalleVentas").ToArray(), d => (string)d.Element("tipoComprobante")));

                var error = Assert.Throws<Exception>(() => AnexosTransacciones.Get().AnexoTransaccional(2024, 4, "001"));
                Assert.Equal("No existen resultados para el criterio de busqueda.", error.Message);

                Variables.Establecimiento.Numero = "002";
                AnexosTransacciones.Get().AnexoTransaccional(2024, 2, 3, "002");
                iva = XElement.Load(Path.Combine(directorio, "032024", "AT-032024.xml"));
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
                var avisos = SistemaSeguridadTests.Responder(() => new frmConsultaAnexoTransaccional().ShowDialog(), (frmConsultaAnexoTransaccional pantalla) =>
                {
                    pantalla.nudAnio.Value = 2024;
                    pantalla.nudMesInicio.Value = 5;
                    pantalla.nudMesFin.Value = 5;
                    pantalla.btnGenerar.PerformClick();
                });

                string archivo = Path.Combine(directorio, "052024", "AT-052024.xml");
                Assert.Contains("AT-052024.xml", avisos.Single());
                XElement iva = XElement.Load(archivo);
                Assert.Equal("50.00", (string)iva.Element("totalVentas"));
                XElement compra = iva.Element("compras").Element("detalleCompras");
                Assert.Equal("40.00", (string)compra.Element("baseImpGrav"));
                Assert.Equal("6.00", (string)compra.Element("montoIva"));
            }
            finally { if (Directory.Exists(directorio)) Directory.Delete(directorio, true); }
        }
    }
}
