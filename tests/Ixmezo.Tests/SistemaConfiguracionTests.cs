/*
 * Drives the company, chart-of-accounts, fiscal-year, financial-statement, numbering and parameter
 * screens through their real forms and business classes, then checks the rows they leave in a test
 * company database. A class fixture builds the two databases and seeds the top-level accounts
 * once. Each test's constructor points the global Variables at those databases and opens an admin
 * session, and Dispose points them back afterwards. Atender runs an action under a Windows Forms
 * timer that closes message boxes, recording their text, and hands modal dialogs to a callback, so
 * forms that block in ShowDialog can be scripted. Control, Pulsar and Invocar reach private
 * controls and handlers by reflection, and Escalar reads results over its own connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using EjerciciosContables = Ixmezo.Negocio.Sistema.EjerciciosContables;
using MySql.Data.MySqlClient;
using Xunit;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The company and accounting set-up screens, opened as the menu and the main window open them,
    /// on a system and a company database of their own, in a session of the seeded user.
    /// </summary>
    public class SistemaConfiguracionTests : IClassFixture<SistemaConfiguracionTests.Sesion>, IDisposable
    {
        /// <summary>
        /// Database names used by this class only. The fixture creates both, the constructor
        /// selects them for the session, and Escalar always connects to Empresa whoever is signed
        /// in.
        /// </summary>
        const string Sistema = "t_m09_root";
        const string Empresa = "t_m09_db";

        /// <summary>
        /// xUnit builds one Sesion per test class before its first test and shares it. The seed
        /// rows below therefore exist once, and every test also sees the rows earlier tests left
        /// behind.
        /// </summary>
        public class Sesion
        {
            public Sesion()
            {
                // Creates the system and company databases named above through the
                // NegocioSistemaTests helper before any seed SQL runs, since Escalar connects to
                // the company database.
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                // Seeds the six level-1 accounts with ids 1 to 6 and parent 0, then ties statement
                // lines with no formula to them. MySQL turns each comparison into 1 or 0, so an
                // Eri line coded '501' gets 4 + 1 = 5, one coded '503' gets 4 + 2 = 6, and every
                // other gets 4. An Esf line takes the account whose id is its code's first digit,
                // so '399' gets 3. Every cash-flow line gets account 1.
                Escalar(@"INSERT INTO CuentaContable (CuentaContableId, CuentaContablePadreId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza, Tercero, CentroCosto) VALUES
  (1, 0, '1', '1', 'ACTIVO', 1, 'Activo', 'Grupo', 'Deudora', 'N', 'N'), (2, 0, '2', '2', 'PASIVO', 1, 'Pasivo', 'Grupo', 'Acreedora', 'N', 'N'),
  (3, 0, '3', '3', 'PATRIMONIO', 1, 'Patrimonio', 'Grupo', 'Acreedora', 'N', 'N'), (4, 0, '4', '4', 'INGRESOS', 1, 'Ingresos', 'Grupo', 'Acreedora', 'N', 'N'),
  (5, 0, '5', '5', 'COSTOS', 1, 'Costos', 'Grupo', 'Deudora', 'N', 'N'), (6, 0, '6', '6', 'GASTOS', 1, 'Gastos', 'Grupo', 'Deudora', 'N', 'N');
UPDATE Eri SET CuentaContableId = 4 + (Codigo = '501') + 2 * (Codigo = '503') WHERE Formula = '';
UPDATE Esf SET CuentaContableId = LEFT(Codigo, 1) WHERE Formula = '';
UPDATE CuentaFlujoEfectivo SET CuentaContableId = 1;");
            }
        }

        /// <summary>
        /// xUnit runs this before each test, so every test starts on localhost with the admin
        /// connection and a session on the company database. This holds even after a test such as
        /// RootCreaUnEstablecimientoYUnPuntoDeEmision has switched server and user. The Variables
        /// are set first, ahead of the calls that connect.
        /// </summary>
        public SistemaConfiguracionTests(Sesion sesion)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Usuarios.Get().IniciarSesion(Empresa, 1, "001", 1, false, false, false);
        }

        /// <summary>
        /// xUnit calls this after each test. It points the global database names back to fixed
        /// values, so code run later in the process does not keep using this class's databases. The
        /// server name is left for the next constructor to set.
        /// </summary>
        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// The messages the screens showed while the last Atender ran.
        /// </summary>
        static readonly List<string> Mensajes = new List<string>();

        /// <summary>
        /// Runs the action while a timer answers what it opens: each message box is closed (its text
        /// kept in Mensajes) and each other dialog is handed to dialogo, outside the timer's tick so
        /// that what dialogo opens is answered too.
        /// </summary>
        static void Atender(Action accion, Action<Form> dialogo = null)
        {
            // Cleared on each call, so after any Atender the list holds only what that call
            // showed. A test that calls Atender in a loop keeps just the last round's messages.
            Mensajes.Clear();
            // Holds the dialogs already handed to dialogo. HashSet.Add returns false for a repeat,
            // so each dialog is handled once even though the timer keeps ticking while it stays
            // open.
            var atendidos = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread through whichever message loop is
            // running, including the nested loop of a modal dialog or message box. That is what
            // lets it answer forms opened inside accion. Disposing it when accion returns stops
            // the answering.
            using (var reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot because closing a form removes it from
                    // Application.OpenForms, which would break enumeration of the live collection.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Any open form with a private instance field named msgbox_text is taken
                        // as a message box: its text is recorded, and closing it returns control
                        // to the code that showed it. Only modal forms go to dialogo. Non-modal
                        // forms, and every dialog when dialogo is null, are left open.
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (texto != null) { Mensajes.Add((string)texto.GetValue(f)); f.Close(); }
                        else if (f.Modal && dialogo != null && atendidos.Add(f)) f.BeginInvoke((Action)(() => dialogo(f)));
                    }
                };
                // Started before accion, so a modal dialog opened synchronously inside accion is
                // answered. accion blocks in that dialog's loop until the timer or dialogo closes
                // it.
                reloj.Start();
                accion();
            }
        }

        /// <summary>
        /// Builds a screen as its opener does, answering what its constructor shows; it shows no message.
        /// </summary>
        static T Abrir<T>(Func<T> crear)
        {
            // Set by the lambda because Atender takes an Action and cannot return the form itself.
            T formulario = default(T);
            Atender(() => formulario = crear());
            // The recorded texts, joined one per line, become the failure message, so the reason
            // shows in the test output.
            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            return formulario;
        }

        static T Control<T>(object formulario, string nombre)
        {
            // Walks from the runtime type up through its base types, asking each level for a field
            // declared on that type alone. Reflection does not return private fields inherited
            // from a base class, so this is how designer fields that live on a base form are
            // found.
            for (Type tipo = formulario.GetType(); ; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                // The first level that declares the name wins, and the cast throws if the field
                // holds another type.
                if (campo != null) return (T)campo.GetValue(formulario);
            }
        }

        /// <summary>
        /// Clicks the button, shown or not.
        /// </summary>
        static void Pulsar(object formulario, string boton)
        {
            // Calls the protected OnClick, which raises Click, instead of Button.PerformClick,
            // which does nothing when the button cannot be selected, for example when it is hidden
            // or disabled.
            Invocar(Control<Button>(formulario, boton), "OnClick", EventArgs.Empty);
        }

        static object Invocar(object objeto, string metodo, params object[] argumentos)
        {
            // Same upward walk as Control, but for a non-public instance method. The arguments go
            // straight to MethodInfo.Invoke, so an exception inside the method reaches the test
            // wrapped in a TargetInvocationException.
            for (Type tipo = objeto.GetType(); ; tipo = tipo.BaseType)
            {
                MethodInfo m = tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(objeto, argumentos);
            }
        }

        static object Escalar(string sql)
        {
            // Opens a new connection to the company database on each call and closes it with
            // using, independent of the connections the session and forms open.
            using (var conexion = new MySqlConnection("server=localhost;port=3306;user=admin;password=admin;database=" + Empresa))
            {
                conexion.Open();
                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back; callers ignore the result of seed statements. COUNT(*) comes back as
                // a long, hence the 0L and 1L in the assertions.
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        /// <summary>
        /// The chart opens with its six level-1 accounts; "Agregar" on PATRIMONIO opens the account
        /// form with the next code of level 2, and the saved account hangs from PATRIMONIO in the tree.
        /// </summary>
        [Fact]
        public void PlanDeCuentasAgregaUnaSubcuenta()
        {
            using (var maestro = Abrir(() => new frmMaestroCuentaContable()))
            {
                // The tree shows one root node per level-1 account, in the order of the seeded
                // codes, with text made of code and name.
                TreeView arbol = Control<TreeView>(maestro, "tvwClasificacion");
                Assert.Equal(new[] { "1 ACTIVO", "2 PASIVO", "3 PATRIMONIO", "4 INGRESOS", "5 COSTOS", "6 GASTOS" }, arbol.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Index 2 is PATRIMONIO, account id 3, which becomes the parent of the new
                // account.
                arbol.SelectedNode = arbol.Nodes[2];

                string sugerido = null;
                // The menu click opens the account form modally. The callback reads the suggested
                // code before filling the rest and saving, and Atender records any message the
                // save shows.
                Atender(() => Control<ToolStripMenuItem>(maestro, "mnuAgregar").PerformClick(), dialogo =>
                {
                    sugerido = Control<TextBox>(dialogo, "txtCodigo").Text;
                    Control<TextBox>(dialogo, "txtNombre").Text = "CAPITAL";
                    // Only name and genero are set here. The Tipo Patrimonio and level 2 asserted
                    // below come from the parent and the form, not from anything typed.
                    Control<ComboBox>(dialogo, "cmbGenero").Text = "Grupo";
                    Pulsar(dialogo, "btnGuardar");
                });

                Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
                // The suggested code starts with the parent's '3' and adds three digits, giving a
                // code like 3001.
                Assert.Matches("^3[0-9]{3}$", sugerido);
                // The new node is appended as the last child of PATRIMONIO, with the same
                // code-and-name text as the roots.
                Assert.Equal(sugerido + " CAPITAL", arbol.Nodes[2].Nodes.Cast<TreeNode>().Last().Text);
                // One row read back as parent id, level, genero and tipo: 3, 2, Grupo and
                // Patrimonio.
                Assert.Equal("3,2,Grupo,Patrimonio", Escalar("SELECT CONCAT(CuentaContablePadreId, ',', Nivel, ',', Genero, ',', Tipo) FROM CuentaContable WHERE Codigo = '" + sugerido + "'"));
            }
        }

        /// <summary>
        /// A code is unique, starts with its parent's code and adds the digits of its level; only a
        /// group account has subaccounts.
        /// </summary>
        [Fact]
        public void CodigosDeCuentaSiguenSusNiveles()
        {
            // The level-1 account coded '2', PASIVO. The lambda below captures the variable padre,
            // not its value, so reassigning padre later changes the parent used by later calls.
            CuentaContable padre = CuentasContables.Get().Consultar("2")[0];
            // Returns null when the account is saved and the business message when Agregar throws
            // NegocioException. Any other exception fails the test.
            Func<string, string, string> agregar = (codigo, genero) =>
            {
                try
                {
                    CuentasContables.Get().Agregar(new CuentaContable { CuentaContablePadreId = padre.CuentaContableId, Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "PASIVO " + codigo, Genero = genero, Tipo = "Pasivo", Naturaleza = "Acreedora", Tercero = "N", CentroCosto = "N" });
                    return null;
                }
                catch (NegocioException e) { return e.Message; }
            };

            string codigoLibre = CuentasContables.Get().CodigoSugerido(padre.CuentaContableId);
            // Swapping the first digit of a free code for '3' keeps the length right but breaks
            // the parent prefix, so only the prefix rule can refuse it.
            Assert.Contains("empezar con el de su cuenta padre", agregar("3" + codigoLibre.Substring(1), "Detalle"));
            // '21' starts with '2' but adds one digit where level 2 adds three, so the length rule
            // refuses it.
            Assert.Contains("agregan 3 dígito", agregar("21", "Detalle"));
            // The free code saves once, and the same code offered a second time is refused as a
            // duplicate.
            Assert.Null(agregar(codigoLibre, "Detalle"));
            Assert.Contains("Ya existe", agregar(codigoLibre, "Detalle"));

            // The account just saved is a detail account. As a parent it refuses any child, here
            // one with two more digits.
            padre = CuentasContables.Get().Consultar(codigoLibre)[0];
            Assert.Contains("es de detalle", agregar(codigoLibre + "01", "Detalle"));
        }

        /// <summary>
        /// The levels form saves the digits a new level adds.
        /// </summary>
        [Fact]
        public void NivelesDelPlanDeCuentasSeGuardan()
        {
            // The form is opened to add, with id 0. Level 6 with 4 digits is typed and saved.
            using (var niveles = Abrir(() => new frmEdicionNivelesCuentaContable(Modo.Agregar, 0)))
            {
                Control<TextBox>(niveles, "txtNivel").Text = "6";
                Control<TextBox>(niveles, "txtDigitos").Text = "4";
                Atender(() => Pulsar(niveles, "btnGuardar"));
            }

            // Checked after the using: Mensajes still holds what the save showed, because
            // disposing the form runs no Atender. This save shows no message at all.
            Assert.Empty(Mensajes);
            // Reads the level back. Convert.ToInt32 accepts whichever integer type the driver
            // returns.
            Assert.Equal(4, Convert.ToInt32(Escalar("SELECT Digitos FROM NivelCuentaContable WHERE Nivel = 6")));
        }

        /// <summary>
        /// The bulk load reads the XML file and adds, in one go, the accounts of the chosen types under
        /// the account whose code begins theirs.
        /// </summary>
        [Fact]
        public void IngresoMasivoAgregaLasCuentasDeLosTiposMarcados()
        {
            // A fixed file name in the temp folder, overwritten on each run.
            string archivo = Path.Combine(Path.GetTempPath(), "t_m09_cuentas.xml");
            // The file lists the detail account 180101 before its group 1801, plus a group 4801 of
            // type Ingresos.
            File.WriteAllText(archivo, "<Cuentas>" +
                "<Cuenta><codigo>180101</codigo><nombre>TERRENOS</nombre><Genero>Detalle</Genero><Tipo>Activo</Tipo></Cuenta>" +
                "<Cuenta><codigo>1801</codigo><nombre>ACTIVO NO CORRIENTE</nombre><Genero>Grupo</Genero><Tipo>Activo</Tipo></Cuenta>" +
                "<Cuenta><codigo>4801</codigo><nombre>OTROS INGRESOS</nombre><Genero>Grupo</Genero><Tipo>Ingresos</Tipo></Cuenta></Cuentas>");
            using (var masivo = Abrir(() => new frmIngresoMasivoCuentasContables()))
            {
                // LoadData is invoked directly with the path, by reflection.
                Invocar(masivo, "LoadData", archivo);
                // Only the Activo type is checked, so 4801, an Ingresos account, is skipped.
                Control<CheckBox>(masivo, "chkActivo").Checked = true;
                Atender(() => Pulsar(masivo, "btnGuardar"));
            }

            // Exactly one message, compared verbatim with the form's text.
            Assert.Equal(new[] { "Resgistro(s) guardado(s) satisfactoriamente" }, Mensajes);
            // 180101 ends up under 1801 at level 3 even though the file listed it first. The chain
            // reads 1 at level 1, then 1801 at level 2, then 180101 at level 3.
            Assert.Equal("1801,3", Escalar("SELECT CONCAT(p.Codigo, ',', c.Nivel) FROM CuentaContable c JOIN CuentaContable p ON p.CuentaContableId = c.CuentaContablePadreId WHERE c.Codigo = '180101'"));
            // Zero rows for 4801 shows that accounts of unchecked types are not saved.
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM CuentaContable WHERE Codigo = '4801'"));
        }

        /// <summary>
        /// The account look-up lists the detail accounts that match the name typed and hands back the
        /// chosen one.
        /// </summary>
        [Fact]
        public void ConsultaDeCuentasDevuelveLaCuentaEscogida()
        {
            // The next free code under PATRIMONIO, id 3. The detail account added here is the one
            // the look-up must find and return.
            string codigo = CuentasContables.Get().CodigoSugerido(3);
            var caja = new CuentaContable { CuentaContablePadreId = 3, Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "CAPITAL SOCIAL", Genero = "Detalle", Tipo = "Patrimonio", Naturaleza = "Acreedora", Tercero = "N", CentroCosto = "N" };
            // Agregar returns the new id, which is kept to compare with what the look-up hands
            // back.
            caja.CuentaContableId = CuentasContables.Get().Agregar(caja);

            using (var consulta = Abrir(() => new Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle)))
            {
                DataGridView grilla = Control<DataGridView>(consulta, "grdDetalle");
                // The look-up was opened for detail accounts, so no bound row may be a group.
                Assert.DoesNotContain(grilla.Rows.Cast<DataGridViewRow>(), f => ((CuentaContable)f.DataBoundItem).Genero == "Grupo");

                // Search and accept run inside one Atender, so a message from either is recorded.
                // btnBuscar refills the grid before btnAceptar runs.
                Atender(() =>
                {
                    Control<RadioButton>(consulta, "rbtNombre").Checked = true;
                    Control<TextBox>(consulta, "txtCadena").Text = "CAPITAL SOC*";
                    Pulsar(consulta, "btnBuscar");
                    Pulsar(consulta, "btnAceptar");
                });
                Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));

                // OkReturn true means the look-up was accepted, and ValReturn carries the chosen
                // account's id.
                Assert.True(consulta.OkReturn);
                Assert.Equal(caja.CuentaContableId, consulta.ValReturn);
            }
        }

        /// <summary>
        /// Closing the fiscal year from its list closes it and its periods; opening it again opens
        /// both; correcting it gives each stock movement of the year its lines' total and date.
        /// </summary>
        [Fact]
        public void EjerciciosContablesSeCierranYSeAbren()
        {
            // A fiscal year for the current calendar year has to exist in the data, or First below
            // throws.
            int ano = System.DateTime.Now.Year;
            using (var ejercicios = Abrir(() => new frmMaestroEjerciciosContables()))
            {
                DataGridView grilla = Control<DataGridView>(ejercicios, "grdDetalle");
                // Setting CurrentCell selects this year's row, the row the menu items and
                // btnCorregir act on.
                grilla.CurrentCell = grilla.Rows.Cast<DataGridViewRow>().First(f => ((Ixmezo.Entidades.EjercicioContable)f.DataBoundItem).Ejercicio == ano).Cells[1];

                Atender(() => Control<ToolStripMenuItem>(ejercicios, "mnuCerrar").PerformClick());
                Assert.Equal("Operación realizada satisfactoriamente.", Mensajes.LastOrDefault());
                // States compare as strings, so MAX over the periods is 'C' once they are closed.
                // The expected 'C,C' pairs the year's state with that value.
                Assert.Equal("C,C", Escalar("SELECT CONCAT(e.Estado, ',', MAX(p.Estado)) FROM EjercicioContable e JOIN PeriodoContable p ON p.EjercicioContableId = e.EjercicioContableId WHERE e.Ejercicio = " + ano + " GROUP BY e.Estado"));

                Atender(() => Control<ToolStripMenuItem>(ejercicios, "mnuAbrir").PerformClick());
                // After reopening, the year is 'A' and MIN over its periods is 'A'.
                Assert.Equal("A,A", Escalar("SELECT CONCAT(e.Estado, ',', MIN(p.Estado)) FROM EjercicioContable e JOIN PeriodoContable p ON p.EjercicioContableId = e.EjercicioContableId WHERE e.Ejercicio = " + ano + " GROUP BY e.Estado"));
                Assert.Equal("Operación realizada satisfactoriamente.", Mensajes.Last());

                // A stock movement whose header Total is 1 and whose two lines add up to 20 + 5 =
                // 25. The line dates differ from the header's.
                Escalar("INSERT INTO Inventario (InventarioId, FechaEmision, Total) VALUES (90001, NOW(), 1); " +
                    "INSERT INTO DetalleInventario (InventarioId, FechaEmisionDetalle, Total) VALUES (90001, '2000-01-01', 20), (90001, '2000-01-01', 5)");
                Atender(() => Pulsar(ejercicios, "btnCorregir"));
                Assert.Equal("Operación realizada satisfactoriamente.", Mensajes.Last());
                // After correction the header total is 25, shown with the column's eight decimals.
                // The SUM over the comparison counts lines whose date still differs from the
                // header's, which gives 0.
                Assert.Equal("25.00000000,0", Escalar("SELECT CONCAT(i.Total, ',', SUM(d.FechaEmisionDetalle <> i.FechaEmision)) FROM Inventario i JOIN DetalleInventario d ON d.InventarioId = i.InventarioId WHERE i.InventarioId = 90001"));
            }
        }

        /// <summary>
        /// Passing the balances of a year from its list creates the next year, closed with its
        /// periods numbered yyyyMM as the seeded ones, and gives each balance-sheet account the
        /// balance it ended the year with; only one year is open at a time.
        /// </summary>
        [Fact]
        public void PasarSaldosCreaElEjercicioSiguienteYSoloUnoQuedaAbierto()
        {
            int ano = System.DateTime.Now.Year;
            // A detail CAJA account under ACTIVO, id 1, debited 150 and credited 40 in one journal
            // entry dated now. It therefore ends the year at 150 - 40 = 110.
            string codigo = CuentasContables.Get().CodigoSugerido(1);
            int caja = CuentasContables.Get().Agregar(new CuentaContable { CuentaContablePadreId = 1, Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "CAJA", Genero = "Detalle", Tipo = "Activo", Naturaleza = "Deudora", Tercero = "N", CentroCosto = "N" });
            Escalar("INSERT INTO LibroDiario (LibroDiarioId, FechaEmision, EstadoDocumentoId) VALUES (90001, NOW(), 1); " +
                "INSERT INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Debe, Haber) VALUES (90001, " + caja + ", 150, 0), (90001, " + caja + ", 0, 40)");
            // The current year's id, kept so the year can be reopened at the end.
            int actual = EjerciciosContables.Get().ConsultarPorEjercicio(ano)[0].EjercicioContableId;

            using (var ejercicios = Abrir(() => new frmMaestroEjerciciosContables()))
            {
                DataGridView grilla = Control<DataGridView>(ejercicios, "grdDetalle");
                grilla.CurrentCell = grilla.Rows.Cast<DataGridViewRow>().First(f => ((Ixmezo.Entidades.EjercicioContable)f.DataBoundItem).Ejercicio == ano).Cells[1];
                // Passing balances acts on the year selected in the grid.
                Atender(() => Pulsar(ejercicios, "btnPasarSaldos"));
            }
            Assert.Equal("Operación realizada satisfactoriamente.", Mensajes.Last());

            // Assert.Single fails if the next year was created twice or not at all.
            Ixmezo.Entidades.EjercicioContable siguiente = Assert.Single(EjerciciosContables.Get().ConsultarPorEjercicio(ano + 1));
            Assert.Equal("C", siguiente.Estado);
            // Both years have twelve periods numbered year * 100 + month, so year Y reads Y01
            // through Y12, joined with commas in order.
            foreach (int a in new[] { ano, ano + 1 })
                Assert.Equal(string.Join(",", Enumerable.Range(1, 12).Select(m => a * 100 + m)),
                    Escalar("SELECT GROUP_CONCAT(p.Periodo ORDER BY p.Periodo) FROM PeriodoContable p JOIN EjercicioContable e ON e.EjercicioContableId = p.EjercicioContableId WHERE e.Ejercicio = " + a));
            // The opening balance of CAJA in the new year is the 110 it ended with. Decimal
            // equality ignores scale, so a stored 110 with trailing decimals still equals 110m.
            Assert.Equal(110m, Escalar("SELECT SaldoInicial FROM SaldoCuentaContable WHERE EjercicioContableId = " + siguiente.EjercicioContableId + " AND CuentaContableId = " + caja));

            // Opening the new year is refused while the current one is open, and the message names
            // the open year.
            NegocioException error = Assert.Throws<NegocioException>(() => EjerciciosContables.Get().Abrir(siguiente.EjercicioContableId));
            Assert.Contains("El ejercicio " + ano + " está abierto", error.Message);
            // Closes the current year, opens and closes the next, then reopens the current one.
            // This shows that opening works once no other year is open, and it leaves the shared
            // database with the current year open for the other tests.
            EjerciciosContables.Get().Cerrar(actual);
            EjerciciosContables.Get().Abrir(siguiente.EjercicioContableId);
            EjerciciosContables.Get().Cerrar(siguiente.EjercicioContableId);
            EjerciciosContables.Get().Abrir(actual);
        }

        /// <summary>
        /// The income statement of the year loads each line from its account and each formula from
        /// the lines it names, and saving keeps those balances for the year; the cash-flow
        /// statement's lines, their code, name and formula read in full, take the income statement's
        /// lines their formulas name.
        /// </summary>
        [Fact]
        public void EstadoDeResultadosCargaCuentasYFormulas()
        {
            int ano = System.DateTime.Now.Year;
            // A detail VENTAS DE BIENES account under INGRESOS, id 4, credited 500 in an entry
            // dated now.
            string codigo = CuentasContables.Get().CodigoSugerido(4);
            int ventas = CuentasContables.Get().Agregar(new CuentaContable { CuentaContablePadreId = 4, Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "VENTAS DE BIENES", Genero = "Detalle", Tipo = "Ingresos", Naturaleza = "Acreedora", Tercero = "N", CentroCosto = "N" });
            Escalar("INSERT INTO LibroDiario (LibroDiarioId, FechaEmision, EstadoDocumentoId) VALUES (90002, NOW(), 1); " +
                "INSERT INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Debe, Haber) VALUES (90002, " + ventas + ", 0, 500)");
            // Expected income is credits minus debits on every account whose code starts with 4,
            // over the year's entries whose state is not 3. Entries left by other tests therefore
            // count too.
            decimal ingresos = Convert.ToDecimal(Escalar("SELECT SUM(d.Haber - d.Debe) FROM DetalleLibroDiario d JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId WHERE c.Codigo LIKE '4%' AND l.EstadoDocumentoId <> 3 AND YEAR(l.FechaEmision) = " + ano));

            using (var eri = Abrir(() => new Ixmezo.Winforms.Contabilidad.frmSaldosEri(ano)))
            {
                Atender(() =>
                {
                    // Load, then save, inside one Atender. Each shows a success message, hence the
                    // count of 2.
                    Pulsar(eri, "btnCargarEstadoResultados");
                    Pulsar(eri, "btnGuardar");
                });
            }

            Assert.Equal(2, Mensajes.Count(m => m == "Proceso realizado satisfactoriamente."));
            // Line '401' holds the same income computed above.
            Assert.Equal(ingresos, Convert.ToDecimal(Escalar("SELECT s.Saldo FROM SaldoEri s JOIN Eri r ON r.EriId = s.EriId JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId WHERE r.Codigo = '401' AND e.Ejercicio = " + ano)));
            Assert.Equal(0m, Convert.ToDecimal(Escalar("SELECT SUM(CASE r.Codigo WHEN '401' THEN s.Saldo WHEN '501' THEN -s.Saldo WHEN '502' THEN -s.Saldo ELSE 0 END) FROM SaldoEri s JOIN Eri r ON r.EriId = s.EriId JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId WHERE e.Ejercicio = " + ano)));

            using (var efe = Abrir(() => new frmSaldosEfe(ano)))
            {
                efe.Show();
                // VentasTests.Cortadas is given the Codigo, Nombre and Formula columns, and an
                // empty result is the expected one.
                Assert.Empty(VentasTests.Cortadas(Control<DataGridView>(efe, "grdDetalle"), "Codigo", "Nombre", "Formula"));
                // btnActualizar runs with no message expected, and its result is read back below.
                Atender(() => Pulsar(efe, "btnActualizar"));
            }
            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            // Cash-flow line '96' saved for the year equals income-statement line '600' of the
            // same year, both compared as raw column values.
            Assert.Equal(Escalar("SELECT s.Saldo FROM SaldoEri s JOIN Eri r ON r.EriId = s.EriId JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId WHERE r.Codigo = '600' AND e.Ejercicio = " + ano),
                Escalar("SELECT s.Saldo FROM SaldoEfe s JOIN Efe f ON f.EfeId = s.EfeId JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId WHERE f.Codigo = '96' AND e.Ejercicio = " + ano));
        }

        /// <summary>
        /// The fiscal years list opens the statement of financial position of the selected year,
        /// where a line takes the account chosen in the look-up.
        /// </summary>
        [Fact]
        public void EstadoDeSituacionFinancieraTomaLaCuentaEscogida()
        {
            using (var ejercicios = Abrir(() => new frmMaestroEjerciciosContables()))
            {
                // btnESF opens the statement form modally, and from it btnCuentaContable opens the
                // account look-up modally too. Atender hands each of them to this callback, which
                // tells them apart by type.
                Atender(() => Pulsar(ejercicios, "btnESF"), dialogo =>
                {
                    if (dialogo is frmSaldosEsf)
                    {
                        DataGridView lineas = Control<DataGridView>(dialogo, "grdDetalle");
                        lineas.CurrentCell = lineas.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Entidades.Esf)f.DataBoundItem).Codigo == "399").Cells[0];
                        // Blocks until the look-up, answered by the else branch, closes. Only then
                        // is the statement form closed.
                        Pulsar(dialogo, "btnCuentaContable");
                        dialogo.Close();
                    }
                    else
                    {
                        DataGridView cuentas = Control<DataGridView>(dialogo, "grdDetalle");
                        // The look-up row coded '2', PASIVO, is chosen and accepted.
                        cuentas.CurrentCell = cuentas.Rows.Cast<DataGridViewRow>().Single(f => ((CuentaContable)f.DataBoundItem).Codigo == "2").Cells[0];
                        Pulsar(dialogo, "btnAceptar");
                    }
                });
            }

            // CONCAT gives ',2', meaning an empty formula and account 2. A NULL formula would make
            // the whole CONCAT NULL.
            Assert.Equal(",2", Escalar("SELECT CONCAT(Formula, ',', CuentaContableId) FROM Esf WHERE Codigo = '399'"));
        }

        /// <summary>
        /// The statement of changes in equity, opened from the fiscal years list, keeps the formula
        /// typed in a line's cell.
        /// </summary>
        [Fact]
        public void EstadoDeCambiosEnElPatrimonioGuardaLaFormulaEscrita()
        {
            using (var ejercicios = Abrir(() => new frmMaestroEjerciciosContables()))
            {
                Atender(() => Pulsar(ejercicios, "btnECP"), dialogo =>
                {
                    // The callback runs through BeginInvoke, outside the test's call stack, so an
                    // exception here would not reach the assertions directly. It is recorded in
                    // Mensajes instead.
                    try
                    {
                        DataGridView lineas = Control<DataGridView>(dialogo, "grdDetalle");
                        DataGridViewRow fila = lineas.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Entidades.Ecp)f.DataBoundItem).EcpId == 1);
                        // Formula is addressed by column name. BeginEdit, writing to the editing
                        // control and EndEdit go through the grid's edit path as typing would.
                        lineas.CurrentCell = fila.Cells["Formula"];
                        lineas.BeginEdit(true);
                        lineas.EditingControl.Text = "[301,98]+[301,97]";
                        lineas.EndEdit();
                    }
                    catch (Exception ex)
                    {
                        Mensajes.Add(ex.ToString());
                    }
                    finally
                    {
                        // Closing is queued with BeginInvoke, so it happens after the edit
                        // completes, and even when the edit failed, letting ShowDialog return.
                        dialogo.BeginInvoke((Action)dialogo.Close);
                    }
                });
            }

            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            Assert.Equal("[301,98]+[301,97]", Escalar("SELECT Formula FROM Ecp WHERE EcpId = 1"));
        }

        /// <summary>
        /// "Nueva" on the bank accounts list opens the account form with the next code; the saved
        /// account, with its bank and detail account, shows in the list.
        /// </summary>
        [Fact]
        public void CuentasCorrientesAgregaUnaCuenta()
        {
            string codigo = CuentasContables.Get().CodigoSugerido(1);
            // A detail account under ACTIVO, id 1, whose name the look-up below searches for.
            int banco = CuentasContables.Get().Agregar(new CuentaContable { CuentaContablePadreId = 1, Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "BANCO DE PRUEBA CTA. 1001", Genero = "Detalle", Tipo = "Activo", Naturaleza = "Deudora", Tercero = "N", CentroCosto = "N" });

            using (var cuentas = Abrir(() => new frmMaestroCuentasCorrientes()))
            {
                Atender(() => Pulsar(cuentas, "btnNueva"), dialogo =>
                {
                    // The account form and the look-up it opens both reach this callback. The
                    // look-up is the one that is not a frmEdicionCuentasCorrientes.
                    if (dialogo is frmEdicionCuentasCorrientes)
                    {
                        Control<TextBox>(dialogo, "txtNumero").Text = "1001";
                        Control<TextBox>(dialogo, "txtNombre").Text = "CUENTA PRINCIPAL";
                        Control<TextBox>(dialogo, "txtSaldoInicial").Text = "250.50";
                        // Opens the look-up modally and returns once it is answered, so the
                        // account is set before saving.
                        Pulsar(dialogo, "btnCuentaContable");
                        Pulsar(dialogo, "btnGuardar");
                    }
                    else
                    {
                        Control<RadioButton>(dialogo, "rbtNombre").Checked = true;
                        Control<TextBox>(dialogo, "txtCadena").Text = "BANCO DE PRUEBA CTA";
                        Pulsar(dialogo, "btnBuscar");
                        Pulsar(dialogo, "btnAceptar");
                    }
                });

                Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
                // The grid is bound to a List of CuentaCorriente, and the cast fails if the
                // binding is any other type.
                var lista = (System.Collections.Generic.List<Ixmezo.Entidades.CuentaCorriente>)Control<DataGridView>(cuentas, "grdDetalle").DataSource;
                Ixmezo.Entidades.CuentaCorriente cuenta = Assert.Single(lista, c => c.Numero == "1001");
                // Bank, account, opening balance and name are compared together, with the balance
                // typed as 250.50 compared as a decimal.
                Assert.Equal(new object[] { 9000, banco, 250.50m, "CUENTA PRINCIPAL" }, new object[] { cuenta.BancoId, cuenta.CuentaContableId, cuenta.SaldoInicial, cuenta.Nombre });
                // The code is three digits, filled in by the form since none was typed.
                Assert.Matches("^[0-9]{3}$", cuenta.Codigo);
            }
        }

        /// <summary>
        /// Only root adds establishments; editing the seeded one from its list saves what the form
        /// shows.
        /// </summary>
        [Fact]
        public void EstablecimientosSeModifican()
        {
            using (var establecimientos = Abrir(() => new frmMaestroEstablecimiento()))
            {
                // The session belongs to the admin user, so adding is refused with a single
                // message.
                Atender(() => Pulsar(establecimientos, "btnnueva"));
                Assert.StartsWith("Esta operación únicamente la puede realizar el usuario root.", Assert.Single(Mensajes));

                // Modifying opens the seeded establishment, and only its address changes.
                Atender(() => Pulsar(establecimientos, "btnmodificar"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtDireccion").Text = "AV. NUEVA 200";
                    Pulsar(dialogo, "btnGuardar");
                });
            }

            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            // Name and number keep MATRIZ and 001 while the address takes the new text.
            Assert.Equal("AV. NUEVA 200,MATRIZ,001", Escalar("SELECT CONCAT(Direccion, ',', NombreComercial, ',', Numero) FROM Establecimiento WHERE EstablecimientoId = 1"));
        }

        /// <summary>
        /// Editing an emission point of the establishment saves its number, name and warehouse.
        /// </summary>
        [Fact]
        public void PuntosDeEmisionSeModifican()
        {
            using (var puntos = Abrir(() => new frmMaestroPuntoEmision()))
            {
                // btnmodificar opens the emission point form, and only the point's name changes.
                Atender(() => Pulsar(puntos, "btnmodificar"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtNombre").Text = "CAJA PRINCIPAL";
                    Pulsar(dialogo, "btnGuardar");
                });

                Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
                var lista = (System.Collections.Generic.List<Ixmezo.Entidades.PuntoEmision>)Control<DataGridView>(puntos, "grdDetalle").DataSource;
                Ixmezo.Entidades.PuntoEmision punto = Assert.Single(lista, p => p.Nombre == "CAJA PRINCIPAL");
                // Establishment 1, warehouse 1 and number 001 are kept.
                Assert.Equal(new object[] { 1, 1, "001" }, new object[] { punto.EstablecimientoId, punto.BodegaId, punto.Numero });
            }
        }

        /// <summary>
        /// The login root that create.sh makes signs in over TCP, as the login form connects, and
        /// creates an establishment, and an emission point of the establishment of its session,
        /// which only root may do.
        /// </summary>
        [Fact]
        public void RootCreaUnEstablecimientoYUnPuntoDeEmision()
        {
            Variables.ServidorBaseDatos = "127.0.0.1";
            Usuarios.Get().Conectar("root", "root");
            // Single fails unless the root login sees exactly one company. That company's database
            // and id start the session.
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, "001", 1, false, false, false);

            // The using has no braces, so the form is disposed right after Atender returns.
            using (var establecimientos = Abrir(() => new frmMaestroEstablecimiento()))
                Atender(() => Pulsar(establecimientos, "btnnueva"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtNumero").Text = "002";
                    Control<TextBox>(dialogo, "txtNombreComercial").Text = "SUCURSAL NORTE";
                    Pulsar(dialogo, "btnGuardar");
                });
            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            // Escalar still reads as admin, so the count checks the row itself, tied to the
            // session's company.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM Establecimiento WHERE NombreComercial = 'SUCURSAL NORTE' AND Numero = '002' AND EmpresaId = " + empresa.EmpresaId));

            using (var puntos = Abrir(() => new frmMaestroPuntoEmision()))
                Atender(() => Pulsar(puntos, "btnnueva"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtNumero").Text = "002";
                    Control<TextBox>(dialogo, "txtNombre").Text = "CAJA DOS";
                    Pulsar(dialogo, "btnGuardar");
                });
            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            // The new point hangs from establishment 1, not from the 002 just created.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM PuntoEmision WHERE Nombre = 'CAJA DOS' AND EstablecimientoId = 1"));
        }

        /// <summary>
        /// A credit card is added with its bank; a second card with the same code is refused.
        /// </summary>
        [Fact]
        public void TarjetasDeCreditoAgregaUnaTarjetaDeCodigoUnico()
        {
            using (var tarjetas = Abrir(() => new frmMaestroTarjetasCredito()))
            {
                // Two rounds with the same code 001. Atender clears Mensajes each time, so the
                // assertion below sees only the second round's messages.
                foreach (string nombre in new[] { "VISA", "MASTERCARD" })
                    Atender(() => Pulsar(tarjetas, "btnNuevo"), dialogo =>
                    {
                        Control<TextBox>(dialogo, "txtCodigo").Text = "001";
                        Control<TextBox>(dialogo, "txtNombre").Text = nombre;
                        Pulsar(dialogo, "btnGuardar");
                        // A refused save leaves the form open, and closing it ends ShowDialog so
                        // that Pulsar on btnNuevo returns.
                        if (dialogo.Visible) dialogo.Close();
                    });
            }

            Assert.Equal(new[] { "Ya existe un registro guardado con el código 001" }, Mensajes);
            // GROUP_CONCAT over code 001 yields one card: VISA, with bank 9000.
            Assert.Equal("VISA,9000", Escalar("SELECT GROUP_CONCAT(CONCAT(Nombre, ',', BancoId)) FROM TarjetaCredito WHERE Codigo = '001'"));
        }

        /// <summary>
        /// The link accounts of a process (other receipts, with a third line) each take the detail
        /// account picked for them one after the other in the look-up, of the type the line asks for,
        /// and saving keeps them all.
        /// </summary>
        [Fact]
        public void CuentasDeEnlaceSeAsignanAlProceso()
        {
            // Adds a third link line to process 23, ordered 3, of type Activo and with account id
            // 0.
            Escalar("INSERT INTO CuentaContable_Proceso (CuentaContableId, ProcesoId, CampoValor, Descripcion, Debito, Credito, Tabla, CampoId, Personalizada, Orden, Contabilizar, Tipo) " +
                "VALUES (0, 23, 'Total', 'MERCADERIAS EN TRANSITO', 1, 0, 'OtrosIngresos', 'OtrosIngresosId', 'N', 3, 1, 'Activo')");
            // Keys are line descriptions and values are the ids of the accounts created for them.
            // The first two descriptions must match lines the process already has.
            var lineas = new Dictionary<string, int>();
            foreach (string[] cuenta in new[] { new[] { "INVENTARIOS", "1", "Activo" }, new[] { "AJUSTES DE INVENTARIO", "5", "Costos" }, new[] { "MERCADERIAS EN TRANSITO", "1", "Activo" } })
            {
                // Each account goes under the level-1 account given in the second entry, with the
                // tipo in the third, so the look-up offers it for a line of that type.
                string codigo = CuentasContables.Get().CodigoSugerido(int.Parse(cuenta[1]));
                lineas[cuenta[0]] = CuentasContables.Get().Agregar(new CuentaContable { CuentaContablePadreId = int.Parse(cuenta[1]), Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "CUENTA DE " + cuenta[0], Genero = "Detalle", Tipo = cuenta[2], Naturaleza = "Deudora", Tercero = "N", CentroCosto = "N" });
            }

            using (var enlace = Abrir(() => new frmEdicionCuentasEnlace()))
            {
                enlace.Show();
                // The process is chosen inside Atender so any message shown while it loads is
                // recorded.
                Atender(() => Control<ComboBox>(enlace, "cmbProcesos").SelectedValue = 23);
                DataGridView detalle = Control<DataGridView>(enlace, "grdDetalle");
                foreach (KeyValuePair<string, int> linea in lineas)
                {
                    // Selects the line by its description before opening the look-up for it.
                    detalle.CurrentCell = detalle.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Clases.DetalleCuentasContablesPorProcesos)f.DataBoundItem).Descripcion == linea.Key).Cells[0];
                    Atender(() => Pulsar(enlace, "btnBuscarCuenta"), dialogo =>
                    {
                        DataGridView cuentas = Control<DataGridView>(dialogo, "grdDetalle");
                        // The look-up row holding the account made for this line is chosen and
                        // accepted.
                        cuentas.CurrentCell = cuentas.Rows.Cast<DataGridViewRow>().Single(f => ((CuentaContable)f.DataBoundItem).CuentaContableId == linea.Value).Cells[0];
                        Pulsar(dialogo, "btnAceptar");
                    });
                    Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
                }
                // btnAceptar saves all the lines at once.
                Atender(() => Pulsar(enlace, "btnAceptar"));
            }

            Assert.Equal(new[] { "Registros actualizados satisfactoriamente..." }, Mensajes);
            // Account ids ordered by Orden must read as the values in the order they were added:
            // INVENTARIOS, then AJUSTES DE INVENTARIO, then the new third line.
            Assert.Equal(string.Join(",", lineas.Values), Escalar("SELECT GROUP_CONCAT(CuentaContableId ORDER BY Orden) FROM CuentaContable_Proceso WHERE ProcesoId = 23"));
        }

        /// <summary>
        /// An image loaded into the print-format form is saved as a line of the format, at the
        /// position typed.
        /// </summary>
        [Fact]
        public void ImagenDelFormatoDeDocumentoSeGuarda()
        {
            // The lowest format id of document 6, which the image line is added to.
            int formato = Convert.ToInt32(Escalar("SELECT MIN(FormatoDocumentoId) FROM FormatoDocumento WHERE DocumentoId = 6"));
            using (var imagen = Abrir(() => new frmEdicionImagenDetalleFormatoDocumento(Modo.Agregar, 6, formato)))
            {
                // The image bytes are written straight into the form's private field Imagen.
                typeof(frmEdicionImagenDetalleFormatoDocumento).GetField("Imagen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(imagen, new byte[] { 137, 80, 78, 71 });
                Control<TextBox>(imagen, "txtx").Text = "10";
                Control<TextBox>(imagen, "txty").Text = "20";
                Atender(() => Pulsar(imagen, "btnGuardar"));
            }

            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            // Rounding X and Y keeps the check independent of their stored decimals, and LENGTH
            // shows all 4 bytes were kept.
            Assert.Equal("IMAGEN,10,20,4", Escalar("SELECT CONCAT(Tipo, ',', ROUND(X), ',', ROUND(Y), ',', LENGTH(Imagen)) FROM DetalleFormatoDocumento WHERE FormatoDocumentoId = " + formato + " AND Tipo = 'IMAGEN'"));
        }

        /// <summary>
        /// The company form, as the main window's "Empresa" button opens it, shows the company and
        /// saves what it shows, with its legal representative and accountant.
        /// </summary>
        [Fact]
        public void EmpresaSeModifica()
        {
            // Two parties, ids 9901 and 9902, are linked as representative and accountant, so the
            // save has to carry them through.
            Escalar("INSERT INTO Tercero (TerceroId, Identificacion, Nombre) VALUES (9901, '0900000001', 'REPRESENTANTE'), (9902, '0900000002', 'CONTADOR'); " +
                "UPDATE Empresa SET RepresentanteLegalId = 9901, ContadorId = 9902 WHERE EmpresaId = 1");

            using (var empresa = Abrir(() => new frmEdicionEmpresa(Modo.Modificar, 1)))
            {
                // The form has loaded the seeded company before anything is typed.
                Assert.Equal("EMPRESA DE PRUEBA S.A.", Control<TextBox>(empresa, "txtRazonSocial").Text);
                Control<TextBox>(empresa, "txtTelefonos").Text = "042000000";
                Atender(() => Pulsar(empresa, "btnGuardar"));
            }

            Assert.Equal("Registro guardado satisfactoriamente.", Mensajes.First());
            // The phone is changed, while representative, accountant and identification read back
            // unchanged.
            Assert.Equal("042000000,9901,9902,0990000000001", Escalar("SELECT CONCAT(Telefonos, ',', RepresentanteLegalId, ',', ContadorId, ',', Identificacion) FROM Empresa WHERE EmpresaId = 1"));
        }

        /// <summary>
        /// A new company is saved with the person type chosen for it, as a modified one is.
        /// </summary>
        [Fact]
        public void EmpresaNuevaGuardaSuTipoDePersona()
        {
            Escalar("INSERT INTO Tercero (TerceroId, Codigo, Identificacion, Nombre) VALUES (9903, 'T9903', '0900000003', 'REPRESENTANTE NUEVA')");
            // One look-up answer reused for both search buttons: it searches by code T9903 and
            // accepts, so the same party becomes representative and accountant.
            Action<Form> tercero = consulta =>
            {
                Control<RadioButton>(consulta, "rbtCodigo").Checked = true;
                Control<Control>(consulta, "txtCadena").Text = "T9903";
                Pulsar(consulta, "btnBuscar");
                Pulsar(consulta, "btnAceptar");
            };
            using (var empresa = Abrir(() => new frmEdicionEmpresa(Modo.Agregar, 0)))
            {
                Atender(() => Pulsar(empresa, "btnBuscarRepresentanteLegal"), tercero);
                Atender(() => Pulsar(empresa, "btnBuscarContador"), tercero);
                // Person type 2 is the value asserted after saving.
                Control<ComboBox>(empresa, "cboTipoPersona").SelectedValue = 2;
                Control<ComboBox>(empresa, "cboPais").SelectedIndex = 0;
                Control<TextBox>(empresa, "txtRazonSocial").Text = "EMPRESA NUEVA S.A.";
                Control<TextBox>(empresa, "txtIdentificacion").Text = "0990000000099";
                Control<TextBox>(empresa, "txtCiudad").Text = "GUAYAQUIL";
                Control<TextBox>(empresa, "txtDireccion").Text = "AV. 1";
                Control<TextBox>(empresa, "txtTelefonos").Text = "042111111";
                Control<TextBox>(empresa, "txtNumeroEstablecimientosAbiertos").Text = "1";
                Control<TextBox>(empresa, "txtNumeroEstablecimientosCerrados").Text = "0";
                // The three dates are written in the current culture's short date format.
                foreach (string fecha in new[] { "txtFechaInicio", "txtFechaInscripcion", "txtFechaConstitucion" })
                    Control<Control>(empresa, fecha).Text = new System.DateTime(2024, 1, 2).ToShortDateString();
                Atender(() => Pulsar(empresa, "btnGuardar"));
            }

            Assert.Equal("Registro guardado satisfactoriamente.", Mensajes.First());
            // Convert.ToString keeps the comparison independent of the integer type the driver
            // returns.
            Assert.Equal("2", Convert.ToString(Escalar("SELECT TipoPersonaId FROM Empresa WHERE Identificacion = '0990000000099'")));
        }

        /// <summary>
        /// The export data of an export invoice, found by its series and number, are saved with the
        /// customs declaration built from the district, the sale's year, the regime and the
        /// correlative typed.
        /// </summary>
        [Fact]
        public void DatosAdicionalesDeExportacionSeGuardan()
        {
            // An export sale with series 001001 and number 9901, dated now, and its export data
            // row with type 1 and regime 1.
            Escalar("INSERT INTO Venta (VentaId, DocumentoId, PuntoEmisionId, Serie, Numero, FechaEmision, Exportacion) VALUES (9901, 6, 1, '001001', 9901, NOW(), 'S'); " +
                "INSERT INTO DatoExportacionVenta (VentaId, TipoExportacionId, RegimenExportacionId) VALUES (9901, 1, 1)");

            using (var exportacion = Abrir(() => new frmEdicionDatosAdicionalesExportacion()))
            {
                Control<TextBox>(exportacion, "txtNumero").Text = "9901";
                // The search fills the form from the sale numbered 9901.
                Atender(() => Pulsar(exportacion, "btnBuscar"));
                // Only the correlative of the declaration is typed.
                Control<TextBox>(exportacion, "txtDeclaracionAduaneraExportacion_1").Text = "00012345";
                Control<TextBox>(exportacion, "txtContenedores").Text = "MSCU1234567";
                Control<TextBox>(exportacion, "txtGuiaEmbarque").Text = "GE-1";
                Control<TextBox>(exportacion, "txtNumeroContrato").Text = "C-1";
                Control<TextBox>(exportacion, "txtNumeroCertificadoOrigen").Text = "CO-1";
                Atender(() => Pulsar(exportacion, "btnGuardar"));
            }

            Assert.Equal(new[] { "Registro modificado satisfactoriamente." }, Mensajes);
            // The declaration is '028-' plus the sale's year plus '-40-' plus the correlative, so
            // 00012345 gives 028-<year>-40-00012345. The sale is dated now, so the year is the
            // current one, and type and regime stay 1.
            Assert.Equal("028-" + System.DateTime.Now.Year + "-40-00012345,MSCU1234567,1,1", Escalar("SELECT CONCAT(DeclaracionAduaneraExportacion, ',', Contenedores, ',', TipoExportacionId, ',', RegimenExportacionId) FROM DatoExportacionVenta WHERE VentaId = 9901"));
        }
        /// <summary>
        /// A document takes a new authorisation, series and number at an emission point; its issue
        /// date changes only when the change of date and point is asked for. Each emission point
        /// numbers a document on its own counter.
        /// </summary>
        [Fact]
        public void NumeracionDeUnDocumentoCambiaSuFechaSoloSiSePide()
        {
            // Sale 9902 at point 1, number 5, on a fixed earlier date.
            Escalar("INSERT INTO Venta (VentaId, DocumentoId, PuntoEmisionId, Serie, Numero, FechaEmision) VALUES (9902, 6, 1, '001001', 5, '2024-01-10')");
            // With the eighth argument false, authorisation 123, series 001001 and number 6 are
            // set, and the date stays.
            Comprobantes.Get().ModificarNumeroDocumento(6, 9902, 1, new System.DateTime(2024, 2, 1), "123", "001001", 6, false, false);
            Assert.Equal("123,001001,6,2024-01-10", Escalar("SELECT CONCAT(Autorizacion, ',', Serie, ',', Numero, ',', DATE(FechaEmision)) FROM Venta WHERE VentaId = 9902"));

            // A second point, 9902, whose counter for document 6 stands at 40.
            Escalar("INSERT INTO PuntoEmision (PuntoEmisionId, EstablecimientoId, Numero) VALUES (9902, 1, '002'); " +
                "INSERT INTO NumeracionDocumento (PuntoEmisionId, DocumentoId, ModuloId, Serie, Numero) VALUES (9902, 6, 6, '001002', 40)");
            // With the eighth argument true, the sale moves to point 9902 with series 001002 and
            // number 7, and it takes the date passed.
            Comprobantes.Get().ModificarNumeroDocumento(6, 9902, 9902, new System.DateTime(2024, 2, 1), "123", "001002", 7, true, false);
            Assert.Equal("9902,001002,7,2024-02-01", Escalar("SELECT CONCAT(PuntoEmisionId, ',', Serie, ',', Numero, ',', DATE(FechaEmision)) FROM Venta WHERE VentaId = 9902"));

            // Point 1's next number, read without advancing it.
            int primero = Documentos.Get().ObtenerNumeracionSinActualizar(6, 1).Numero;
            // Point 9902's counter advances from 40 to 41, while point 1's stays where it was.
            Assert.Equal(41, Documentos.Get().ObtenerNumeracion(6, 9902).Numero);
            Assert.Equal(primero, Documentos.Get().ObtenerNumeracionSinActualizar(6, 1).Numero);
        }
        /// <summary>
        /// A purchase invoice found by its series and number takes the authorisation, series and
        /// number of the document it refers to.
        /// </summary>
        [Fact]
        public void NumeroDeReferenciaDeUnaCompraSeModifica()
        {
            // A purchase of document 1 with series 001001 and number 9903.
            Escalar("INSERT INTO Compra (CompraId, DocumentoId, PuntoEmisionId, Serie, Numero, FechaEmision) VALUES (9903, 1, 1, '001001', 9903, NOW())");

            using (var referencia = Abrir(() => new frmEdicionNumeroReferenciaDocumentos()))
            {
                Control<ComboBox>(referencia, "cboDocumentos").SelectedValue = 1;
                Control<MaskedTextBox>(referencia, "txtSerieActual").Text = "001001";
                Control<TextBox>(referencia, "txtNumeroActual").Text = "9903";
                // The purchase is found by document, current series and number.
                Atender(() => Pulsar(referencia, "btnBuscar"));
                Control<TextBox>(referencia, "txtAutorizacionNuevo").Text = "1111";
                Control<MaskedTextBox>(referencia, "txtSerieNuevo").Text = "002003";
                Control<TextBox>(referencia, "txtNumeroNuevo").Text = "77";
                Atender(() => Pulsar(referencia, "btnGuardar"));
            }

            Assert.Equal(new[] { "Registro modificado satisfactoriamente." }, Mensajes);
            // The new values are read back from the purchase's reference columns.
            Assert.Equal("1111,002003,77", Escalar("SELECT CONCAT(AutorizacionReferencia, ',', SerieReferencia, ',', NumeroReferencia) FROM Compra WHERE CompraId = 9903"));
        }

        /// <summary>
        /// The stock movement of a purchase takes the kardex date and index typed, keeps the
        /// purchase's own date and is marked as moved on purpose.
        /// </summary>
        [Fact]
        public void FechaDelInventarioDeUnaCompraSeModifica()
        {
            // A purchase and its stock movement, dated one day apart and linked through
            // Inventario_Compra, with the movement's index at 3.
            Escalar("INSERT INTO Compra (CompraId, DocumentoId, PuntoEmisionId, Serie, Numero, FechaEmision) VALUES (9904, 1, 1, '001001', 9904, '2024-03-10'); " +
                "INSERT INTO Inventario (InventarioId, FechaEmision, Indice) VALUES (9904, '2024-03-11', 3); INSERT INTO Inventario_Compra (InventarioId, CompraId) VALUES (9904, 9904)");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // es-PE makes the masked dates read day/month/year. The culture is saved first and
            // restored in finally, so later code on this thread keeps its own.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            try
            {
                using (var fechas = Abrir(() => new frmEdicionFechaDocumentoInventario()))
                {
                    Control<ComboBox>(fechas, "cboDocumentos").SelectedValue = 1;
                    Control<MaskedTextBox>(fechas, "txtSerieActual").Text = "001001";
                    Control<TextBox>(fechas, "txtNumeroActual").Text = "9904";
                    Atender(() => Pulsar(fechas, "btnBuscar"));
                    // Both dates are shown: the purchase's first, then the movement's, one day
                    // later.
                    Assert.Equal("10/03/2024,11/03/2024", Control<MaskedTextBox>(fechas, "txtFechaDocumento").Text + "," + Control<MaskedTextBox>(fechas, "txtFechaEmision").Text);
                    // The movement's date moves a further day, and its index changes to 5.
                    Control<MaskedTextBox>(fechas, "txtFechaEmision").Text = "12/03/2024";
                    Control<TextBox>(fechas, "txtIndice").Text = "5";
                    Atender(() => Pulsar(fechas, "btnGuardar"));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }

            Assert.Equal(new[] { "Registro modificado satisfactoriamente." }, Mensajes);
            // The movement's date and index have changed and FechaEmisionModificada is 'S', while
            // the purchase's own date is unchanged.
            Assert.Equal("2024-03-12,5,S,2024-03-10", Escalar("SELECT CONCAT(DATE(i.FechaEmision), ',', i.Indice, ',', i.FechaEmisionModificada, ',', DATE(c.FechaEmision)) FROM Inventario i JOIN Compra c ON c.CompraId = 9904 WHERE i.InventarioId = 9904"));
        }

        /// <summary>
        /// The administrator's numbering lists the documents of the module chosen at the emission
        /// point; the next number typed for one of them is saved.
        /// </summary>
        [Fact]
        public void NumeracionDeDocumentosDelAdministradorSeGuarda()
        {
            using (var numeracion = Abrir(() => new frmEdicionNumeracionDocumento_Admin()))
            {
                // Point 1 and module 13 fill the grid with that module's documents.
                Control<ComboBox>(numeracion, "cboPuntoEmision").SelectedValue = 1;
                Control<ComboBox>(numeracion, "cboModulo").SelectedValue = 13;
                DataGridView grilla = Control<DataGridView>(numeracion, "dgvNumeraciones");
                // Sets the number in document 76's row to 4321 through the cell.
                grilla.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Clases.NumeracionDocumentos)f.DataBoundItem).DocumentoId == 76).Cells["colNumero"].Value = 4321;
                Atender(() => Pulsar(numeracion, "btnGuardar"));
                Assert.Equal("Numeraciones guardadas", Mensajes.LastOrDefault());
                // The saved number is read back for point 1.
                Assert.Equal(4321, Convert.ToInt32(Escalar("SELECT Numero FROM NumeracionDocumento WHERE DocumentoId = 76 AND PuntoEmisionId = 1")));
            }
        }

        /// <summary>
        /// A parameter changed on the system parameters screen and saved is what the session's
        /// parameters read afterwards; so is one saved through the 016 data layer.
        /// </summary>
        [Fact]
        public void ParametroGuardadoSeLeeEnLosParametrosDeLaSesion()
        {
            using (var parametros = Abrir(() => new frmMaestroParametro()))
            {
                // Changes one field and saves it with btnModificar.
                Control<TextBox>(parametros, "txtEmail_Predeterminados_Terceros").Text = "t_m09@ejemplo.ec";
                Atender(() => Pulsar(parametros, "btnModificar"));
                Assert.Equal(new[] { "Registros actualizados satisfactoriamente." }, Mensajes);
                // The session's parameters already hold the new value once the save returns.
                Assert.Equal("t_m09@ejemplo.ec", Variables.Parametros.Email_Predeterminado_Terceros);
            }
            // Changed on the session's object and saved through the data layer's Modificar, then
            // read back through the business layer's Consultar.
            Variables.Parametros.Email_Predeterminado_Terceros = "t_m09@otro.ec";
            Ixmezo.Datos.Async.Sistema.Parametros.Get().Modificar(Variables.Parametros);
            Assert.Equal("t_m09@otro.ec", Ixmezo.Negocio.Sistema.Parametros.Get().Consultar().Email_Predeterminado_Terceros);
        }
    }
}
