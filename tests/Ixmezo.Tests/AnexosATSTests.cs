using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixmezo.Anexos.ATS;
using Ixmezo.Entorno;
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
                    (1, 2024, 2, '04', '0990000001001', 'NO', NULL, NULL, '18', 'F', 1, 0, 0, 20, 3, 0, 0, 0, 'N');
                " + Rutinas("spCompras", "FALSE") + Rutinas("spNotasCreditoCompra", "FALSE")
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

        [Fact]
        public void AnexoDelMesYDelRangoEscribeVentasMenosNotasDeCredito()
        {
            string directorio = Path.Combine(Path.GetTempPath(), "t_d16_ats_" + Guid.NewGuid());
            DatosAsyncTests.Sesion("t_d16_ats");
            Variables.Parametros.Directorio_XML_ATS = directorio;
            Variables.Parametros.Aplicar_Formato_Anexo_XML = "N";
            Variables.Empresa.Identificacion = "0990000002001";
            Variables.Empresa.RazonSocial = "Empresa S.A.";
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
    }
}
