using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ixmezo.Entorno;
using Xunit;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The commands of 005 typed in the command window (Ver ▸ Ventana de Comandos) as the seeded
    /// user, on the databases of the screen tests: each family changes what it says, and the logins
    /// the code names are the only ones it runs for.
    /// </summary>
    public class ComandosTests : PruebasPantallas, IClassFixture<PruebasPantallas.Bases>
    {
        const string Hecho = "Proceso finalizado exitosamente.";

        readonly CommandWindow ventana = new CommandWindow();

        public ComandosTests(Bases bases)
        {
            Escalar("REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Proveedor, Activo) VALUES " +
                "(1901, 1, 'P1901', '0991901001001', 'PROVEEDOR 1901', 'S', 'S'), (1902, 1, 'P1902', '0991902001001', 'PROVEEDOR 1902', 'S', 'S');" +
                "REPLACE INTO Producto (ProductoId, UnidadMedidaId, Codigo, Nombre, Activo) VALUES (1901, 1, 'C1901', 'PRODUCTO 1901', 'S'), (1902, 1, 'C1902', 'PRODUCTO 1902', 'S');" +
                "REPLACE INTO Compra (CompraId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, SerieReferencia, NumeroReferencia, Subtotal, IVA, Total, Gasto) VALUES " +
                "(1901, 1901, 1, '001001', 1901, '2024-03-05', '001-002', '000001901', 100, 15, 115, 'N');" +
                "REPLACE INTO DetalleCompra (DetalleCompraId, CompraId, ProductoId, Cantidad) VALUES (1901, 1901, 1901, 2);" +
                "REPLACE INTO RetencionImpuesto (RetencionImpuestoId, TerceroId, Serie, Numero, EstadoDocumentoId) VALUES (1901, 1901, '001001', 1901, 1);");
            foreach (string host in new[] { "localhost", "127.0.0.1" })
                DatosActualizadorTests.Root("CREATE USER IF NOT EXISTS 'soporte'@'" + host + "' IDENTIFIED BY 'soporte'; GRANT ALL PRIVILEGES ON `" + Sistema + "`.* TO 'soporte'@'" + host + "';" +
                    " GRANT ALL PRIVILEGES ON `" + Empresa + "`.* TO 'soporte'@'" + host + "';");
        }

        static string Valor(string sql)
        {
            return Convert.ToString(Escalar(sql));
        }

        /// <summary>
        /// A command of each length changes what its message says: a session setting, a module, a
        /// purchase's kind, the product of its line, the supplier of a withholding; a parameter that
        /// is no number changes nothing and its error is listed; an unknown word, or a period that is
        /// neither a year nor a month, is said to be unknown.
        /// </summary>
        [Fact]
        public void CadaComandoCambiaLoQueDice()
        {
            Assert.Equal("Comando ejecutado satisfactorimente.", ventana.Ejecutar("regimenmicroempresas --ignorar"));
            Assert.True(Variables.IgnorarRegimenMicroEmpresa);
            Variables.IgnorarRegimenMicroEmpresa = false;

            Assert.Equal(Hecho, ventana.Ejecutar("modulo --desactivar 2"));
            Assert.Equal("N", Valor("SELECT Activo FROM Modulo WHERE ModuloId = 2"));
            Assert.Equal(Hecho, ventana.Ejecutar("modulo --activar 2"));
            Assert.Equal("S", Valor("SELECT Activo FROM Modulo WHERE ModuloId = 2"));
            Assert.NotEqual(Hecho, ventana.Ejecutar("modulo --desactivar dos"));
            Assert.Equal("S", Valor("SELECT Activo FROM Modulo WHERE ModuloId = 2"));

            Assert.Equal(Hecho, ventana.Ejecutar("compras --gasto --cambiar 001001 1901"));
            Assert.Equal("S", Valor("SELECT Gasto FROM Compra WHERE CompraId = 1901"));

            Assert.Equal(Hecho, ventana.Ejecutar("compras --producto --cambiar 1901 001001 2024 C1901 C1902"));
            Assert.Equal("1902", Valor("SELECT ProductoId FROM DetalleCompra WHERE DetalleCompraId = 1901"));

            Assert.Equal(Hecho, ventana.Ejecutar("retencionimpuesto --tercero --cambiar 001001 1901 0991902001001"));
            Assert.Equal("1902", Valor("SELECT TerceroId FROM RetencionImpuesto WHERE RetencionImpuestoId = 1901"));

            Assert.Equal("Comando no reconocido.", ventana.Ejecutar("nada --hacer"));
            Assert.Equal("Comando no reconocido.", ventana.Ejecutar("inventario --corregir 20241"));
            Assert.Equal("Comando no reconocido.", ventana.Ejecutar("compras --pagos --corregir 20241"));
        }

        /// <summary>
        /// The purchases of a period exported to a file come back from it to their supplier by its
        /// code, once.
        /// </summary>
        [Fact]
        public void LasComprasExportadasSeImportanPorCodigo()
        {
            Escalar("REPLACE INTO Compra (CompraId, TerceroId, EstadoDocumentoId, FechaEmision, SerieReferencia, NumeroReferencia, Subtotal, IVA, Total) VALUES " +
                "(1905, 1902, 1, '2023-07-10', '001-001', '000001905', 200, 30, 230);");
            Assert.Equal(Hecho, ventana.Ejecutar("compras --zon --exportar 202307"));
            string archivo = Path.Combine(Variables.PathAplicacion, "ComprasRallaria_202307.xml");
            Assert.Contains("000001905", File.ReadAllText(archivo));

            Escalar("DELETE FROM Compra WHERE CompraId = 1905");
            Assert.Equal(Hecho, ventana.Ejecutar("compras --codigo --importar ComprasRallaria_202307.xml"));
            Assert.Equal(Hecho, ventana.Ejecutar("compras --codigo --importar ComprasRallaria_202307.xml"));
            Assert.Equal("1:230.00000000", Valor("SELECT CONCAT(COUNT(*), ':', MAX(Total)) FROM Compra WHERE TerceroId = 1902 AND NumeroReferencia = '000001905'"));
        }

        /// <summary>
        /// The menu of every module goes to its file beside the program and comes back from it as
        /// new entries; the farms of a file beside the program are added once.
        /// </summary>
        [Fact]
        public void LosMenusYLasFincasVuelvenDeSusArchivos()
        {
            int menus = Convert.ToInt32(Escalar("SELECT COUNT(*) FROM Menu"));
            Assert.Equal("Comando ejecutado satisfactorimente.", ventana.Ejecutar("menu --exportar"));
            int exportados = Directory.GetFiles(Variables.PathAplicacion, "Menu_*.xml").Sum(f => Regex.Matches(File.ReadAllText(f), "<Menu>").Count);
            Assert.True(exportados > 0);
            Assert.Equal("Comando ejecutado satisfactorimente.", ventana.Ejecutar("menu --importar"));
            Assert.Equal(menus + exportados, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM Menu")));

            File.WriteAllText(Path.Combine(Variables.PathAplicacion, "Fincas.xml"), "<fincas><finca><Codigo>F1901</Codigo><Nombre>LA ESPERANZA</Nombre><Notas /></finca></fincas>");
            Assert.Equal("Inventario corregido satisfactoriamente.", ventana.Ejecutar("fincas --importar"));
            Assert.Equal("Inventario corregido satisfactoriamente.", ventana.Ejecutar("fincas --importar"));
            Assert.Equal("1", Valor("SELECT COUNT(*) FROM Finca WHERE Codigo = 'F1901' AND Nombre = 'LA ESPERANZA'"));
        }

        /// <summary>
        /// soporte (a server account, as every login) runs the commands of two to four parameters
        /// only; any other login runs none, and the window says nothing for it.
        /// </summary>
        [Fact]
        public void SoloLosLoginsNombradosEjecutan()
        {
            try
            {
                Usuarios.Get().Conectar("soporte", "soporte");
                Assert.Equal("", ventana.Ejecutar("regimenmicroempresas --ignorar"));
                Assert.False(Variables.IgnorarRegimenMicroEmpresa);
                Assert.Equal(Hecho, ventana.Ejecutar("compras --inventario --cambiar 001001 1901"));
                Assert.Equal("N", Valor("SELECT Gasto FROM Compra WHERE CompraId = 1901"));

                Variables.Login = "cajero";
                Assert.Equal("", ventana.Ejecutar("compras --gasto --cambiar 001001 1901"));
                Assert.Equal("N", Valor("SELECT Gasto FROM Compra WHERE CompraId = 1901"));
            }
            finally
            {
                Usuarios.Get().Conectar("admin", "admin");
            }
        }
    }
}
