using System;
using System.Diagnostics;
using System.IO;
using Ixmezo.Datos.Actualizador;
using MySql.Data.MySqlClient;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The database updater of 015, run on a system database of its own whose BaseDato lists one
    /// company database made from database/empresa.sql.
    /// </summary>
    public class DatosActualizadorTests
    {
        internal const string Sistema = "t_db_act_sis";
        const string Compania = "t_db_act_emp";
        internal const string Login = "t_db_act";

        /// <summary>Runs SQL as MariaDB's root through the unix socket, as database/create.sh does.</summary>
        internal static void Root(string sql, string db = "")
        {
            var info = new ProcessStartInfo("mysql", "-uroot " + db) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            using (var proceso = Process.Start(info))
            {
                proceso.StandardInput.Write(sql);
                proceso.StandardInput.Close();
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True(proceso.ExitCode == 0, error);
            }
        }

        internal static object Valor(string db, string sql)
        {
            using (var conexion = new MySqlConnection("Server=localhost;Port=3306;Database=" + db + ";User Id=" + Login + ";Password=" + Login))
            {
                conexion.Open();
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        /// <summary>
        /// The system database, whose BaseDato lists the company database, both reached by the login.
        /// </summary>
        internal static void Crear()
        {
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "database");
            Root("DROP DATABASE IF EXISTS " + Sistema + "; CREATE DATABASE " + Sistema + "; DROP DATABASE IF EXISTS " + Compania + "; CREATE DATABASE " + Compania + ";");
            Root(File.ReadAllText(Path.Combine(database, "sistema.sql")) + "UPDATE BaseDato SET Nombre = '" + Compania + "'; UPDATE Version SET Version = '';", Sistema);
            Root(File.ReadAllText(Path.Combine(database, "empresa.sql")), Compania);
            foreach (string host in new[] { "localhost", "127.0.0.1" })
                Root("CREATE USER IF NOT EXISTS '" + Login + "'@'" + host + "' IDENTIFIED BY '" + Login + "'; GRANT ALL PRIVILEGES ON `t\\_db\\_act\\_%`.* TO '" + Login + "'@'" + host + "';"
                    + " GRANT SET USER ON *.* TO '" + Login + "'@'" + host + "';");
        }

        internal static void Borrar()
        {
            Root("DROP DATABASE IF EXISTS " + Sistema + "; DROP DATABASE IF EXISTS " + Compania + "; DROP USER IF EXISTS '" + Login + "'@'localhost', '" + Login + "'@'127.0.0.1';");
        }

        [Fact]
        public void ComandosActualizaCadaBaseDeLaListaYLaVersion()
        {
            string directorio = Environment.CurrentDirectory;
            string temporal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(temporal);
            try
            {
                Crear();
                Environment.CurrentDirectory = temporal;
                new Ixmezo.Datos.Actualizador.Comandos(BaseDatosTests.Servidor, BaseDatosTests.Puerto, Sistema, Login, Login);

                Assert.Equal(typeof(Ixmezo.Datos.Actualizador.Comandos).Assembly.GetName().Version.ToString(), Valor(Sistema, "SELECT Version FROM Version"));
                Assert.Contains("ORDER BY Ejercicio", (string)Valor(Compania,
                    "SELECT ROUTINE_DEFINITION FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = 'spEjerciciosContableConsultarOrdenEjercicio'"));
                Assert.Equal(2L, Valor(Compania,
                    "SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = 'spPuntoEmisionPorUsuarioAgregar'"));
                Assert.Equal(0L, Valor(Sistema, "SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()"));
            }
            finally
            {
                Environment.CurrentDirectory = directorio;
                Directory.Delete(temporal, true);
                Borrar();
            }
        }
    }
}
