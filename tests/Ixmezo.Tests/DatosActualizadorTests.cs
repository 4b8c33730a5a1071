using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Ixmezo.Datos.Actualizador;
using MySql.Data.MySqlClient;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The database updater of 015, run on a system database of its own whose BaseDato lists one
    /// company database, both made by database/create.sh.
    /// </summary>
    public class DatosActualizadorTests
    {
        internal const string Sistema = "t_db_act_sis";
        const string Compania = "t_db_act_emp";
        internal const string Login = "t_db_act";

        /// <summary>Runs SQL as MariaDB's root through the unix socket, as database/create.sh does; returns the rows it prints.</summary>
        internal static string Root(string sql, string db = "")
        {
            var info = new ProcessStartInfo("mysql", "-uroot -N -B " + db) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var proceso = Process.Start(info))
            {
                proceso.StandardInput.Write(sql);
                proceso.StandardInput.Close();
                string salida = proceso.StandardOutput.ReadToEnd();
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True(proceso.ExitCode == 0, error);
                return salida;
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
            var inicio = new ProcessStartInfo("bash", "create.sh " + Sistema + " " + Compania)
            { WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "database"), UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var proceso = Process.Start(inicio))
            {
                proceso.StandardOutput.ReadToEnd();
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                Assert.True(proceso.ExitCode == 0, error);
            }
            Root("UPDATE Version SET Version = '';", Sistema);
            foreach (string host in new[] { "localhost", "127.0.0.1" })
                Root("CREATE USER IF NOT EXISTS '" + Login + "'@'" + host + "' IDENTIFIED BY '" + Login + "'; GRANT ALL PRIVILEGES ON `t\\_db\\_act\\_%`.* TO '" + Login + "'@'" + host + "';"
                    + " GRANT SET USER ON *.* TO '" + Login + "'@'" + host + "';");
        }

        internal static void Borrar()
        {
            Root("DROP DATABASE IF EXISTS " + Sistema + "; DROP DATABASE IF EXISTS " + Compania + "; DROP USER IF EXISTS '" + Login + "'@'localhost', '" + Login + "'@'127.0.0.1';");
        }

        /// <summary>The rows of a query, read as root (who sees every routine's text), each row's values joined by tabs.</summary>
        static List<string> Filas(string db, string consulta)
        {
            return Root(consulta, db).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        const string Rutinas = "SELECT ROUTINE_NAME, ROUTINE_TYPE, ROUTINE_DEFINITION FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() ORDER BY ROUTINE_NAME";

        /// <summary>A database's routines with their text, its columns, and a checksum of each table's rows.</summary>
        static List<string> Estado(string db)
        {
            List<string> estado = Filas(db, Rutinas);
            estado.AddRange(Filas(db, "SELECT TABLE_NAME, COLUMN_NAME, COLUMN_TYPE, COLUMN_DEFAULT FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() ORDER BY TABLE_NAME, ORDINAL_POSITION"));
            estado.AddRange(Filas(db, "CHECKSUM TABLE " + string.Join(", ", Filas(db, "SELECT CONCAT('`', TABLE_NAME, '`') FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()"))));
            return estado;
        }

        /// <summary>
        /// The updater, run as the README's login on the databases create.sh makes, puts back every
        /// routine it drops, records the version and logs no missing command; a second run changes
        /// nothing, and the system database keeps its routines.
        /// </summary>
        [Fact]
        public void ComandosActualizaCadaBaseDeLaListaYLaVersion()
        {
            string directorio = Environment.CurrentDirectory;
            string temporal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(temporal);
            try
            {
                Crear();
                List<string> rutinasSistema = Filas(Sistema, Rutinas);
                List<string> antes = Filas(Compania, "SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()");
                Environment.CurrentDirectory = temporal;
                new Ixmezo.Datos.Actualizador.Comandos(BaseDatosTests.Servidor, BaseDatosTests.Puerto, Sistema, BaseDatosTests.Usuario, BaseDatosTests.Clave);
                List<string> primera = Estado(Compania);
                new Ixmezo.Datos.Actualizador.Comandos(BaseDatosTests.Servidor, BaseDatosTests.Puerto, Sistema, BaseDatosTests.Usuario, BaseDatosTests.Clave);

                Assert.Equal(typeof(Ixmezo.Datos.Actualizador.Comandos).Assembly.GetName().Version.ToString(), Valor(Sistema, "SELECT Version FROM Version"));
                Assert.Empty(antes.Except(Filas(Compania, "SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()")));
                Assert.Contains("ORDER BY Ejercicio", Filas(Compania,
                    "SELECT ROUTINE_DEFINITION FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = 'spEjerciciosContableConsultarOrdenEjercicio'")[0]);
                Assert.Equal(2L, Valor(Compania,
                    "SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = 'spPuntoEmisionPorUsuarioAgregar'"));
                Assert.DoesNotContain("Object reference", File.ReadAllText(Path.Combine(temporal, "Ixmezo.Datos.Actualizador.log")));
                Assert.Equal(primera, Estado(Compania));
                Assert.Equal(rutinasSistema, Filas(Sistema, Rutinas));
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
