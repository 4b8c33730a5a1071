/*
 * Builds a system and a company database once for the whole class, logs the seeded user into a
 * session before each test, and then drives real Sistema screens and data-layer calls against
 * those databases, checking grids, message texts and stored rows. The nested Bases fixture runs
 * database/create.sh, the constructor points Variables at the two databases and starts the
 * session, and Dispose puts the database names back. Responder is the core of the screen tests: it
 * runs an action and uses a WinForms timer to catch every window opened meanwhile, hand it to a
 * typed answer and collect the text of each message box. Sql, Valor and Raiz reach the databases
 * directly for seeding and checking. Bucle replaces the thread's synchronization context so that
 * the background work of a screen can be drained by the test itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using Xunit;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;
using Permisos = Ixmezo.Negocio.Sistema.Permisos;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The jobs of Sistema, security and tools, on a system and a company database of their own made
    /// by database/create.sh, in a session of the seeded user started through 018.
    /// </summary>
    public class SistemaSeguridadTests : IClassFixture<SistemaSeguridadTests.Bases>, IDisposable
    {
        /// <summary>
        /// Name of the system database that create.sh builds; the constructor sets it as
        /// Variables.BaseDatosSistema, the backup test matches its dump file by it, and some
        /// statements use it to qualify tables that live outside the company database.
        /// </summary>
        const string Sistema = "t_m10_root";
        /// <summary>
        /// Name of the company database; Sql and Valor always connect to it, so a statement that
        /// needs a system table has to name that table with the Sistema prefix.
        /// </summary>
        const string Empresa = "t_m10_db";

        /// <summary>
        /// xUnit creates this fixture once for the class, before the first test, and passes the
        /// same instance to every test's constructor; its only work is building both databases.
        /// </summary>
        public class Bases
        {
            public Bases()
            {
                // The loop climbs one parent per step until it reaches the folder that holds
                // database/create.sh. TrimEnd('/') matters because the base directory ends with a
                // slash: for "a/b/bin/" GetDirectoryName would return "a/b/bin" again and the loop
                // would never move, while the trimmed "a/b/bin" gives "a/b". If no ancestor holds
                // the script, the walk ends in an exception at the top of the tree rather than
                // looping forever.
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "database", "create.sh"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
                // The script path is relative, so the working directory has to be the folder found
                // above. The two database names are its arguments. Both output streams are
                // redirected so that the error text can become the assertion message.
                var inicio = new ProcessStartInfo("bash", "database/create.sh " + Sistema + " " + Empresa)
                { WorkingDirectory = raiz, RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
                using (Process proceso = Process.Start(inicio))
                {
                    // Standard output is read to its end and discarded, so the child process can
                    // keep writing and does not stall on a full pipe before it exits.
                    proceso.StandardOutput.ReadToEnd();
                    string error = proceso.StandardError.ReadToEnd();
                    proceso.WaitForExit();
                    // A non-zero exit code throws inside the fixture constructor, with the
                    // script's error output as the message, and every test of the class then fails
                    // with that message.
                    Assert.True(proceso.ExitCode == 0, error);
                }
            }
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so this logs in and starts a session before
        /// each test. That includes tests that leave the session as another user, such as the
        /// password test. The fixture parameter is there only so that the databases are built
        /// first.
        /// </summary>
        public SistemaSeguridadTests(Bases bases)
        {
            // The connection settings must be in place before Conectar, which reads them to reach
            // the server and the two test databases.
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            // Logs in with the seeded account's credentials, the same account that Sql and Valor
            // use for their own connections.
            Usuarios.Get().Conectar("admin", "admin");
            // Single requires the login to see exactly one company; with none or several, the
            // constructor throws and the test never runs.
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            // Starts the session on the company's database, its id, and the number and id of its
            // only establishment. The three flags are passed as false, as in the password test.
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, false, false, false);
        }

        /// <summary>
        /// Puts back the database names that were in Variables before the constructor changed them.
        /// It does not end the session, because the next test's constructor opens a new one.
        /// </summary>
        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// Find with true searches nested containers as well. Single throws when the name matches
        /// no control or more than one, and the cast throws when the control is not of type T, so a
        /// renamed or retyped control fails the test at once.
        /// </summary>
        static T Control<T>(Form formulario, string nombre) where T : Control
        {
            return (T)formulario.Controls.Find(nombre, true).Single();
        }

        /// <summary>
        /// Runs an action of a screen; each window it opens meanwhile is handed to the answer that
        /// takes its type, and each message box is closed and its text kept in the list returned. A
        /// window left open by its answer, or that no answer takes, is closed; the failure is thrown
        /// when the action returns.
        /// </summary>
        internal static List<string> Responder(Action accion, params Delegate[] respuestas)
        {
            // Message texts are collected in the order the timer meets the boxes.
            var mensajes = new List<string>();
            // Windows already open before the action start in the set, so the timer ignores them.
            // Each window it handles is added as well, which means a window is answered once even
            // though the timer ticks every 50 ms.
            var abiertas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Only the first failure is kept; later ones are dropped by the ?? assignments.
            Exception falla = null;
            // A WinForms timer ticks through the message loop of the thread that runs the action,
            // so it fires only while that thread is pumping messages. That is what happens inside
            // ShowDialog, a message box, or any other modal loop the action starts, and it lets
            // the answers run while the action is still blocked.
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                // The list is copied because closing a window during the loop changes
                // Application.OpenForms.
                foreach (Form ventana in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A window that is not yet visible is skipped without being added to the set,
                    // so a later tick picks it up once it shows.
                    if (!ventana.Visible || !abiertas.Add(ventana)) continue;
                    // Message boxes are recognised by the name of their form type. Their text is
                    // read from the private field msgbox_text by reflection before the box is
                    // closed.
                    if (ventana.GetType().Name == "MessageBoxForm")
                    {
                        mensajes.Add((string)ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana));
                        ventana.Close();
                        continue;
                    }
                    // The first answer whose first parameter type accepts the window wins, so the
                    // order of the answers matters when one type derives from another. When no
                    // answer matches, respuesta stays null and the error is raised inside the
                    // posted call below, so the window is still closed.
                    Delegate respuesta = respuestas.FirstOrDefault(r => r.Method.GetParameters()[0].ParameterType.IsInstanceOfType(ventana));
                    // After this tick, so that the timer goes on closing what the answer opens.
                    ventana.BeginInvoke((Action)(() =>
                    {
                        // Anything thrown here is stored rather than left to escape. An unhandled
                        // exception in a posted call would surface in the message loop instead of
                        // in the test.
                        try
                        {
                            if (respuesta == null) throw new InvalidOperationException("Ventana sin respuesta: " + ventana.GetType());
                            // DynamicInvoke wraps what the answer throws in a
                            // TargetInvocationException. The first catch unwraps it so the failure
                            // keeps the answer's own exception, such as a failed Assert.
                            respuesta.DynamicInvoke(ventana);
                        }
                        catch (TargetInvocationException ex) { falla = falla ?? ex.InnerException; }
                        catch (Exception ex) { falla = falla ?? ex; }
                        // Closing the window after its answer is what ends a ShowDialog in the
                        // action, so the action can return even when the answer forgot to close it
                        // or threw.
                        if (!ventana.IsDisposed) ventana.Close();
                    }));
                }
            };
            // The timer starts before the action, because the action may block in a modal window
            // at once.
            reloj.Start();
            // The timer stops even when the action throws. The action's own exception then
            // propagates, and a stored failure is never reported.
            try { accion(); }
            finally { reloj.Stop(); }
            // The failure is rethrown on the test thread, wrapped so that the original exception
            // and its stack are kept as the inner exception.
            if (falla != null) throw new Exception(falla.Message, falla);
            // An empty list means no message box appeared. Several tests assert exactly that to
            // show an action finished with no error or warning.
            return mensajes;
        }

        /// <summary>
        /// The main menu maintenance adds a group of options to a module and an option to the group,
        /// and shows both in its tree.
        /// </summary>
        [Fact]
        public void ElMaestroDelMenuAgregaUnGrupoYUnaOpcion()
        {
            using (var maestro = new frmMaestroMenu())
            {
                // The form has to be shown so that its load work fills the combo and the tree
                // before the combo is set.
                maestro.Show();
                // Module 4 is the module the tests in this class work in. Setting SelectedValue
                // makes the screen load that module's groups.
                Control<ComboBox>(maestro, "cboModulos").SelectedValue = 4;
                // The add button opens the group edit window modally. Its answer fills the name
                // and saves, and Responder then closes the window if the save left it open.
                var mensajes = Responder(() => Control<Button>(maestro, "btnAgregarGrupoOpciones").PerformClick(), (frmEdicionGrupoOpciones ventana) =>
                {
                    Control<TextBox>(ventana, "txtNombre").Text = "PRUEBAS";
                    Control<Button>(ventana, "btnGuardar").PerformClick();
                });
                // Asserting an empty message list shows the save raised no validation or error
                // box.
                Assert.Equal(new string[0], mensajes);
                TreeView arbol = Control<TreeView>(maestro, "otrv");
                // The new group is selected so that the context menu's add item creates the option
                // under it. Single fails if the group is missing or was added twice.
                arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().Single(n => n.Text == "PRUEBAS");
                // The option is added through the tree's own context menu item, not a button on
                // the form.
                Responder(() => arbol.ContextMenuStrip.Items["mnuAgregar"].PerformClick(), (frmEdicionOpcion ventana) =>
                {
                    Control<TextBox>(ventana, "txtNombre").Text = "Menú principal";
                    // The option points at the menu maintenance screen itself by its full type
                    // name. The permission is typed into the combo's text rather than picked by
                    // value.
                    Control<TextBox>(ventana, "txtFormulario").Text = "Ixmezo.Winforms.Sistema.frmMaestroMenu";
                    Control<ComboBox>(ventana, "cboPermisos").Text = "sistema_menus_gestionar";
                    Control<Button>(ventana, "btnGuardar").PerformClick();
                });
                // Checking the box makes the tree show each option with its permission, which the
                // assertion below reads.
                Control<CheckBox>(maestro, "chkPermisos").Checked = true;
                // The group node is looked up again instead of reusing the one selected earlier,
                // so the check reads the tree as it stands after the box changes.
                TreeNode grupo = arbol.Nodes.Cast<TreeNode>().Single(n => n.Text == "PRUEBAS");
                // Single shows the group holds exactly one option. The expected text is the
                // option's name followed by " P--> " and its permission code.
                Assert.Equal("Menú principal P--> sistema_menus_gestionar", grupo.Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        /// <summary>
        /// A permission joins a module, a profile gets the module, and the permission given to the
        /// profile there lets it through the check that refused it before.
        /// </summary>
        [Fact]
        public void UnPerfilRecibeUnPermisoPorModuloYDejaDeSerRechazado()
        {
            // A permission code used on both sides of the change: the module link, the profile
            // link, and the data-layer check before and after.
            const string permiso = "compras_factura_agregar";
            using (var modulos = new frmEdicionPermisosPorModulos())
            {
                modulos.Show();
                Control<ComboBox>(modulos, "cboModulos").SelectedValue = 4;
                // This grid lists the permissions not yet joined to the module. The row to add is
                // made current, because the add button acts on the current row.
                DataGridView disponibles = Control<DataGridView>(modulos, "grdPermisosPorModuloNoRelacionados");
                // Single fails if the code is absent or listed twice. The cast shows each row is
                // bound to a Permiso entity.
                disponibles.CurrentCell = disponibles.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Entidades.Permiso)f.DataBoundItem).Codigo == permiso).Cells[0];
                // With no answers given, any window the add opens other than a message box fails
                // the test as "Ventana sin respuesta". An empty message list means it added
                // silently.
                Assert.Empty(Responder(() => Control<Button>(modulos, "btnAgregar").PerformClick()));
                // After the add, the permission must appear among the module's related
                // permissions.
                Assert.Contains(permiso, Control<DataGridView>(modulos, "grdPermisosPorModulo").Rows.Cast<DataGridViewRow>().Select(f => ((Ixmezo.Clases.PermisosPorModulo)f.DataBoundItem).Codigo));
            }
            using (var perfiles = new frmEdicionPerfilesPorModulo())
            {
                perfiles.Show();
                Control<ComboBox>(perfiles, "cboModulos").SelectedValue = 4;
                // The add button opens the profile chooser. The answer ticks the profile named
                // USUARIO and accepts.
                Responder(() => Control<Button>(perfiles, "btnAgregarPerfil").PerformClick(), (frmConsultaPerfiles ventana) =>
                {
                    CheckedListBox lista = Control<CheckedListBox>(ventana, "lstElementos");
                    // FindIndex returns -1 when no item has that profile name, and SetItemChecked
                    // then throws an out-of-range exception inside the answer, which Responder
                    // reports as the failure.
                    lista.SetItemChecked(lista.Items.Cast<Ixmezo.Clases.ModulosPorPerfil>().ToList().FindIndex(f => f.NombrePerfil == "USUARIO"), true);
                    Control<Button>(ventana, "btnAceptar").PerformClick();
                });
                Assert.Contains("USUARIO", Control<DataGridView>(perfiles, "grdPerfilesPorModulo").Rows.Cast<DataGridViewRow>().Select(f => ((Ixmezo.Clases.ModulosPorPerfil)f.DataBoundItem).NombrePerfil));
            }
            // The same call with the same arguments is repeated after the save, so this pair shows
            // the save is what grants the permission.
            Assert.False(Permisos.Get().ConsultarPorPerfilPorCodigo(1, 3, permiso));

            // The variable is declared outside because the form is made inside Responder. Any
            // message box raised while it loads is then caught, and the using block disposes it
            // afterwards.
            frmEdicionPermisosPorModuloPorPerfil permisos = null;
            Assert.Empty(Responder(() => { permisos = new frmEdicionPermisosPorModuloPorPerfil(); permisos.Show(); }));
            using (permisos)
            {
                // The profile combo must already show USUARIO without the test choosing it.
                Assert.Equal("USUARIO", Control<ComboBox>(permisos, "cboPerfiles").Text);
                // This grid holds the module's permissions for the profile, and the row with the
                // code is marked through its bound item. The screen's save reads the Seleccionado
                // flag of the bound objects, so no cell is clicked.
                DataGridView sinMenu = Control<DataGridView>(permisos, "grdPermisosNoRelacionadosMenu");
                ((Ixmezo.Clases.PermisosPorModulosPorPerfil)sinMenu.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Clases.PermisosPorModulosPorPerfil)f.DataBoundItem).CodigoPermiso == permiso).DataBoundItem).Seleccionado = true;
                // The save has to show exactly this one message and nothing else.
                Assert.Equal(new[] { "Permisos actualizados satisfactoriamente...!" }, Responder(() => Control<Button>(permisos, "btnGuardar").PerformClick()));
            }
            // The data layer now lets the permission through, which turns the earlier false into
            // true.
            Assert.True(Permisos.Get().ConsultarPorPerfilPorCodigo(1, 3, permiso));
        }

        /// <summary>
        /// Once a module is taken from a profile, the permissions of the module shown in its place
        /// stay through a save.
        /// </summary>
        [Fact]
        public void QuitarUnModuloConservaLosPermisosDelQueQueda()
        {
            // Seeds a profile with two modules, 1 and 4, and gives only the link to module 4 a
            // permission. REPLACE with fixed ids lets a rerun overwrite the rows of an earlier run
            // instead of adding new ones.
            Sql("REPLACE INTO Perfil (PerfilId, Codigo, Nombre) VALUES (910001, '910', 'VENDEDOR T_M10');" +
                "REPLACE INTO Modulo_Perfil (Modulo_PerfilId, ModuloId, PerfilId, EstablecimientoId) VALUES (910001, 1, 910001, 1), (910002, 4, 910001, 1);" +
                "REPLACE INTO Permiso_Modulo_Perfil (Permiso_Modulo_PerfilId, Modulo_PerfilId, PermisoId) SELECT 910001, 910002, PermisoId FROM Permiso WHERE Codigo = 'sistema_menus_gestionar';");
            // The finally block deletes only the seeded Perfil row; the other seeded rows are
            // overwritten by the REPLACE on the next run.
            try
            {
                frmEdicionPermisosPorModuloPorPerfil permisos = null;
                Assert.Empty(Responder(() => { permisos = new frmEdicionPermisosPorModuloPorPerfil(); permisos.Show(); }));
                using (permisos)
                {
                    // Choosing the seeded profile loads its modules and their permissions into the
                    // screen.
                    Control<ComboBox>(permisos, "cboPerfiles").SelectedValue = 910001;
                    // Removes a module from the profile through the screen. The check below then
                    // shows which permissions remained.
                    Assert.Empty(Responder(() => Control<Button>(permisos, "btnEliminarModulo").PerformClick()));
                    Assert.Equal(new[] { "Permisos actualizados satisfactoriamente...!" }, Responder(() => Control<Button>(permisos, "btnGuardar").PerformClick()));
                }
                // The permission seeded on the module-4 link must still be granted after the save.
                // This fails if the save dropped the permissions of the module left in the screen.
                Assert.True(Permisos.Get().ConsultarPorPerfilPorCodigo(1, 910001, "sistema_menus_gestionar"));
            }
            finally { Sql("DELETE FROM Perfil WHERE PerfilId = 910001"); }
        }

        /// <summary>
        /// Opens a fresh connection to the company database for each call, with the seeded account.
        /// One string can carry several statements separated by semicolons, and they all run on
        /// that single connection.
        /// </summary>
        static void Sql(string sentencia)
        {
            using (var conexion = new MySql.Data.MySqlClient.MySqlConnection("server=localhost;port=3306;database=" + Empresa + ";uid=admin;pwd=admin"))
            {
                conexion.Open();
                new MySql.Data.MySqlClient.MySqlCommand(sentencia, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// For a profile other than the administrator's, a permission that needs authorisation asks
        /// for the reason and files a request, which the authorisation screen lists (and refuses to
        /// authorise for this login); once authorised it lets one transaction through, and the next
        /// one asks again.
        /// </summary>
        [Fact]
        public void UnaAutorizacionDesbloqueaUnaSolaTransaccion()
        {
            // The three statements go in one call so they share a connection. LAST_INSERT_ID()
            // then returns the id of the Modulo_Perfil row inserted just before, and the
            // permission is joined to that row. Marking Autorizacion as 'S' makes the permission
            // need an approved request.
            Sql("UPDATE Permiso SET Autorizacion = 'S' WHERE Codigo = 'inventario_otros_ingresos_anular';" +
                "INSERT INTO Modulo_Perfil (ModuloId, PerfilId, EstablecimientoId) VALUES (1, 3, 1);" +
                "INSERT INTO Permiso_Modulo_Perfil (Modulo_PerfilId, PermisoId) SELECT LAST_INSERT_ID(), PermisoId FROM Permiso WHERE Codigo = 'inventario_otros_ingresos_anular';");
            // The session's profile is kept so that finally can put it back for the rest of the
            // run.
            Ixmezo.Entidades.Perfil perfil = Variables.Perfil;
            // A profile object with only PerfilId 3 replaces the session's. The checks then run
            // for profile 3, which received the module and permission above.
            Variables.Perfil = new Ixmezo.Entidades.Perfil { PerfilId = 3 };
            // Turns on authorisation management in the session's parameters; finally turns it off
            // again with "N".
            Variables.Parametros.Gestionar_Autorizacion_Permisos = "S";
            // These ids go with the transaction, and finally resets them to 0. The reason text
            // typed below mentions the same comprobante number.
            Variables.DocumentoId = 1;
            Variables.ComprobanteId = 77;
            // Each call asks the data layer to start the void transaction under the permission. It
            // returns true when the transaction is let through.
            Func<bool> anular = () => Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.INVENTARIO_OTROS_INGRESOS_ANULAR, Constantes.PERMISOS.INVENTARIO_OTROS_INGRESOS_ANULAR);
            // The reason window is found by type. The answer expects exactly one text box, and
            // clicks the button whose text is Aceptar.
            Action<Ixmezo.Datos.frmEdicionMotivoAutorizacionPermiso> motivo = ventana =>
            {
                ventana.Controls.OfType<TextBox>().Single().Text = "Anular el ingreso 77";
                ventana.Controls.OfType<Button>().Single(b => b.Text == "Aceptar").PerformClick();
            };
            try
            {
                Exception solicitud = null;
                // Record.Exception catches the exception that anular throws. The action then
                // returns normally, Responder can finish, and the exception is kept for the check.
                // If anular did not throw, solicitud stays null and the next line fails.
                Responder(() => solicitud = Record.Exception(() => anular()), motivo);
                Assert.Equal("La autorización ha sido solicitada.", solicitud.Message);

                frmConsultaAutorizacionesPermisos pantalla = null;
                // The authorisation screen is made and shown inside Responder, so a message box
                // raised while it loads is collected instead of blocking.
                Responder(() => { pantalla = new frmConsultaAutorizacionesPermisos(); pantalla.Show(); });
                using (pantalla)
                {
                    // The grid is bound straight to a list of requests. The one filed above is
                    // found by its reason text, and Single fails if it was filed twice.
                    var pedidas = (List<Ixmezo.Clases.AutorizacionPermiso>)Control<DataGridView>(pantalla, "grdAutorizaciones").DataSource;
                    Ixmezo.Clases.AutorizacionPermiso pedida = pedidas.Single(a => a.Motivo == "Anular el ingreso 77");
                    Assert.Equal("inventario_otros_ingresos_anular", pedida.PermisoCodigo);
                    // The request is marked through its bound object, which is what the authorise
                    // button reads.
                    pedida.Seleccionado = true;
                    // The seeded login may not authorise, so the button must show exactly this
                    // refusal and change nothing.
                    Assert.Equal(new[] { "Estimado usuario usted no está autorizado para realizar esta operación." }, Responder(() => Control<Button>(pantalla, "btnAutorizar").PerformClick()));

                    // The request is approved in the data layer instead, with state 1, the state
                    // the next test seeds for an approved request.
                    Ixmezo.Datos.Sistema.AutorizacionPermiso.Get().ModificarEstado(pedida.AutorizacionPermisoId, 1);
                    // With an approved request on file, the transaction is now let through.
                    Assert.True(anular());
                    // Confirming the transaction is what uses the request up, as the next test
                    // shows in more detail.
                    Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(true);
                    // Index 2 of the state filter is chosen and the list is queried again. The
                    // request just used must appear under that state.
                    Control<ComboBox>(pantalla, "cboEstado").SelectedIndex = 2;
                    Control<Button>(pantalla, "btnConsultar").PerformClick();
                    Assert.Contains(((List<Ixmezo.Clases.AutorizacionPermiso>)Control<DataGridView>(pantalla, "grdAutorizaciones").DataSource), a => a.AutorizacionPermisoId == pedida.AutorizacionPermisoId);
                }
                // Once the one approved request is used, the next attempt files a new request
                // instead of passing.
                Responder(() => solicitud = Record.Exception(() => anular()), motivo);
                Assert.Equal("La autorización ha sido solicitada.", solicitud.Message);
            }
            finally
            {
                // Restores the session values changed above. The rows seeded by Sql are not
                // removed.
                Variables.Perfil = perfil;
                Variables.Parametros.Gestionar_Autorizacion_Permisos = "N";
                Variables.DocumentoId = 0;
                Variables.ComprobanteId = 0;
            }
        }

        /// <summary>
        /// Through 016, an approved request is used by the transaction it lets through: one that is
        /// undone leaves it approved, one that is confirmed uses it up.
        /// </summary>
        [Fact]
        public void UnaAutorizacionSoloSeGastaConLaTransaccionConfirmada()
        {
            // Seeds the permission as needing authorisation, gives profile 3 module 1 with that
            // permission, and files one request with Estado 1 for the logged-in user.
            // Variables.Usuario.UsuarioId comes from the constructor's login, so the request
            // belongs to this session's user.
            Sql("UPDATE Permiso SET Autorizacion = 'S' WHERE Codigo = 'anular_retencion';" +
                "INSERT INTO Modulo_Perfil (ModuloId, PerfilId, EstablecimientoId) VALUES (1, 3, 1);" +
                "INSERT INTO Permiso_Modulo_Perfil (Modulo_PerfilId, PermisoId) SELECT LAST_INSERT_ID(), PermisoId FROM Permiso WHERE Codigo = 'anular_retencion';" +
                "INSERT INTO AutorizacionPermiso (PermisoId, UsuarioId, Estado) SELECT PermisoId, " + Variables.Usuario.UsuarioId + ", 1 FROM Permiso WHERE Codigo = 'anular_retencion';");
            Ixmezo.Entidades.Perfil perfil = Variables.Perfil;
            Variables.Perfil = new Ixmezo.Entidades.Perfil { PerfilId = 3 };
            // This goes through the Async data layer's IniciarTransaccion rather than the one the
            // previous test used.
            Func<bool> anular = () => Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RETENCION_IMPUESTO_ANULAR, Constantes.PERMISOS.ANULAR_RETENCION);
            try
            {
                // The first attempt passes on the approved request.
                Assert.True(anular());
                // Cancelling the transaction leaves the request approved, so the second attempt
                // passes as well.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                Assert.True(anular());
                // Confirming uses the request up. The third attempt then throws, and its message
                // must contain "requiere autorización previa". If it did not throw,
                // Record.Exception would return null and the check would fail.
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(true);
                Assert.Contains("requiere autorización previa", Record.Exception(() => anular()).Message);
            }
            finally
            {
                Variables.Perfil = perfil;
            }
        }

        /// <summary>
        /// Runs the mysql command-line client as root with one or more statements. The statements
        /// are wrapped in double quotes on the command line, so they may hold single quotes but not
        /// double quotes.
        /// </summary>
        static void Raiz(string sentencia)
        {
            // Only the error stream is redirected; anything the client prints otherwise goes to
            // the test process's own output.
            var inicio = new ProcessStartInfo("mysql", "-uroot -e \"" + sentencia + "\"") { RedirectStandardError = true, UseShellExecute = false };
            using (Process proceso = Process.Start(inicio))
            {
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                // A non-zero exit fails the test with the client's error text as the message.
                Assert.True(proceso.ExitCode == 0, error);
            }
        }

        /// <summary>
        /// A user changes the password in session; the next login refuses the old one and takes the
        /// new one.
        /// </summary>
        [Fact]
        public void UnaClaveCambiadaRigeDesdeElSiguienteIngreso()
        {
            foreach (string host in new[] { "localhost", "127.0.0.1" })
                Raiz("DROP USER IF EXISTS 't_m10_usuario'@'" + host + "'; CREATE USER 't_m10_usuario'@'" + host + "' IDENTIFIED BY 'uno';" +
                    " GRANT ALL PRIVILEGES ON " + Sistema + ".* TO 't_m10_usuario'@'" + host + "'; GRANT ALL PRIVILEGES ON " + Empresa + ".* TO 't_m10_usuario'@'" + host + "';");
            // The application's user row has the same name as the server account, so the program's
            // login finds a profile and an emission point for it.
            Sql("INSERT INTO Usuario (PerfilId, PuntoEmisionId, BodegaId, Codigo, Nombre) VALUES (1, 1, 1, '010', 't_m10_usuario')");
            // The finally block drops both server accounts even when a step fails.
            try
            {
                // Logs in as the new user with its first password and starts a session on
                // establishment "001" of its only company.
                Usuarios.Get().Conectar("t_m10_usuario", "uno");
                Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
                Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, "001", empresa.Establecimientos.Single().EstablecimientoId, false, false, false);
                // The password is changed through the screen, with the current password, the new
                // one, and the confirmation.
                using (var clave = new frmEdicionPassword())
                {
                    clave.Show();
                    Control<TextBox>(clave, "txtPasswordActual").Text = "uno";
                    Control<TextBox>(clave, "txtPasswordNuevo").Text = "dos";
                    Control<TextBox>(clave, "txtConfirmacion").Text = "dos";
                    // The save has to show exactly this success message.
                    Assert.Equal(new[] { "Contraseña modificada satisfactoriamente." }, Responder(() => Control<Button>(clave, "btnGuardar").PerformClick()));
                }
                // The next login is a new start of the program, with no connection kept open.
                MySql.Data.MySqlClient.MySqlConnection.ClearAllPools();
                // The old password must now be refused with the business layer's own exception
                // type.
                Assert.Throws<Ixmezo.Negocio.NegocioException>(() => Usuarios.Get().Conectar("t_m10_usuario", "uno"));
                // The new password must be accepted; a refusal would throw and fail the test.
                Usuarios.Get().Conectar("t_m10_usuario", "dos");
            }
            finally { Raiz("DROP USER IF EXISTS 't_m10_usuario'@'localhost', 't_m10_usuario'@'127.0.0.1';"); }
        }

        /// <summary>
        /// Chooses a value of a list as the user does, which raises SelectionChangeCommitted.
        /// </summary>
        static void Elegir(ComboBox lista, object valor)
        {
            // Setting SelectedValue from code changes the selection, but WinForms raises
            // SelectionChangeCommitted only for a change the user makes. The protected method that
            // raises it is called by reflection, so that screens listening only to that event
            // reload.
            lista.SelectedValue = valor;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A report is added to a module's catalogue from the programming screen, changed from the
        /// catalogue, and deleted.
        /// </summary>
        [Fact]
        public void ElCatalogoDeReportesAgregaModificaYBorraUnReporte()
        {
            // Reads the report list that a screen's grid is bound to. The same lambda serves the
            // programming screen and the catalogue screen.
            Func<Form, List<Ixmezo.Entidades.Reporte>> reportes = pantalla => (List<Ixmezo.Entidades.Reporte>)Control<DataGridView>(pantalla, "grdDetalle").DataSource;
            using (var programacion = new frmMaestroReportesProgramacion())
            {
                programacion.Show();
                // Elegir is used instead of setting SelectedValue because these screens load their
                // grid only on SelectionChangeCommitted.
                Elegir(Control<ComboBox>(programacion, "cboModulos"), 4);
                // The new button opens the edit window. The answer enters a report code, name,
                // procedure and origen PROGRAMACION, then saves.
                Responder(() => Control<Button>(programacion, "btnNueva").PerformClick(), (frmEdicionReportesProgramacion edicion) =>
                {
                    Control<TextBox>(edicion, "txtCodigo").Text = "T10";
                    Control<TextBox>(edicion, "txtNombre").Text = "Permisos por perfil";
                    Control<TextBox>(edicion, "txtNombreProcedimiento").Text = "repPermisosPorPerfil";
                    Control<ComboBox>(edicion, "cboOrigen").Text = "PROGRAMACION";
                    Control<Button>(edicion, "btnGuardar").PerformClick();
                });
                // The new report must be listed for the module with the origin that was typed.
                Assert.Equal("PROGRAMACION", reportes(programacion).Single(r => r.Codigo == "T10").Origen);
            }
            using (var catalogo = new frmMaestroReportes())
            {
                catalogo.Show();
                Elegir(Control<ComboBox>(catalogo, "cboModulos"), 4);
                DataGridView grilla = Control<DataGridView>(catalogo, "grdDetalle");
                // The row index comes from the bound list, which assumes the grid shows the list
                // in its own order. FindIndex returns -1 when the code is missing, and Rows[-1]
                // then throws.
                grilla.CurrentCell = grilla.Rows[reportes(catalogo).FindIndex(r => r.Codigo == "T10")].Cells[0];
                // The edit from the catalogue opens the same edit window type as the programming
                // screen. Only the name is changed.
                Responder(() => Control<Button>(catalogo, "btnmodificar").PerformClick(), (frmEdicionReportesProgramacion edicion) =>
                {
                    Control<TextBox>(edicion, "txtNombre").Text = "Permisos de cada perfil";
                    Control<Button>(edicion, "btnGuardar").PerformClick();
                });
                // The catalogue has to show the new name after the edit closes.
                Assert.Equal("Permisos de cada perfil", reportes(catalogo).Single(r => r.Codigo == "T10").Nombre);
            }
            using (var programacion = new frmMaestroReportesProgramacion())
            {
                programacion.Show();
                Elegir(Control<ComboBox>(programacion, "cboModulos"), 4);
                DataGridView grilla = Control<DataGridView>(programacion, "grdDetalle");
                // The report is deleted from the programming screen, with its row made current
                // first.
                grilla.CurrentCell = grilla.Rows[reportes(programacion).FindIndex(r => r.Codigo == "T10")].Cells[0];
                // The delete sits in the grid's context menu. It has to show exactly this message,
                // and the list must then be rebound without the report.
                Assert.Equal(new[] { "Registro borrado satisfactoriamente..." }, Responder(() => ((ContextMenuStrip)grilla.ContextMenuStrip).Items["tsiEliminar"].PerformClick()));
                Assert.DoesNotContain(reportes(programacion), r => r.Codigo == "T10");
            }
        }

        /// <summary>
        /// Updating the report files asks the download host for each file report, one whose file
        /// stands in a single folder as well: a file the host lacks is logged and the run goes on.
        /// </summary>
        [Fact]
        public void LaActualizacionDeArchivosPideCadaReporteDeArchivo()
        {
            // The finally block deletes the T11 report from the system database by its qualified
            // table name, since Sql connects to the company database.
            try
            {
                using (var programacion = new frmMaestroReportesProgramacion())
                {
                    programacion.Show();
                    Elegir(Control<ComboBox>(programacion, "cboModulos"), 4);
                    Responder(() => Control<Button>(programacion, "btnNueva").PerformClick(), (frmEdicionReportesProgramacion edicion) =>
                    {
                        Control<TextBox>(edicion, "txtCodigo").Text = "T11";
                        Control<TextBox>(edicion, "txtNombre").Text = "Bases de datos en una carpeta";
                        // The file name is typed with a backslash. The log line expected below has
                        // a forward slash, so Reportes\rptT11.rdlc is expected to be requested as
                        // Reportes/rptT11.rdlc.
                        Control<TextBox>(edicion, "txtNombreArchivo").Text = @"Reportes\rptT11.rdlc";
                        Control<ComboBox>(edicion, "cboOrigen").Text = "ARCHIVO";
                        Control<Button>(edicion, "btnGuardar").PerformClick();
                    });
                    // The download address is set in Pandora.xml to an ftp address on the loopback
                    // interface, at the port ServidorLocal.PuertoLibre returns, so the request for
                    // the file cannot be served.
                    new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlDescargas", "ftp://127.0.0.1:" + ServidorLocal.PuertoLibre());
                    // The log's length before the run is kept, so that only lines written by this
                    // run are searched. The start is 0 when no log exists yet.
                    long inicio = File.Exists(Ixmezo.Utilitarios.Log.fileName) ? new FileInfo(Ixmezo.Utilitarios.Log.fileName).Length : 0;
                    // The worker reports its end through the thread's context, a queue this test drains.
                    var bucle = new Bucle();
                    // The current context is kept, so finally can restore it for the tests that
                    // follow.
                    System.Threading.SynchronizationContext previo = System.Threading.SynchronizationContext.Current;
                    // With AutoInstall off, creating or showing controls does not install a
                    // WindowsFormsSynchronizationContext over the Bucle set below.
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    System.Threading.SynchronizationContext.SetSynchronizationContext(bucle);
                    try
                    {
                        // The button is read while the run is going on, because the wait below
                        // watches its Enabled state.
                        Button actualizar = Control<Button>(programacion, "btnActualizarArchivos");
                        Assert.Empty(Responder(() =>
                        {
                            actualizar.PerformClick();
                            // Bucle is drained until the button is enabled again, or until 60
                            // seconds pass. On a timeout the loop simply ends, and the log check
                            // below decides the result.
                            for (var espera = Stopwatch.StartNew(); !actualizar.Enabled && espera.ElapsedMilliseconds < 60000; ) bucle.Atender();
                        }));
                    }
                    finally
                    {
                        // Puts back the automatic context and the previous context even when the
                        // run throws.
                        WindowsFormsSynchronizationContext.AutoInstall = true;
                        System.Threading.SynchronizationContext.SetSynchronizationContext(previo);
                    }
                    // The log is opened read-only and positioned at the length saved before the
                    // run, so the text read is only what this run appended.
                    using (var lector = new FileStream(Ixmezo.Utilitarios.Log.fileName, FileMode.Open, FileAccess.Read))
                    {
                        lector.Seek(inicio, SeekOrigin.Begin);
                        Assert.Contains("Archivo no existe...[Reportes/rptT11.rdlc]", new StreamReader(lector).ReadToEnd());
                    }
                }
            }
            finally { Sql("DELETE FROM " + Sistema + ".Reporte WHERE Codigo = 'T11'"); }
        }

        /// <summary>
        /// A transaction and the document it wrote are audited: the audit of transactions lists it
        /// by its kind, and opens the documents it wrote.
        /// </summary>
        [Fact]
        public void LaAuditoriaDeTransaccionesMuestraLosComprobantesQueEscribio()
        {
            // The transaction is started under the session's own profile, which has no
            // authorisation seeded here, and must be let through.
            Assert.True(Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.INVENTARIO_OTROS_INGRESOS_ANULAR, Constantes.PERMISOS.INVENTARIO_OTROS_INGRESOS_ANULAR));
            // Records document 88 of document type 1 inside the open transaction, with a reason
            // text.
            AuditoriaDocumentos.Get().Anulado(1, 88, "Auditoría");
            // Confirming writes the transaction, and the document it recorded, to the audit.
            Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(true);

            using (var auditoria = new frmConsultaAuditoriaTransaccion())
            {
                auditoria.Show();
                // The transaction filter is turned on and given the void transaction's code before
                // the report is generated.
                Control<CheckBox>(auditoria, "chkTransaccion").Checked = true;
                Control<ComboBox>(auditoria, "cboTransacciones").Text = "inventario_otros_ingresos_anular";
                Assert.Empty(Responder(() => Control<Button>(auditoria, "btnGenerar").PerformClick()));
                DataGridView grilla = Control<DataGridView>(auditoria, "grdDetalle");
                // This grid is bound through a BindingSource, and the list of transactions is that
                // source's own DataSource.
                var transacciones = (List<Ixmezo.Clases.AuditoriaTransaccion>)((BindingSource)grilla.DataSource).DataSource;
                // Distinct has to leave exactly one code, so the filter kept out every other kind
                // of transaction.
                Assert.Equal(new[] { "inventario_otros_ingresos_anular" }, transacciones.Select(t => t.CodigoTransaccion).Distinct());
                // The last row is taken as the transaction this test just confirmed.
                grilla.CurrentCell = grilla.Rows[transacciones.Count - 1].Cells[0];
                List<Ixmezo.Clases.ComprobantesAuditoriaDocumento> comprobantes = null;
                // There is no PerformClick for a double click, so the grid's protected
                // OnCellDoubleClick is called by reflection with column 0 and the last row. The
                // answer copies the document window's list before Responder closes that window.
                Responder(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grilla, new object[] { new DataGridViewCellEventArgs(0, transacciones.Count - 1) }),
                    (frmConsultaComprobantesAuditoriaDocumento documentos) => comprobantes = (List<Ixmezo.Clases.ComprobantesAuditoriaDocumento>)Control<DataGridView>(documentos, "grdDetalle").DataSource);
                // The transaction must have written exactly one document, with the id recorded
                // above.
                Assert.Equal(88, comprobantes.Single().ComprobanteId);
            }
        }

        /// <summary>
        /// The update check asks the update source the setting names, and shows the newer version
        /// it offers with its changes.
        /// </summary>
        [Fact]
        public void LaBusquedaDeActualizacionesMuestraLaVersionNueva()
        {
            // The local server answers every request through this function. A path ending in
            // actualizacion.php gets a version with spaces around it, so the check has to trim it;
            // any other path gets the text of the changes.
            using (ServidorLocal servidor = new ServidorLocal(r => r.Url.AbsolutePath.EndsWith("actualizacion.php") ? " 99.1.0.0 " : "Permisos por perfil"))
            {
                // The update source in Pandora.xml is pointed at the local server before the form
                // is made.
                new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlActualizacion", servidor.Url);
                Variables.VersionAplicacion = new Version(7, 0, 0, 0);
                // The form is never shown: the assertions read the log box right after
                // construction, so the check has to run in the constructor.
                using (var actualizacion = new frmActualizacion())
                {
                    string registro = Control<RichTextBox>(actualizacion, "txtRegistros").Text;
                    Assert.Contains("Permisos por perfil", registro);
                    Assert.Contains("Esta disponible la nueva versión", registro);
                    Assert.Contains("99.1.0.0", registro);
                }
            }
        }

        /// <summary>
        /// The backup writes the company and the system database, tables and rows, to the folder
        /// chosen.
        /// </summary>
        [Fact]
        public void ElRespaldoEscribeLasBasesDeDatosEnLaCarpeta()
        {
            // A new folder name under the temp path, made unique with a Guid. It is not created
            // here, so the backup has to create it.
            string carpeta = Path.Combine(Path.GetTempPath(), "t_m10_respaldo_" + Guid.NewGuid());
            // The finally block deletes the folder and its contents whether the backup succeeded
            // or not.
            try
            {
                // The flag passed to the constructor is true, and Valid has to be true before the
                // form is used.
                using (var respaldo = new frmRespaldoBaseDatos(true))
                {
                    Assert.True(respaldo.Valid);
                    respaldo.Show();
                    Control<TextBox>(respaldo, "txtDirectorio").Text = carpeta;
                    // The backup has to report success with the exact folder path that was typed.
                    Assert.Equal(new[] { "Respaldo realizado satisfactoriamente en " + carpeta }, Responder(() => Control<Button>(respaldo, "btnRespaldar").PerformClick()));
                }
                // Each database has to leave exactly one dump file named after it. The company
                // dump must hold the quoted name of a menu form, which shows that rows are
                // written. The system dump must hold a table definition, matched
                // case-insensitively.
                Assert.Contains("'Ixmezo.Winforms.Sistema.frmMaestroMenu'", File.ReadAllText(Directory.GetFiles(carpeta, Empresa + "_*.sql").Single()));
                Assert.Contains("CREATE TABLE `basedato`", File.ReadAllText(Directory.GetFiles(carpeta, Sistema + "_*.sql").Single()), StringComparison.OrdinalIgnoreCase);
            }
            finally { if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true); }
        }

        /// <summary>
        /// The printer chosen is kept in Impresora.xml, where the printing window reads it.
        /// </summary>
        [Fact]
        public void LaImpresoraConfiguradaQuedaParaLaImpresion()
        {
            // Impresora.xml sits in the base directory. Its earlier content, or null when it is
            // missing, is kept so that finally can restore the file exactly.
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Impresora.xml");
            string anterior = File.Exists(archivo) ? File.ReadAllText(archivo) : null;
            try
            {
                using (var impresora = new frmConfiguracionImpresora())
                {
                    impresora.Show();
                    // The printer name is typed into the combo's text, so it need not be a printer
                    // installed on the machine.
                    Control<ComboBox>(impresora, "cboImpresoras").Text = "Caja 1";
                    Control<CheckBox>(impresora, "chkMatricial").Checked = true;
                    Control<NumericUpDown>(impresora, "nudCopias").Value = 2;
                    Assert.Equal(new[] { "Configuración guardada satisfactoriamente." }, Responder(() => Control<Button>(impresora, "btnGuardar").PerformClick()));
                }
                var perfil = new Configuracion.Xml("Impresora.xml");
                // The file is read back with the same Configuracion.Xml class the screen writes
                // with. With the matrix box checked, Tipo is expected as "1", and Copias as "2"
                // from the spinner.
                Assert.Equal(new[] { "Caja 1", "1", "2" }, new[] { perfil.GetValue("Impresora", "Nombre", ""), perfil.GetValue("Impresora", "Tipo", ""), perfil.GetValue("Impresora", "Copias", "") });
            }
            finally
            {
                // Deletes the file when none existed before, and rewrites the earlier content
                // otherwise.
                if (anterior == null) File.Delete(archivo); else File.WriteAllText(archivo, anterior);
            }
        }

        /// <summary>
        /// The calendar hands back the day picked in it, and the date it was given when closed
        /// without a pick.
        /// </summary>
        [Fact]
        public void ElCalendarioDevuelveElDiaElegido()
        {
            var dia = new System.DateTime(2024, 3, 15);
            // MinValue is the value before Show returns, so an unchanged result would fail the
            // check below.
            System.DateTime elegido = System.DateTime.MinValue;
            // Show blocks in the calendar window and returns the chosen date. The answer picks the
            // day in that window.
            Responder(() => elegido = Ixmezo.Negocio.Winforms.Calendario.Get().Show(new System.DateTime(2024, 1, 1)), (Ixmezo.Negocio.Winforms.frmCalendario calendario) =>
            {
                MonthCalendar mes = Control<MonthCalendar>(calendario, "monthCalendar");
                // SetDate moves the selection but does not raise DateSelected, so the protected
                // OnDateSelected is called by reflection with the same day as start and end, as a
                // user's click would.
                mes.SetDate(dia);
                typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mes, new object[] { new DateRangeEventArgs(dia, dia) });
            });
            // Only the date part is compared, so a time part in the returned value does not
            // matter.
            Assert.Equal(dia, elegido.Date);
            // Closing the window without a pick has to return the date Show was given.
            Responder(() => elegido = Ixmezo.Negocio.Winforms.Calendario.Get().Show(new System.DateTime(2024, 1, 1)), (Ixmezo.Negocio.Winforms.frmCalendario calendario) => calendario.Close());
            Assert.Equal(new System.DateTime(2024, 1, 1), elegido);
        }

        /// <summary>
        /// The run dialog opens the screen whose type name is typed, from the library named, in the
        /// main window's dock panel.
        /// </summary>
        [Fact]
        public void ElDialogoEjecutarAbreLaPantallaEscritaEnElPanel()
        {
            // The application path is set to the test's base directory, where the run dialog looks
            // for the library named.
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            using (var principal = new Form())
            {
                // A dock panel in a plain form that is never shown is enough for the dialog to
                // open documents in.
                var panel = new WinFormsUI.Docking.DockPanel();
                principal.Controls.Add(panel);
                int abiertas = 0;
                // The dialog is shown modally, so Responder's timer runs its answer. The count is
                // taken inside the answer, before the timer closes the screen that was opened. The
                // empty answer for frmMaestroMenu lets that screen be met without failing as a
                // window with no answer.
                Responder(() => new Ejecutar(panel).ShowDialog(), (Ejecutar ejecutar) =>
                {
                    Control<TextBox>(ejecutar, "txtFormulario").Text = "Ixmezo.Winforms.Sistema.frmMaestroMenu";
                    Control<Button>(ejecutar, "btnAceptar").PerformClick();
                    abiertas = panel.Documents.OfType<frmMaestroMenu>().Count();
                }, (frmMaestroMenu maestro) => { });
                // Exactly one menu maintenance screen must have been docked in the panel.
                Assert.Equal(1, abiertas);
            }
        }

        /// <summary>
        /// About shows the product's name and the versions the session read.
        /// </summary>
        [Fact]
        public void AcercaDeMuestraElProductoYSusVersiones()
        {
            using (var about = new About())
            {
                about.Show();
                // The product name and the database version have to match what the session stored
                // in Variables.
                Assert.Equal(Variables.TituloAplicacion, Control<TextBox>(about, "txtProducto").Text);
                Assert.Equal(Variables.VersionBaseDatos.ToString(), Control<TextBox>(about, "txtVersionBaseDatos").Text);
            }
        }

        /// <summary>
        /// The issued electronic documents list, for the dates given, the documents of the
        /// establishment that carry an access key, their number, customer, key and total read in full at each Generar,
        /// and leave out those that carry none.
        /// </summary>
        [Fact]
        public void LosComprobantesElectronicosEmitidosListanLosDocumentosConClave()
        {
            // Seeds three sales on one day, numbered 77, 78 and 79. Two carry an access key and
            // one has an empty key, which the list has to leave out.
            Sql("REPLACE INTO Venta (VentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero, ClaveAcceso, Total) VALUES " +
                "(91001, 1, 6, 1, 1, '2031-05-20', '2031-05-20', '001001', 77, 't_m10_clave', 12.5), (91002, 1, 6, 1, 1, '2031-05-20', '2031-05-20', '001001', 78, '', 3), " +
                "(91003, 1, 6, 1, 1, '2031-05-20', '2031-05-20', '001001', 79, 't_m10_clave_2', 4)");
            using (var consulta = new Ixmezo.Winforms.frmConsultaComprobantesElectronicos())
            {
                consulta.Show();
                // Only text boxes placed directly on the form are filled, and each gets the seeded
                // day as a short date in the current culture.
                foreach (TextBox fecha in consulta.Controls.OfType<TextBox>())
                    fecha.Text = new System.DateTime(2031, 5, 20).ToShortDateString();
                // Generar is pressed twice, and each pass checks that the named columns are not
                // reported by VentasTests.Cortadas. The count below is taken after the second
                // pass, so a second run must not add rows to the first.
                for (int generar = 0; generar < 2; generar++)
                {
                    consulta.Controls.OfType<Button>().Single(b => b.Text == "&Generar").PerformClick();
                    Assert.Empty(VentasTests.Cortadas(consulta.grdDetalle, "SerieNumero", "TerceroNombre", "ClaveAcceso", "Total"));
                }
                // Of the three seeded sales, the one with an empty key is left out, which leaves
                // two.
                Assert.Equal(2, consulta._ComprobantesElectronicos.Count);
                var emitido = consulta._ComprobantesElectronicos.Single(c => c.ClaveAcceso == "t_m10_clave");
                // SerieNumero joins the series and the number padded to nine digits, so series
                // 001001 with number 77 becomes 001001-000000077. The total comes back as the
                // decimal 12.5.
                Assert.Equal(new object[] { "t_m10_clave", "001001-000000077", 12.5M }, new object[] { emitido.ClaveAcceso, emitido.SerieNumero, emitido.Total });
            }
        }

        /// <summary>
        /// The received documents screen reads the authority's report, fetches each voucher's
        /// authorised XML from the service the setting names and lists the invoice with its sums.
        /// </summary>
        [Fact]
        public void LosComprobantesRecibidosSeCarganDelReporteConSusMontos()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "t_m10_recibidos_" + Guid.NewGuid());
            // The access key is built from fixed pieces. The test only needs the same string in
            // the report line and in the request the screen sends to the local server.
            string clave = "2005203101" + "0999999999001" + "2" + "001001" + "000000123" + "12345678" + "1" + "0";
            // The invoice carries one tax entry with a base of 100 and a value of 12. The screen
            // is expected to read these as Gravados 100 and IVA 12, and to give a Total of 112,
            // which is 100 plus 12.
            string factura = "<factura><infoFactura><totalConImpuestos><totalImpuesto><codigo>2</codigo><codigoPorcentaje>2</codigoPorcentaje>" +
                             "<baseImponible>100</baseImponible><valor>12</valor></totalImpuesto></totalConImpuestos></infoFactura></factura>";
            // The thread's culture is kept, so finally returns the thread to it whatever the load
            // leaves behind.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            Directory.CreateDirectory(carpeta);
            try
            {
                string reporte = Path.Combine(carpeta, "recibidos.txt");
                // The report file has a title line, a header line, and one tab-separated Factura
                // row, with the access key in its last two fields.
                File.WriteAllLines(reporte, new[] { "COMPROBANTES RECIBIDOS", "COMPROBANTE\tSERIE", "Factura\t001-001-000000123\t0999999999001\tPROVEEDOR S.A.\t20/05/2031\t20/05/2031 10:00:00\t\t\t" + clave + "\t" + clave });
                // The documents path is set to the temp folder for the duration of the load.
                Variables.PathDocumentos = carpeta;
                // Every request gets a SOAP answer with the status AUTORIZADO and the invoice XML
                // inside a CDATA section, so one answer serves each voucher in the report.
                using (ServidorLocal servidor = new ServidorLocal(r => "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Body><RespuestaAutorizacionComprobante><autorizaciones><autorizacion>" +
                    "<estado>AUTORIZADO</estado><comprobante><![CDATA[" + factura + "]]></comprobante></autorizacion></autorizaciones></RespuestaAutorizacionComprobante></soap:Body></soap:Envelope>"))
                using (var recibidos = new Ixmezo.Winforms.Compras.frmConsultaComprobantesElectronicosRecibidos())
                {
                    // The authorisation service setting in Pandora.xml is pointed at the local
                    // server.
                    new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlAutorizacionSRI", servidor.Url);
                    recibidos.Show();
                    Control<TextBox>(recibidos, "txtArchivo").Text = reporte;
                    Assert.Empty(Responder(() => Control<Button>(recibidos, "btnCargar").PerformClick()));
                    // The request body the server received must contain the access key, which
                    // shows the voucher was fetched by its key.
                    Assert.Contains(clave, servidor.Cuerpo);
                    var recibido = recibidos._ComprobantesElectronicosRecibidos.Single();
                    // The single loaded voucher must have document type 1, the dashed series
                    // number from the report, and the sums taken from the invoice XML.
                    Assert.Equal(new object[] { 1, "001-001-000000123", 100M, 12M, 112M }, new object[] { recibido.DocumentoId, recibido.SerieNumero, recibido.Gravados, recibido.IVA, recibido.Total });
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                Directory.Delete(carpeta, true);
            }
        }

        /// <summary>
        /// The dashboard counts the documents of the fiscal year by document and state, and a state
        /// opens the list of its documents.
        /// </summary>
        [Fact]
        public void ElTableroCuentaLosDocumentosPorEstadoYAbreSuLista()
        {
            // The dashboard lists the emission points with electronic documents.
            Sql("REPLACE INTO PuntoEmision (PuntoEmisionId, EstablecimientoId, BodegaId, Codigo, Numero, Nombre, ComprobantesElectronicos) VALUES (910001, 1, 1, '910', '910', 'PUNTO ELECTRONICO', 'S')");
            // A sale dated today with document 6 and state 14 gives the state grid at least one
            // document to count and list.
            Sql("REPLACE INTO Venta (VentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero) VALUES (910001, 1, 6, 1, 14, CURDATE(), '001-001', 910001)");
            // The dashboard's worker reports back through the thread's context: a queue this test drains,
            // not the form context that would post to the thread which made the first window of the run.
            var bucle = new Bucle();
            // The current context is kept, so finally can put it back after the test.
            System.Threading.SynchronizationContext previo = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(bucle);
            try
            {
            // Showing the dashboard starts its background loading, whose results arrive through
            // Bucle.
            using (var tablero = new frmDashboard())
            {
                tablero.Show();
                DataGridView documentos = Control<DataGridView>(tablero, "grdDetalle");
                // Bucle is drained until the document grid has rows, or until 60 seconds pass.
                var espera = Stopwatch.StartNew();
                while (documentos.Rows.Count == 0 && espera.ElapsedMilliseconds < 60000) bucle.Atender();
                // The pattern match skips rows not bound to a dashboard detail. Making document 6
                // current loads its states into the second grid.
                DataGridViewRow factura = documentos.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem is Ixmezo.Clases.DetalleDocumentoDashboard d && d.DocumentoId == 6);
                documentos.CurrentCell = factura.Cells[0];
                DataGridView estados = Control<DataGridView>(tablero, "grdEstadosComprobantes");
                DataGridViewRow aprobados = estados.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem is Ixmezo.Clases.DetalleDocumentoDashboard d && d.EstadoDocumentoId == 14);
                // At least one, because other sales of the year may already be in state 14.
                Assert.True(((Ixmezo.Clases.DetalleDocumentoDashboard)aprobados.DataBoundItem).Cantidad >= 1);
                estados.CurrentCell = aprobados.Cells[0];
                List<string> serieNumeros = null;
                // The state row is double-clicked through the protected OnCellDoubleClick. The
                // answer reads the SerieNumero column of the list window before Responder closes
                // it.
                Responder(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(estados, new object[] { new DataGridViewCellEventArgs(0, aprobados.Index) }),
                    (Ixmezo.Winforms.frmDashboardConsultaComprobantesPorEstado lista) =>
                        serieNumeros = Control<DataGridView>(lista, "grdDetalle").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["grcSerieNumero"].Value)).ToList());
                // The seeded sale has to be listed, shown as its series and number joined by a
                // hyphen.
                Assert.Contains("001-001-910001", serieNumeros);
            }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(previo);
            }
        }

        /// <summary>
        /// The data diagnosis of a seeded period of the fiscal year (March), run with the button the
        /// window shows, over a purchase with no lines and no inventory, two daily purchase vouchers of
        /// its day and a cash voucher with no journal voucher, reports each of them in its log.
        /// </summary>
        [Fact]
        public void ElDiagnosticoDelPeriodoReportaLasDiferenciasDeSusDocumentos()
        {
            // The seeded documents are dated in March of the current year, so they fall in the
            // fiscal year and period chosen below.
            string ano = System.DateTime.Now.Year.ToString();
            Sql("REPLACE INTO Tercero (TerceroId, Identificacion, Nombre) VALUES (910001, '0999999999001', 'T_M10 PROVEEDOR')");
            // The purchase has a total of 100 and no lines or inventory. That gives the
            // missing-document line and a difference against a detail sum that starts with 0.
            Sql("REPLACE INTO Compra (CompraId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero, Total) VALUES (910001, 1, 1, 910001, 1, '" + ano + "-03-10', '" + ano + "-03-10', '001-001', 910001, 100)");
            // Two daily vouchers with process 59 on the purchase's day are both linked to it
            // below, which should be reported as [2] vouchers.
            Sql("REPLACE INTO LibroDiario (LibroDiarioId, ProcesoId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, Monto) VALUES (910001, 59, 1, 1, '" + ano + "-03-10', 100), (910002, 59, 1, 1, '" + ano + "-03-10', 100)");
            Sql("REPLACE INTO LibroDiario_Compra (LibroDiario_CompraId, LibroDiarioId, CompraId) VALUES (910001, 910001, 910001), (910002, 910002, 910001)");
            // A cash voucher with document 45 and no linked journal voucher, reported as having
            // none related.
            Sql("REPLACE INTO LibroCaja (LibroCajaId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero, Monto) VALUES (910001, 1, 45, 1, '" + ano + "-03-11', '" + ano + "-03-11', '001-001', 910001, 50)");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture Program.Main sets: 007 reads its dates day first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            try
            {
                using (var diagnostico = new frmAnalisisDatos())
                {
                    // Show runs inside Responder, so that any message box the diagnosis window
                    // raises while it loads is caught and fails the empty check.
                    Assert.Empty(Responder(() => diagnostico.Show()));
                    Control<TabControl>(diagnostico, "tabControl1").SelectedTab = Control<TabPage>(diagnostico, "tabAnalisisDocumentos");
                    // The run button lies inside the window, where the user reaches it.
                    Button ejecutar = Control<Button>(diagnostico, "btnEjecutarDiagnostico");
                    // The button's rectangle is mapped to screen coordinates and back into the
                    // window's client coordinates. Its right edge must lie between 0 and the
                    // client width, so the button is not cut off where the user could not reach
                    // it.
                    Assert.InRange(diagnostico.RectangleToClient(ejecutar.RectangleToScreen(ejecutar.ClientRectangle)).Right, 0, diagnostico.ClientSize.Width);
                    Control<ComboBox>(diagnostico, "cboEjerciciosContables").SelectedValue = 1;
                    // The March period of fiscal year 1 is looked up by its description, so its id
                    // does not have to be known in advance.
                    Control<ComboBox>(diagnostico, "cboPeriodosContables").SelectedValue = Convert.ToInt32(Valor("SELECT PeriodoContableId FROM PeriodoContable WHERE EjercicioContableId = 1 AND Descripcion = 'MARZO'"));
                    Assert.Empty(Responder(() => ejecutar.PerformClick()));
                    string registro = Control<RichTextBox>(diagnostico, "txtLog").Text;
                    // The period heading is written day first. The pattern's 0? accepts the first
                    // day written as 1 or as 01.
                    Assert.Matches(@"MARZO \[0?1/03/" + ano + @"\] - \[31/03/" + ano + @"\]", registro);
                    Assert.Contains("[001-001-910001] NO TIENE DOCUMENTO E INVENTARIO.", registro);
                    Assert.Contains(":: COMPRAS ::", registro);
                    // The detail sum is expected to start with 0, because the seeded purchase has
                    // no lines.
                    Assert.Contains("[COMPRAS FACTURA 001-001-910001] Existen diferencias entre la suma del detalle [0", registro);
                    Assert.Contains("[COMPRA] Existen [2] comprobantes de diario de compras", registro);
                    Assert.Contains("[LIBRO CAJA ARQUEO 001-001-910001] No tiene comprobante de diario relacionado.", registro);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// The database tools correct the chosen period: an inventory document gets again the total
        /// of its lines and a payable the balance its payments leave; wiping the movements is left to root.
        /// </summary>
        [Fact]
        public void LasHerramientasCorrigenElCostoYLosSaldosDelPeriodo()
        {
            // The inventory document has a total of 999 but one line of 40. Correcting the cost
            // should set the total back to 40.
            Sql("REPLACE INTO Inventario (InventarioId, FechaEmision, Total) VALUES (910001, CURDATE(), 999)");
            Sql("REPLACE INTO DetalleInventario (DetalleInventarioId, InventarioId, Total) VALUES (910001, 910001, 40)");
            // The payable has a total and a balance of 100, with one payment of 30. Correcting
            // balances should leave 100 minus 30, which is 70.
            Sql("REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, FechaEmision, Total, Saldo) VALUES (910001, 1, CURDATE(), 100, 100)");
            Sql("REPLACE INTO PagoLibroCajaCuentaPorPagar (PagoLibroCajaCuentaPorPagarId, CuentaPorPagarId, Monto) VALUES (910001, 910001, 30)");
            using (var herramientas = new frmHerramientasBaseDatos())
            {
                Assert.Empty(Responder(() => herramientas.Show()));
                // The button that wipes the movements must be disabled for this login.
                Assert.False(Control<Button>(herramientas, "btnBorrarBaseDatos").Enabled);
                Control<CheckBox>(herramientas, "chkCorregirCosto").Checked = true;
                Control<CheckBox>(herramientas, "chkCorregirDocumentos").Checked = true;
                Control<CheckBox>(herramientas, "chkCuentasPorPagarSaldos").Checked = true;
                // The corrections run from the button. The balance is then polled, since it may be
                // written after the click returns.
                Assert.Empty(Responder(() => Control<Button>(herramientas, "btnCorregirBaseDatos").PerformClick()));
                decimal saldo = 100;
                var espera = Stopwatch.StartNew();
                // Up to 30 seconds the loop pumps window messages and rereads the balance,
                // stopping as soon as it reaches 70.
                while (saldo != 70 && espera.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    saldo = Convert.ToDecimal(Valor("SELECT Saldo FROM CuentaPorPagar WHERE CuentaPorPagarId = 910001"));
                }
                Assert.Equal(70M, saldo);
                // The inventory total is checked only after the balance has changed, with the line
                // total of 40 expected.
                Assert.Equal(40M, Convert.ToDecimal(Valor("SELECT Total FROM Inventario WHERE InventarioId = 910001")));
            }
        }

        /// <summary>
        /// The audit of documents lists, for the dates and state chosen, who wrote which document.
        /// </summary>
        [Fact]
        public void LaAuditoriaDeDocumentosListaLosDocumentosDelDia()
        {
            // The audit row is stamped with NOW(), so it falls in the dates the screen offers by
            // default; the test sets no dates.
            Sql("REPLACE INTO AuditoriaDocumento (AuditoriaDocumentoId, EstadoDocumentoId, PuntoEmisionId, DocumentoId, ComprobanteId, SesionId, Fecha, Motivo) VALUES (910001, 1, 1, 6, 910001, 0, NOW(), 'T_M10 AUDITORIA')");
            using (var auditoria = new frmConsultaAuditoriaDocumentos())
            {
                Assert.Empty(Responder(() => auditoria.Show()));
                Assert.Empty(Responder(() => Control<Button>(auditoria, "btnGenerar").PerformClick()));
                // Rows are read through their bound items. Single fails if the motive text matches
                // none or more than one row.
                var filas = Control<DataGridView>(auditoria, "grdDetalle").Rows.Cast<DataGridViewRow>().Select(r => (Ixmezo.Clases.AuditoriaDocumento)r.DataBoundItem);
                Ixmezo.Clases.AuditoriaDocumento fila = filas.Single(a => a.Motivo == "T_M10 AUDITORIA");
                // Document 6 is expected under the name VENTAS FACTURA and state 1 as INGRESADO,
                // with the comprobante id shown as its number.
                Assert.Equal(new object[] { "VENTAS FACTURA", "910001", "INGRESADO" }, new object[] { fila.NombreDocumento, fila.NumeroDocumento, fila.NombreEstadoDocumento });
            }
        }

        /// <summary>
        /// The numbering of documents finds a sale by its series and number and gives it another number; a
        /// sale whose series is not the one its emission point gives keeps its series.
        /// </summary>
        [Fact]
        public void LaNumeracionDeDocumentosCambiaElNumeroDeUnaVenta()
        {
            // Two sales with different series: 001001, expected to match the emission point, and
            // 002001, which does not.
            Sql("REPLACE INTO Venta (VentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero) VALUES (910002, 1, 6, 1, 1, CURDATE(), '001001', 910002), " +
                "(910003, 1, 6, 1, 1, CURDATE(), '002001', 910003)");
            // Each sale gets its own screen, so no state is carried from one renumbering to the
            // next.
            foreach (var (ventaId, serie) in new[] { (910002, "001001"), (910003, "002001") })
            {
                using (var numeracion = new frmEdicionNumeroDocuentoDocumentos())
                {
                    Assert.Empty(Responder(() => numeracion.Show()));
                    Control<ComboBox>(numeracion, "cboDocumentos").SelectedValue = 6;
                    // Control<Control> is enough here because only Text is set, whatever the
                    // concrete control type is.
                    Control<Control>(numeracion, "txtSerieActual").Text = serie;
                    Control<Control>(numeracion, "txtNumeroActual").Text = ventaId.ToString();
                    Assert.Empty(Responder(() => Control<Button>(numeracion, "btnBuscar").PerformClick()));
                    // The new number is the sale id plus 10, which is also its current number. So
                    // 910002 becomes 910012 and 910003 becomes 910013.
                    Control<Control>(numeracion, "txtNumeroNuevo").Text = (ventaId + 10).ToString();
                    Assert.Equal(new[] { "Registro modificado satisfactoriamente." }, Responder(() => Control<Button>(numeracion, "btnGuardar").PerformClick()));
                }
            }
            Assert.Equal(910012, Convert.ToInt32(Valor("SELECT Numero FROM Venta WHERE VentaId = 910002")));
            // The sale with series 002001 keeps that series under its new number 910013.
            Assert.Equal("002001-910013", Valor("SELECT CONCAT(Serie, '-', Numero) FROM Venta WHERE VentaId = 910003"));
        }

        /// <summary>
        /// The emission date of a document opened from its id changes to the date typed.
        /// </summary>
        [Fact]
        public void LaFechaDeEmisionDeUnaVentaCambiaALaEscrita()
        {
            // The sale is seeded with an emission date in January of its year, which the screen
            // will move.
            Sql("REPLACE INTO Venta (VentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero) VALUES (910004, 1, 6, 1, 1, '2031-01-15', '001001', 910004)");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A day-first culture is set, so the text typed below is read as day, month and year.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            try
            {
                // The screen is opened for document 6 and the id of the seeded sale.
                using (var fecha = new frmEdicionFechaEmisionDocuento(6, 910004))
                {
                    Assert.Empty(Responder(() => fecha.Show()));
                    Control<Control>(fecha, "txtFechaEmision").Text = "20/01/2031";
                    Assert.Equal(new[] { "Registro modificado satisfactoriamente." }, Responder(() => Control<Button>(fecha, "btnGuardar").PerformClick()));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
            // The stored date is read after the culture is restored. Convert.ToDateTime takes the
            // value as a DateTime, so the culture does not affect it.
            Assert.Equal(new System.DateTime(2031, 1, 20), Convert.ToDateTime(Valor("SELECT FechaEmision FROM Venta WHERE VentaId = 910004")));
        }

        /// <summary>
        /// Opens a fresh connection to the company database and returns ExecuteScalar's result: the
        /// first column of the first row, null when no row comes back, or DBNull when the column is
        /// NULL.
        /// </summary>
        static object Valor(string consulta)
        {
            using (var conexion = new MySql.Data.MySqlClient.MySqlConnection("server=localhost;port=3306;database=" + Empresa + ";uid=admin;pwd=admin"))
            {
                conexion.Open();
                return new MySql.Data.MySqlClient.MySqlCommand(consulta, conexion).ExecuteScalar();
            }
        }

        /// <summary>A thread's context whose posted work runs when the test drains it.</summary>
        internal class Bucle : System.Threading.SynchronizationContext
        {
            /// <summary>
            /// A concurrent queue, because Post can be called from worker threads while the test
            /// thread is draining.
            /// </summary>
            readonly System.Collections.Concurrent.ConcurrentQueue<Action> pendientes = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            /// <summary>
            /// Post only queues the callback with its state. Nothing runs until Atender is called
            /// on the test thread. Send is not overridden.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback accion, object estado)
            {
                pendientes.Enqueue(() => accion(estado));
            }

            /// <summary>
            /// Runs every queued callback on the calling thread, including any queued while
            /// draining, until the queue is empty. It then pumps pending window messages once with
            /// DoEvents. Callers loop on it until their condition is met.
            /// </summary>
            public void Atender()
            {
                Action accion;
                while (pendientes.TryDequeue(out accion)) accion();
                Application.DoEvents();
            }
        }
    }
}
