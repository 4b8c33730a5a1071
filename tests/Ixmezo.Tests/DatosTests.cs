/*
 * Tests the data layer against a throwaway MariaDB database. Each test's constructor rebuilds the
 * schema through the mysql command-line client as root. It then points the static Variables at
 * that database with a dedicated login, so the code under test connects the way the program does.
 * The tests cover how procedure rows map onto entities, how parameter values reach the server,
 * transactions with their permission and audit rows, and a refused login. Results are read back
 * through the mysql client, which runs in its own session and so sees only committed rows.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using Xunit;
using Cheques = Ixmezo.Datos.Contabilidad.DetalleChequesLibroCaja;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The data layer of 014 against a small database of its own on the local MariaDB, reached
    /// with a MariaDB login the way the program logs in.
    /// </summary>
    public class DatosTests
    {
        /// <summary>
        /// Used both in the schema script and in the admin queries; the script's DROP DATABASE IF
        /// EXISTS discards whatever an earlier run left behind.
        /// </summary>
        private const string Base = "t_d14_datos";

        /// <summary>
        /// The script goes to the mysql client on stdin, so the client-side DELIMITER switch to //
        /// lets procedure bodies hold semicolons. The login is created and granted for both
        /// localhost and any host. The consulting procedure returns a row echoing its argument plus
        /// an all-NULL row, and spEco echoes its parameters. Transaccion is seeded with one code,
        /// which gets id 1, while Permiso and AuditoriaTransaccion start empty.
        /// </summary>
        private static readonly string Esquema = @"
DROP DATABASE IF EXISTS " + Base + @";
CREATE DATABASE " + Base + @";
CREATE USER IF NOT EXISTS 't_d14_usuario'@'localhost' IDENTIFIED BY 'clave14';
CREATE USER IF NOT EXISTS 't_d14_usuario'@'%' IDENTIFIED BY 'clave14';
GRANT ALL ON " + Base + @".* TO 't_d14_usuario'@'localhost';
GRANT ALL ON " + Base + @".* TO 't_d14_usuario'@'%';
USE " + Base + @";
CREATE TABLE DetalleChequeLibroCaja (DetalleChequeLibroCajaId INT AUTO_INCREMENT PRIMARY KEY,
  DetalleLibroCajaDetalleId INT NOT NULL, DetalleLibroCajaChequeId INT NOT NULL) ENGINE=InnoDB;
DELIMITER //
CREATE PROCEDURE spDetalleChequeLibroCajaAgregar(_DetalleLibroCajaDetalleId INT, _DetalleLibroCajaChequeId INT)
BEGIN
  INSERT INTO DetalleChequeLibroCaja (DetalleLibroCajaDetalleId, DetalleLibroCajaChequeId) VALUES (_DetalleLibroCajaDetalleId, _DetalleLibroCajaChequeId);
  SELECT LAST_INSERT_ID();
END //
CREATE PROCEDURE spDetalleChequeLibroCajaConsultar(_DetalleLibroCajaId INT)
BEGIN
  SELECT _DetalleLibroCajaId AS detallelibrocajachequeid, '2024-03-05 10:20:30' AS FechaEmision, '2024-04-05' AS FechaVencimiento,
         'CH-001' AS NumeroDocumento, 'Ana Pérez' AS Titular, 1234.56 AS Monto, 1 AS Seleccionado
  UNION ALL
  SELECT NULL, NULL, NULL, NULL, NULL, NULL, NULL;
END //
CREATE PROCEDURE spEco(_Texto VARCHAR(50), _Fecha DATETIME, _Monto DECIMAL(12,2), _Activo INT)
  SELECT _Texto AS NumeroDocumento, _Fecha AS FechaEmision, _Monto AS Monto, _Activo AS Seleccionado //
CREATE TABLE Transaccion (TransaccionId INT AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(100)) //
CREATE TABLE Permiso (PermisoId INT AUTO_INCREMENT PRIMARY KEY, Codigo VARCHAR(100), Sistema CHAR(1), Autorizacion CHAR(1)) //
CREATE TABLE AuditoriaTransaccion (AuditoriaTransaccionId INT AUTO_INCREMENT PRIMARY KEY, SesionId INT, TransaccionId INT, IdentificadorLocal VARCHAR(100)) ENGINE=InnoDB //
INSERT INTO Transaccion (Codigo) VALUES ('inventario_otros_ingresos_agregar') //
CREATE PROCEDURE spTransaccionesConsultarPorCodigo(_Codigo VARCHAR(100)) SELECT * FROM Transaccion WHERE Codigo = _Codigo //
CREATE PROCEDURE spPermisosConsultarPorCodigo(_Codigo VARCHAR(100)) SELECT * FROM Permiso WHERE Codigo = _Codigo //
CREATE PROCEDURE spPermisosAgregar(_Codigo VARCHAR(100), _Sistema CHAR(1), _Autorizacion CHAR(1))
BEGIN
  INSERT INTO Permiso (Codigo, Sistema, Autorizacion) VALUES (_Codigo, _Sistema, _Autorizacion);
  SELECT LAST_INSERT_ID();
END //
CREATE PROCEDURE spAuditoriaTransaccionesAgregar(_SesionId INT, _TransaccionId INT)
BEGIN
  INSERT INTO AuditoriaTransaccion (SesionId, TransaccionId) VALUES (_SesionId, _TransaccionId);
  SELECT LAST_INSERT_ID();
END //
CREATE PROCEDURE spAuditoriaTransaccionesModificarIdentificadorLocal(_AuditoriaTransaccionId INT, _IdentificadorLocal VARCHAR(100))
  UPDATE AuditoriaTransaccion SET IdentificadorLocal = _IdentificadorLocal WHERE AuditoriaTransaccionId = _AuditoriaTransaccionId //
DELIMITER ;";

        public DatosTests()
        {
            // Culture-dependent conversions of the dates and amounts below run under es-PE.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            // xUnit builds a new instance for each test, so every test starts from a freshly
            // rebuilt schema and from the Variables set below, including the password that one
            // test changes.
            Mysql(Esquema);
            Variables.ServidorBaseDatos = "127.0.0.1";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatos = Base;
            Variables.Login = "t_d14_usuario";
            Variables.Password = "clave14";
        }

        /// <summary>
        /// Runs SQL as the MariaDB administrator (root over the local socket) and returns its output.
        /// </summary>
        private static string Mysql(string sql)
        {
            // -N drops column headers and -B gives tab-separated output with NULL printed as the
            // word NULL; the tests split on tabs and compare against that text.
            ProcessStartInfo inicio = new ProcessStartInfo("mysql", "-uroot -N -B")
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
            };
            using (Process proceso = Process.Start(inicio))
            {
                proceso.StandardInput.Write(sql);
                // Closing stdin ends the script, so the client runs it and exits.
                proceso.StandardInput.Close();
                string salida = proceso.StandardOutput.ReadToEnd();
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                // A failing script fails the calling test, with the client's error text as the
                // message.
                Assert.True(proceso.ExitCode == 0, error);
                return salida.Trim();
            }
        }

        private static int Filas()
        {
            // Counts through the admin session, which cannot see uncommitted rows on the program's
            // connection: 0 means nothing was committed.
            return int.Parse(Mysql("SELECT COUNT(*) FROM " + Base + ".DetalleChequeLibroCaja;"));
        }

        [Fact]
        public void ServiciosLlenaCadaPropiedadConLaColumnaDeSuNombreYLosNulosConValoresVacios()
        {
            // Consultar(7) passes 7, so the first row's id column echoes 7 and the second row is
            // all NULL.
            var cheques = Cheques.Get().Consultar(7);

            Assert.Equal(2, cheques.Count);
            // The column arrives as detallelibrocajachequeid in lower case, yet it fills
            // DetalleLibroCajaChequeId, so names match regardless of case.
            Assert.Equal(7, cheques[0].DetalleLibroCajaChequeId);
            // The procedure returns both dates as text; they are expected as DateTime, and the
            // date-only one comes back as midnight.
            Assert.Equal(new DateTime(2024, 3, 5, 10, 20, 30), cheques[0].FechaEmision);
            Assert.Equal(new DateTime(2024, 4, 5), cheques[0].FechaVencimiento);
            Assert.Equal("CH-001", cheques[0].NumeroDocumento);
            Assert.Equal("Ana Pérez", cheques[0].Titular);
            Assert.Equal(1234.56m, cheques[0].Monto);
            Assert.True(cheques[0].Seleccionado);
            // A property with no column of its name: an empty string.
            Assert.Equal("", cheques[0].NombreBanco);

            // Each NULL becomes the empty value of its type: 0, today's date, "", 0m and false.
            Assert.Equal(0, cheques[1].DetalleLibroCajaChequeId);
            Assert.Equal(DateTime.Today, cheques[1].FechaEmision);
            Assert.Equal("", cheques[1].NumeroDocumento);
            Assert.Equal(0m, cheques[1].Monto);
            Assert.False(cheques[1].Seleccionado);
        }

        [Fact]
        public void LosValoresVanEnElTextoDeLaLlamadaSinComillasSimples()
        {
            // Calls spEco directly through the generic mapper, with a quote and a backslash, a
            // date carrying 700 ms, a decimal and a bool.
            var filas = new Servicios<Clases.DetalleChequesLibroCaja>().Select("spEco",
                new MySqlParameter("_Texto", "D'Alembert \\ 3"), new MySqlParameter("_Fecha", new DateTime(2024, 12, 31, 23, 5, 9, 700)),
                new MySqlParameter("_Monto", 1234.5m), new MySqlParameter("_Activo", true));

            // The apostrophe is expected gone, while the backslash comes through unchanged.
            Assert.Equal("DAlembert \\ 3", filas[0].NumeroDocumento);
            // The 700 ms are expected dropped, leaving 23:05:09.
            Assert.Equal(new DateTime(2024, 12, 31, 23, 5, 9), filas[0].FechaEmision);
            Assert.Equal(1234.5m, filas[0].Monto);
            // true reaches the INT parameter and comes back as 1, read as true.
            Assert.True(filas[0].Seleccionado);
        }

        [Fact]
        public void UnaTransaccionConCodigoExigeQueElCodigoExistaYQuedaAuditada()
        {
            // SesionId 5 is what the audit row must record.
            Variables.Perfil = new Perfil { PerfilId = 1 };
            Variables.Sesion = new Sesion { SesionId = 5 };
            BaseDatos baseDatos = BaseDatos.Get();

            // The ANULAR code is not among the seeded Transaccion rows, so starting fails with a
            // message naming that code.
            BaseDatosException error = Assert.Throws<BaseDatosException>(() => baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.INVENTARIO_OTROS_INGRESOS_ANULAR, Constantes.PERMISOS.INVENTARIO_OTROS_INGRESOS_ANULAR));
            Assert.Equal("Transacción [INVENTARIO_OTROS_INGRESOS_ANULAR] no existe.", error.Message);

            // Confirming with true commits, so the admin queries below can see the rows this start
            // wrote.
            Assert.True(baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.INVENTARIO_OTROS_INGRESOS_AGREGAR, Constantes.PERMISOS.INVENTARIO_OTROS_INGRESOS_AGREGAR));
            baseDatos.ConfirmarTransaccion(true);

            // Permiso was empty, so this row was added by the start for the permission code, with
            // N in both flags.
            Assert.Equal("inventario_otros_ingresos_agregar\tN\tN", Mysql("SELECT Codigo, Sistema, Autorizacion FROM " + Base + ".Permiso;"));
            string[] auditoria = Mysql("SELECT SesionId, TransaccionId, IdentificadorLocal FROM " + Base + ".AuditoriaTransaccion;").Split('\t');
            Assert.Equal("5", auditoria[0]);
            // 1 is the seeded transaction's id. The add procedure leaves IdentificadorLocal NULL,
            // so a value there was set afterwards.
            Assert.Equal("1", auditoria[1]);
            Assert.NotEqual("NULL", auditoria[2]);
        }

        [Fact]
        public void UnaTransaccionSeConfirmaSoloPorQuienLaIniciaYUnFalloLaDeshace()
        {
            BaseDatos baseDatos = BaseDatos.Get();
            var cheque = new DetalleChequeLibroCaja { DetalleLibroCajaDetalleId = 1, DetalleLibroCajaChequeId = 2 };

            // The first start returns true, which makes this caller the owner.
            Assert.True(baseDatos.IniciarTransaccion());
            Assert.True(Cheques.Get().Agregar(cheque) > 0);
            // A procedure that does not exist fails inside the transaction.
            Assert.Throws<BaseDatosException>(() => Cheques.Get().ConsultarNoRelacionados());
            // The failure rolled back the earlier insert as well, and the next start returns true
            // again.
            Assert.Equal(0, Filas());

            Assert.True(baseDatos.IniciarTransaccion());
            // A second start while one is open returns false.
            Assert.False(baseDatos.IniciarTransaccion());
            Cheques.Get().Agregar(cheque);
            // Confirming with false neither commits nor ends the transaction: the next insert is
            // still uncommitted.
            baseDatos.ConfirmarTransaccion(false);
            Cheques.Get().Agregar(cheque);
            Assert.Equal(0, Filas());
            // Confirming with true commits both inserts made since the start.
            baseDatos.ConfirmarTransaccion(true);
            Assert.Equal(2, Filas());
        }

        [Fact]
        public void BaseDatosSeConectaConLosDatosDeVariablesYAvisaDeUnaClaveErrada()
        {
            BaseDatos baseDatos = BaseDatos.Get();
            baseDatos.Conectar();
            Assert.True(baseDatos.ConexionValida);
            Assert.Equal(Base, baseDatos.Conexion.Database);
            baseDatos.Desconectar();

            // Variables is static; the next test's constructor restores the right password.
            Variables.Password = "errada";
            BaseDatosException error = Assert.Throws<BaseDatosException>(() => baseDatos.Conectar());
            // The message carries both the program's hint and the server's own text; after the
            // failure, no connection object is kept.
            Assert.Contains("[ El nombre de usuario y/o contraseña podrían estar incorrectos ]", error.Message);
            Assert.Contains("Access denied", error.Message);
            Assert.False(baseDatos.ConexionValida);
            Assert.Null(baseDatos.Conexion);
        }
    }
}
