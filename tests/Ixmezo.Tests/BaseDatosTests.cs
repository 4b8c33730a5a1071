/*
 * Checks the stored routines and seed data of the databases that database/create.sh makes,
 * connecting as the seeded login. Abrir opens a raw connection, which the routine, seed and
 * session checks use directly. The login test instead goes through the data layer's Servicios,
 * after pointing BaseDatos at a database. Tests that write do so inside a transaction they roll
 * back, so the seeded rows stay as they were.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixmezo.Datos.Actualizador;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The databases that database/create.sh makes (root and db000), reached as the seeded login.
    /// </summary>
    public class BaseDatosTests
    {
        internal const string Servidor = "localhost";
        internal const uint Puerto = 3306;
        internal const string Usuario = "admin";
        internal const string Clave = "admin";
        internal const string Empresa = "db000";

        /// <summary>
        /// AllowUserVariables lets SQL that uses @ user variables run without MySql.Data treating
        /// them as missing parameters.
        /// </summary>
        internal static MySqlConnection Abrir(string db)
        {
            var conexion = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = Servidor, Port = Puerto, Database = db, UserID = Usuario, Password = Clave, AllowUserVariables = true
            }.ConnectionString);
            conexion.Open();
            return conexion;
        }

        static MySqlParameter P(string nombre, object valor) { return new MySqlParameter(nombre, valor); }

        /// <summary>
        /// Maps a type name of Rutinas.tsv to a sample argument; any other name, such as a text
        /// type, gets an empty string.
        /// </summary>
        static object Ejemplo(string tipo)
        {
            switch (tipo)
            {
                case "INT": return 0;
                case "DECIMAL": return 0m;
                case "DATETIME": return DateTime.Now;
                default: return "";
            }
        }

        /// <summary>
        /// Each routine of Rutinas.tsv exists, takes as many arguments as its callers pass, runs with
        /// values of their types, and returns a column for every property its result class maps.
        /// </summary>
        [Fact]
        public void RutinasTomanLosArgumentosDeSusLlamadores()
        {
            var errores = new List<string>();
            foreach (string linea in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rutinas.tsv")))
            {
                // Lines starting with # and blank lines are skipped. Columns: routine, database
                // ("sistema" or the company), argument types, result class, call kind.
                if (linea.StartsWith("#") || linea.Trim().Length == 0) continue;
                string[] c = linea.Split('\t');
                // "".Split(',') would give one empty element, so an empty column must count as
                // zero arguments.
                string[] tipos = c[2].Length == 0 ? new string[0] : c[2].Split(',');
                using (var conexion = Abrir(c[1] == "sistema" ? Variables.BaseDatosSistema : Empresa))
                {
                    var existe = new MySqlCommand("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @n", conexion);
                    existe.Parameters.AddWithValue("@n", c[0]);
                    // On a missing routine, continue skips the remaining checks for it.
                    if (Convert.ToInt32(existe.ExecuteScalar()) == 0) { errores.Add(c[0] + ": no existe"); continue; }

                    // ORDINAL_POSITION 0 is a function's return value, so only real arguments are
                    // counted.
                    var argumentos = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ORDINAL_POSITION > 0", conexion);
                    argumentos.Parameters.AddWithValue("@n", c[0]);
                    int n = Convert.ToInt32(argumentos.ExecuteScalar());
                    if (n != tipos.Length) { errores.Add(c[0] + ": " + n + " argumentos, sus llamadores pasan " + tipos.Length); continue; }

                    // Some routines write, and the rollback below undoes them whatever the checks
                    // found.
                    using (var transaccion = conexion.BeginTransaction())
                    {
                        // For types "INT,DATETIME" this gives "CALL name(@p0,@p1)".
                        var llamada = new MySqlCommand("CALL " + c[0] + "(" + string.Join(",", tipos.Select((t, i) => "@p" + i)) + ")", conexion, transaccion);
                        for (int i = 0; i < tipos.Length; i++) llamada.Parameters.AddWithValue("@p" + i, Ejemplo(tipos[i]));
                        try
                        {
                            var tabla = new DataTable();
                            new MySqlDataAdapter(llamada).Fill(tabla);
                            // An insert must return its new id as an integer in the first cell. An
                            // empty result or a non-integer value throws, and the catch below
                            // records it.
                            if (c[4].StartsWith("Insert")) int.Parse(tabla.Rows[0][0].ToString());
                            if (c[4].StartsWith("ExecuteScalar") && tabla.Rows[0][0] == DBNull.Value) errores.Add(c[0] + ": devuelve NULL");

                            // The class is looked up first in the assembly of the entities, then
                            // in that of Clases. An unknown name leaves clase null, so no columns
                            // are checked.
                            Type clase = c[3].Length == 0 ? null : typeof(Usuario).Assembly.GetType(c[3]) ?? typeof(Clases.BaseDatosSeleccionada).Assembly.GetType(c[3]);
                            foreach (PropertyInfo propiedad in clase == null ? new PropertyInfo[0] : clase.GetProperties())
                            {
                                Type t = propiedad.PropertyType;
                                // Only writable properties of these five types count as mapped;
                                // others are not required as columns.
                                bool mapeada = propiedad.CanWrite && (t == typeof(string) || t == typeof(int) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(bool));
                                if (mapeada && !tabla.Columns.Contains(propiedad.Name)) errores.Add(c[0] + ": falta la columna " + propiedad.Name);
                            }
                        }
                        catch (Exception e) { errores.Add(c[0] + ": " + e.Message); }
                        transaccion.Rollback();
                    }
                }
            }
            // Every error is reported together, one per line.
            Assert.True(errores.Count == 0, string.Join("\n", errores));
        }

        /// <summary>
        /// The seeded login finds its user, profile, company, establishment, parameters and the menu's
        /// modules through the data layer's Servicios, and the system database lists the company database.
        /// </summary>
        [Fact]
        public void ElInicioDevuelveLaEmpresaYElMenuDelUsuarioSembrado()
        {
            // The Servicios below use db000 as the seeded login.
            BaseDatos.Get().Set(Servidor, Puerto, Empresa, Usuario, Clave);

            // Each query feeds the id it finds into the next: user to profile, profile to company,
            // then company and profile to establishment, then establishment to parameters. Single
            // fails on zero or several rows.
            Usuario usuario = new Servicios<Usuario>().Select("spUsuariosConsultarPorNombre", P("_Usuario", Usuario)).Single();
            Perfil perfil = new Servicios<Perfil>().Select("spPerfilesConsultar", P("_PerfilId", usuario.PerfilId)).Single();
            Entidades.Empresa empresa = new Servicios<Entidades.Empresa>().Select("spEmpresasConsultarPorPerfil", P("_PerfilId", perfil.PerfilId)).Single();
            Establecimiento establecimiento = new Servicios<Establecimiento>().Select("spEstablecimientosConsultarPorPerfil",
                P("_EmpresaId", empresa.EmpresaId), P("_PerfilId", perfil.PerfilId)).Single();
            Parametro parametros = new Servicios<Parametro>().Select("spParametrosConsultar", P("_EstablecimientoId", establecimiento.EstablecimientoId)).Single();
            List<Menu> modulos = new Servicios<Menu>().Select("spMenusConsultarModulos");

            Assert.Equal(1, perfil.PerfilId);
            Assert.Equal(Empresa, empresa.BaseDatos);
            Assert.Equal("001", establecimiento.Numero);
            Assert.Equal("S", parametros.Mostrar_Opciones_Recientes_Menu_Principal);
            // The module codes must equal the lowercased names of MODULOS, compared without regard
            // to order.
            Assert.Equal(Enum.GetNames(typeof(Constantes.MODULOS)).Select(m => m.ToLower()).OrderBy(m => m), modulos.Select(m => m.Codigo).OrderBy(m => m));
            // Each active group under the first module must have that module as its parent.
            Assert.All(new Servicios<Menu>().Select("spMenusConsultarGrupoOpcionesActivas", P("_MenuPadreId", modulos[0].MenuId)), g => Assert.Equal(modulos[0].MenuId, g.MenuPadreId));

            // The database list lives in the system database, so the data layer is switched to it.
            BaseDatos.Get().Set(Variables.BaseDatosSistema);
            Assert.Contains(new Servicios<BaseDato>().Select("spBaseDatosConsultar"), b => b.Nombre == Empresa && b.Bloqueada == "N");
        }

        /// <summary>
        /// Every code of Constantes.TRANSACCIONES is found by its lowercased name, as
        /// IniciarTransaccion looks it up, and profile 1 holds every code of Constantes.PERMISOS in
        /// establishment 1.
        /// </summary>
        [Fact]
        public void CadaTransaccionYPermisoDeConstantesEstaSembrado()
        {
            var faltan = new List<string>();
            using (var conexion = Abrir(Empresa))
            {
                foreach (string t in Enum.GetNames(typeof(Constantes.TRANSACCIONES)))
                {
                    var llamada = new MySqlCommand("CALL spTransaccionesConsultarPorCodigo(@p0)", conexion);
                    llamada.Parameters.AddWithValue("@p0", t.ToLower());
                    // A MySQL connection holds one open reader at a time, so each reader is
                    // disposed before the next call.
                    using (var lector = llamada.ExecuteReader()) if (!lector.Read()) faltan.Add(t);
                }
                foreach (string p in Enum.GetNames(typeof(Constantes.PERMISOS)))
                {
                    // The arguments are profile 1 and establishment 1.
                    var llamada = new MySqlCommand("CALL spPermisosConsultarPorPerfilPorCodigo(1, 1, @p0)", conexion);
                    llamada.Parameters.AddWithValue("@p0", p.ToLower());
                    using (var lector = llamada.ExecuteReader()) if (!lector.Read()) faltan.Add(p);
                }
                // The same permission asked for establishment 2 must return no row.
                var ajeno = new MySqlCommand("CALL spPermisosConsultarPorPerfilPorCodigo(1, 2, 'ventas_factura_agregar')", conexion);
                using (var lector = ajeno.ExecuteReader()) Assert.False(lector.Read());
            }
            Assert.Empty(faltan);
        }

        /// <summary>
        /// A session opens with a new id and closes with its end date; the remembered company keeps
        /// one row per login, the last values written.
        /// </summary>
        [Fact]
        public void SesionYEmpresaRecordada()
        {
            using (var conexion = Abrir(Empresa))
            using (var transaccion = conexion.BeginTransaction())
            {
                // Builds CALL rutina(@p0,…) inside the transaction, binds the values in order and
                // returns the first result set.
                Func<string, object[], DataTable> llamar = (rutina, valores) =>
                {
                    var llamada = new MySqlCommand("CALL " + rutina + "(" + string.Join(",", valores.Select((v, i) => "@p" + i)) + ")", conexion, transaccion);
                    for (int i = 0; i < valores.Length; i++) llamada.Parameters.AddWithValue("@p" + i, valores[i]);
                    var tabla = new DataTable();
                    new MySqlDataAdapter(llamada).Fill(tabla);
                    return tabla;
                };

                // The first cell of the result is the new session's id.
                int sesion = Convert.ToInt32(llamar("spSesionAbrir", new object[] { 1, "127.0.0.1", "Linux", "root" }).Rows[0][0]);
                Assert.Equal("A", llamar("spSesionConsultar", new object[] { sesion }).Rows[0]["Estado"]);
                llamar("spSesionCerrar", new object[] { sesion });
                DataRow cerrada = llamar("spSesionConsultar", new object[] { sesion }).Rows[0];
                Assert.Equal("C", cerrada["Estado"]);
                Assert.NotEqual(DBNull.Value, cerrada["FechaFin"]);

                // Two writes for the same login must leave one row, whose database is the last one
                // written (db000).
                llamar("spBaseDatosSeleccionadaModificar", new object[] { "t_db_login", "db001" });
                llamar("spBaseDatosSeleccionadaModificar", new object[] { "t_db_login", Empresa });
                llamar("spBaseDatosEstablecimientoSeleccionadoModificar", new object[] { "t_db_login", "001" });
                llamar("spBaseDatosSeleccionadaModificarSeleccionada", new object[] { "t_db_login", 1 });
                llamar("spBaseDatosSeleccionadaModificarModoOscuro", new object[] { "t_db_login", "S" });
                DataTable recordada = llamar("spBaseDatosSeleccionadaConsultar", new object[] { "t_db_login" });
                Assert.Equal(1, recordada.Rows.Count);
                // The row holds the values of all four writes.
                Assert.Equal(new object[] { Empresa, "001", 1, "S" },
                    new[] { "BaseDatos", "Establecimiento", "Seleccionado", "ModoOscuro" }.Select(c => recordada.Rows[0][c]).ToArray());
                // Undoes the session and the remembered company, so later runs start from the
                // seeded rows.
                transaccion.Rollback();
            }
        }
    }
}
