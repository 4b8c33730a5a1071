/*
 * Tests the async data layer against t_d16_datos, a database the static constructor rebuilds once
 * per run by feeding a script to the mysql client as root. Each test instance then points the
 * global Variables at that database with a MariaDB account made for it. The tests reach the data
 * layer only through the Get() singletons, so they share whatever connection and transaction state
 * those keep.
 */
using System;
using DateTime = System.DateTime;
using System.Diagnostics;
using Ixmezo.Datos.Async;
using Ixmezo.Datos.Async.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The data layer of 016 against a small database of its own (t_d16_datos) on the local MariaDB,
    /// reached through a MariaDB account of its own, as Login would set Variables.
    /// </summary>
    public class DatosAsyncTests
    {
        /// <summary>
        /// The password appears both in the CREATE USER statements and in Sesion, so the two always
        /// agree.
        /// </summary>
        const string Clave = "t_d16_clave";

        /// <summary>
        /// Dropping and recreating the database gives every run the same rows, while the users are
        /// created only if missing. DELIMITER is a command of the mysql client, so this script must
        /// go through it and not through the connector. Row 2 of ImpuestoValorAgregado leaves
        /// Codigo, Nombre, Porcentaje and FechaHasta NULL for the mapping test. Bodega uses InnoDB
        /// so that a rollback can undo an insert. Code B2 exists in establishments 1 and 2.
        /// </summary>
        static DatosAsyncTests()
        {
            Mysql(@"DROP DATABASE IF EXISTS t_d16_datos; CREATE DATABASE t_d16_datos;
                CREATE USER IF NOT EXISTS 't_d16_usuario'@'localhost' IDENTIFIED BY '" + Clave + @"';
                CREATE USER IF NOT EXISTS 't_d16_usuario'@'127.0.0.1' IDENTIFIED BY '" + Clave + @"';
                GRANT ALL ON t_d16_datos.* TO 't_d16_usuario'@'localhost';
                GRANT ALL ON t_d16_datos.* TO 't_d16_usuario'@'127.0.0.1';
                USE t_d16_datos;
                CREATE TABLE ImpuestoValorAgregado (ImpuestoValorAgregadoId INT PRIMARY KEY, Codigo VARCHAR(10),
                    Nombre VARCHAR(50), Porcentaje DECIMAL(18,2), FechaDesde DATETIME, FechaHasta DATETIME);
                INSERT INTO ImpuestoValorAgregado VALUES (1, '2', 'IVA 12', 12, '2020-01-01', '2023-12-31'),
                    (2, NULL, 'IVA 15', NULL, '2024-04-01', NULL);
                CREATE PROCEDURE spImpuestoValorAgregadoConsultar(_ImpuestoValorAgregadoId INT)
                    SELECT ImpuestoValorAgregadoId, Codigo, Porcentaje, FechaDesde, FechaHasta, 'x' AS Otra
                    FROM ImpuestoValorAgregado WHERE ImpuestoValorAgregadoId = _ImpuestoValorAgregadoId;
                CREATE TABLE Bodega (BodegaId INT AUTO_INCREMENT PRIMARY KEY, EstablecimientoId INT,
                    Codigo VARCHAR(10), Nombre VARCHAR(50), PredeterminadaListaVenta CHAR(1) DEFAULT 'N') ENGINE=InnoDB;
                INSERT INTO Bodega (EstablecimientoId, Codigo, Nombre) VALUES (1, 'B1', 'Uno'), (1, 'B2', 'Dos'), (2, 'B2', 'Otra');
                DELIMITER //
                CREATE PROCEDURE spBodegasAgregar(_EstablecimientoId INT, _Codigo VARCHAR(10), _Nombre VARCHAR(50))
                    BEGIN INSERT INTO Bodega (EstablecimientoId, Codigo, Nombre) VALUES (_EstablecimientoId, _Codigo, _Nombre);
                    SELECT LAST_INSERT_ID(); END //
                DELIMITER ;
                CREATE PROCEDURE spBodegasConsultarPorCodigo(_EstablecimientoId INT, _Codigo VARCHAR(10))
                    SELECT * FROM Bodega WHERE EstablecimientoId = _EstablecimientoId AND Codigo = _Codigo;
                CREATE TABLE LibroCaja (LibroCajaId INT PRIMARY KEY, RequiereCentroCosto TINYINT(1));
                INSERT INTO LibroCaja VALUES (1, 1);
                CREATE PROCEDURE spLibroCajaPorCompraConsultarPorCompra(_CompraId INT) SELECT * FROM LibroCaja WHERE LibroCajaId = _CompraId;");
        }

        /// <summary>
        /// Standard output is not redirected, so stderr is the only pipe. Reading it to the end
        /// before WaitForExit keeps a full pipe from blocking the process.
        /// </summary>
        internal static void Mysql(string sql)
        {
            var inicio = new ProcessStartInfo("mysql", "-uroot")
            { RedirectStandardInput = true, RedirectStandardError = true, UseShellExecute = false };
            using (Process proceso = Process.Start(inicio))
            {
                proceso.StandardInput.Write(sql);
                // Closing stdin tells mysql that the script has ended, so it runs it and exits.
                proceso.StandardInput.Close();
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True(proceso.ExitCode == 0, error);
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each one begins with a correct session
        /// even after a test changes the password.
        /// </summary>
        public DatosAsyncTests()
        {
            Sesion("t_d16_datos");
        }

        internal static void Sesion(string baseDatos)
        {
            Variables.ServidorBaseDatos = "127.0.0.1";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatos = baseDatos;
            Variables.Login = "t_d16_usuario";
            Variables.Password = Clave;
        }

        [Fact]
        public void ServiciosLlenaLasFilasPorNombreDeColumnaConLosArgumentosEnSuOrden()
        {
            // The procedure selects no Nombre but adds Otra. The test expects the missing column
            // and the NULLs to become "", 0, or today's date, and the extra column to be skipped.
            Ixmezo.Entidades.ImpuestoValorAgregado iva = Assert.Single(Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().Consultar(2));
            Assert.Equal(2, iva.ImpuestoValorAgregadoId);
            Assert.Equal("", iva.Codigo);
            Assert.Equal("", iva.Nombre);
            Assert.Equal(0m, iva.Porcentaje);
            Assert.Equal(new DateTime(2024, 4, 1), iva.FechaDesde);
            Assert.Equal(DateTime.Today, iva.FechaHasta);

            // B2 exists in two establishments, so exactly one row comes back only if 1 and "B2"
            // reach their parameters in that order.
            Bodega bodega = Assert.Single(Bodegas.Get().ConsultarPorCodigo(1, "B2"));
            Assert.Equal("Dos", bodega.Nombre);
            Assert.Equal("N", bodega.PredeterminadaListaVenta);
        }

        /// <summary>
        /// A TINYINT(1) column, which the connector reads as a Boolean, fills a bool property.
        /// </summary>
        [Fact]
        public void UnaColumnaLogicaLlenaSuPropiedad()
        {
            Assert.True(Assert.Single(Ixmezo.Datos.Async.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(1)).RequiereCentroCosto);
        }

        [Fact]
        public void TransaccionFallidaSeDeshaceYLaConfirmadaQueda()
        {
            Assert.True(BaseDatos.Get().IniciarTransaccion());
            Assert.True(Bodegas.Get().Agregar(new Bodega { EstablecimientoId = 3, Codigo = "T1", Nombre = "Deshecha" }) > 0);
            // spBodegasConsultarOrdenCodigo is never created, so the call fails. The next
            // assertion expects that failure to have rolled back the open transaction and removed
            // T1.
            Assert.Throws<BaseDatosException>(() => Bodegas.Get().ConsultarOrdenCodigo(3));
            Assert.Empty(Bodegas.Get().ConsultarPorCodigo(3, "T1"));

            Assert.True(BaseDatos.Get().IniciarTransaccion());
            Bodegas.Get().Agregar(new Bodega { EstablecimientoId = 3, Codigo = "T2", Nombre = "Confirmada" });
            // The T2 row is committed and stays in the database until the next run rebuilds it.
            BaseDatos.Get().ConfirmarTransaccion(true);
            Assert.Equal("Confirmada", Assert.Single(Bodegas.Get().ConsultarPorCodigo(3, "T2")).Nombre);
        }

        [Fact]
        public void ConectarConClaveErradaLoDice()
        {
            // Only this test's session is changed, because the next constructor calls Sesion
            // again.
            Variables.Password = "otra";
            var error = Assert.Throws<BaseDatosException>(() => BaseDatos.Get().Conectar());
            Assert.Contains("contraseña podrían estar incorrectos", error.Message);
            Assert.Null(BaseDatos.Get().Conexion);
        }
    }
}
