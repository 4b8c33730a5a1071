using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Newtonsoft.Json.Linq;
using WinFormsUI.Docking;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The start of Ixmezo.exe as a user sees it: Login, Empresa and MainForm with its menu, on a
    /// system and a company database of their own made by database/create.sh.
    /// </summary>
    public class InicioTests : IClassFixture<InicioTests.Bases>, IDisposable
    {
        const string Sistema = "t_m18_root";
        const string Empresa = "t_m18_db";

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
            }
        }

        public InicioTests(Bases bases)
        {
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            // As Program.Main sets them before Login: the version of a start without Pandora.xml.
            Variables.VersionAplicacion = new Version("0.0.0.0");
            // The menu loads the screens' assemblies from the program's folder.
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
        }

        public void Dispose()
        {
            // Disposed, not closed: closing Empresa or MainForm ends the application. A screen
            // disposed may still show a message or open a window: they are closed.
            Cerrar();
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
            Variables.Admin = false;
        }

        /// <summary>Disposes of the windows left open.</summary>
        internal static void Cerrar()
        {
            SistemaSeguridadTests.Responder(() =>
            {
                foreach (Form ventana in Application.OpenForms.Cast<Form>().ToList())
                    ventana.Dispose();
            }, (Action<Form>)(ventana => { }));
            // The dialogs the test closed are disposed as when the program's loop goes idle: one left to the end of
            // the run is finalized with the message it owned, whose owner's layout then fails on the finalizer thread.
            Application.RaiseIdle(EventArgs.Empty);
        }

        static T Control<T>(Form formulario, string nombre) where T : Control
        {
            return (T)formulario.Controls.Find(nombre, true).Single();
        }

        /// <summary>Login (internal to the executable) with the server, port, user and password typed.</summary>
        internal static Form Login(string password)
        {
            var login = (Form)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("Ixmezo.Login"), true);
            login.Show();
            Control<TextBox>(login, "txtServer").Text = "localhost";
            Control<TextBox>(login, "txtPuerto").Text = "3306";
            Control<TextBox>(login, "txtUsuario").Text = "admin";
            Control<TextBox>(login, "txtPassword").Text = password;
            return login;
        }

        /// <summary>Empresa, opened by Login for the seeded user.</summary>
        internal static Form ElegirEmpresa()
        {
            Form login = Login("admin");
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(login, "btnAceptar").PerformClick()));
            Form empresa = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "Empresa" && f.Visible);
            Assert.False(login.Visible);
            Assert.Equal("EMPRESA DE PRUEBA", Control<ComboBox>(empresa, "cboEmpresas").Text);
            return empresa;
        }

        internal static MainForm Entrar()
        {
            Form empresa = ElegirEmpresa();
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(empresa, "BtnLogin").PerformClick()));
            Assert.False(empresa.Visible);
            MainForm main = Application.OpenForms.OfType<MainForm>().Single(f => f.Visible);
            // The dashboard the main window opens with reads its lists on a worker over the session's one
            // connection; as a user does, the test lets it finish before the next step.
            foreach (var tablero in main.dockPanel.Documents.OfType<Ixmezo.Winforms.Sistema.frmDashboard>())
            {
                var trabajo = (BackgroundWorker)typeof(Ixmezo.Winforms.Sistema.frmDashboard).GetField("bgwWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tablero);
                for (Stopwatch reloj = Stopwatch.StartNew(); trabajo.IsBusy && reloj.ElapsedMilliseconds < 30000; System.Threading.Thread.Sleep(10))
                    Application.DoEvents();
            }
            return main;
        }

        static TreeView Menu(MainForm main)
        {
            return Control<TreeView>((Form)Campo(main, "m_menuPrincipal"), "trvMain");
        }

        /// <summary>
        /// The seeded user signs in, chooses the seeded company and reaches the main window, whose
        /// menu holds the modules of the Menu rows, in a session of that establishment.
        /// </summary>
        [Fact]
        public void ElUsuarioSembradoLlegaAlMenuPrincipalDeSuEmpresa()
        {
            MainForm main = Entrar();
            Assert.Contains("COMPRAS", Menu(main).Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(Empresa, Variables.BaseDatos);
            Assert.Equal("001", Variables.Establecimiento.Numero);
            Assert.True(Variables.Sesion.SesionId > 0);
        }

        /// <summary>A wrong password leaves Login open with the server's refusal.</summary>
        [Fact]
        public void UnaContrasenaErradaDejaElLoginAbierto()
        {
            Form login = Login("otra");
            var mensajes = SistemaSeguridadTests.Responder(() => Control<Button>(login, "btnAceptar").PerformClick());
            Assert.Contains("Access denied", Assert.Single(mensajes));
            Assert.True(login.Visible);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "Empresa");
        }

        /// <summary>
        /// The screen of the menu option given, opened in the main window reached from Login, at the
        /// corner of the display; where none is given, the document the main window opens with.
        /// </summary>
        internal static Form Abrir(string menuId)
        {
            Variables.VersionAplicacion = new Version("0.0.0.0");
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            MainForm main = Entrar();
            main.Location = System.Drawing.Point.Empty;
            if (menuId != null)
                AbrirOpcion(main, menuId);
            return (Form)main.dockPanel.ActiveDocument;
        }

        /// <summary>A double click on the option of the menu whose MenuId (or path of names) is given.</summary>
        static void AbrirOpcion(MainForm main, string menuId)
        {
            TreeNode opcion = Menu(main).Nodes.Cast<TreeNode>().SelectMany(m => m.Nodes.Cast<TreeNode>()).SelectMany(g => g.Nodes.Cast<TreeNode>())
                .Single(n => n.Tag.ToString() == menuId || n.FullPath == menuId);
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(opcion.TreeView, new object[] { new TreeNodeMouseClickEventArgs(opcion, MouseButtons.Left, 2, 0, 0) });
        }

        /// <summary>A double click on an option of the menu opens its screen in the main window.</summary>
        [Fact]
        public void UnaOpcionDelMenuAbreSuPantalla()
        {
            AbrirOpcion(Entrar(), "9021");
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().FullName == "Ixmezo.Winforms.Sistema.frmMaestroEstablecimiento");
        }

        /// <summary>
        /// The system reports run on the system database and, once closed, leave the session on its
        /// company's: the module's reports open from the menu after them.
        /// </summary>
        [Fact]
        public void LosReportesDelModuloSeAbrenTrasLosDelSistema()
        {
            MainForm main = Entrar();
            AbrirOpcion(main, @"PANEL CONTROL\REPORTES\REPORTES DEL SISTEMA");
            Form sistema = Application.OpenForms.Cast<Form>().Single(f => f is Ixmezo.Reportes.frmVisorReportesAdmin);
            Control<ComboBox>(sistema, "cboReportes").SelectedIndex = 0;
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(sistema, "btnGenerar").PerformClick()));
            // Archivo ▸ Cerrar ventana.
            ((ToolStripItem)Campo(main, "menuItemClose")).PerformClick();
            Assert.Empty(SistemaSeguridadTests.Responder(() => AbrirOpcion(main, @"CUENTAS COBRAR\REPORTES\REPORTES")));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "(R) CUENTAS COBRAR");
        }

        /// <summary>
        /// The active document's menu stands in the main window's Archivo menu: there the purchase by
        /// weight's Agregar Peso de Báscula opens the search of the weighbridge's tickets; it goes
        /// with the purchase.
        /// </summary>
        [Fact]
        public void ElMenuDelDocumentoActivoSeMuestraEnElDeLaVentanaPrincipal()
        {
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                new MySql.Data.MySqlClient.MySqlCommand("REPLACE INTO Producto (ProductoId, Codigo, Nombre) VALUES (1, 'P001', 'PRODUCTO')", conexion).ExecuteNonQuery();
            MainForm main = Entrar();
            SistemaSeguridadTests.Responder(() => AbrirOpcion(main, "11031"));
            Func<ToolStripItem> opcion = () => main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "&Archivo")
                .DropDownItems.Cast<ToolStripItem>().SingleOrDefault(i => i.Text == "Agregar Peso de Báscula");
            Form busqueda = null;
            SistemaSeguridadTests.Responder(() => opcion().PerformClick(), (Action<Ixmezo.Winforms.frmBusquedaPesosBascula>)(ventana => busqueda = ventana));
            Assert.NotNull(busqueda);
            main.dockPanel.ActiveDocument.DockHandler.Close();
            Assert.Null(opcion());
        }

        /// <summary>
        /// On the seeded company with a product, the purchase screens that propose the income tax
        /// concept of 0% (the debit note, the purchase by weight in KG) open through the menu
        /// without a message.
        /// </summary>
        [Fact]
        public void LasComprasDeLaEmpresaSembradaAbrenSinMensaje()
        {
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                new MySql.Data.MySqlClient.MySqlCommand("REPLACE INTO Producto (ProductoId, Codigo, Nombre) VALUES (1, 'P001', 'PRODUCTO')", conexion).ExecuteNonQuery();
            MainForm main = Entrar();
            foreach (string opcion in new[] { "11010", "11031" })
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => AbrirOpcion(main, opcion)));
                main.dockPanel.ActiveDocument.DockHandler.Close();
            }
        }

        /// <summary>
        /// The dialogs of a session are disposed once closed, none left to the finalizer: a menu
        /// option's dialog that warns as it closes (Guardar with no image) gives the main window
        /// back, and so does the calendar of the toolbar, a plain form, and a plain form run from
        /// Archivo ▸ Ejecutar.
        /// </summary>
        [Fact]
        public void LosDialogosCerradosSeDesechan()
        {
            MainForm main = Entrar();
            Form imagen = null, calendario = null, anexo = null;
            bool colgado = false;
            using (Timer guardia = new Timer { Interval = 30000 })
            {
                // A dialog disposed while its ShowDialog still runs leaves Mono's loop waiting for ever.
                guardia.Tick += (o, e) => { guardia.Stop(); colgado = true; throw new TimeoutException(); };
                guardia.Start();
                Assert.Contains("Cargue una imagen.", SistemaSeguridadTests.Responder(() => AbrirOpcion(main, "9024"),
                    (Action<Ixmezo.Winforms.Sistema.frmEdicionImagenDetalleFormatoDocumento>)(dialogo => ((Button)Campo(imagen = dialogo, "btnGuardar")).PerformClick())));
                SistemaSeguridadTests.Responder(() => ((ToolStripItem)Campo(main, "mnuCalendario")).PerformClick(), (Action<Ixmezo.Negocio.Winforms.frmCalendario>)(dialogo => calendario = dialogo));
                SistemaSeguridadTests.Responder(() => ((ToolStripItem)Campo(main, "menuItemEjecutar")).PerformClick(), (Action<Ixmezo.Winforms.Sistema.Ejecutar>)(dialogo =>
                {
                    Control<TextBox>(dialogo, "txtFormulario").Text = "Ixmezo.Winforms.Sistema.frmConsultaAnexoTransaccional";
                    Control<Button>(dialogo, "btnAceptar").PerformClick();
                }), (Action<Ixmezo.Winforms.Sistema.frmConsultaAnexoTransaccional>)(dialogo => anexo = dialogo));
            }
            // The menu option's dialog is disposed when the program's loop goes idle, as it does once the calendar has closed.
            Application.RaiseIdle(EventArgs.Empty);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(colgado);
            Assert.True(imagen.IsDisposed);
            Assert.True(calendario.IsDisposed);
            Assert.True(anexo.IsDisposed);
        }

        /// <summary>
        /// Once the session has started, an error a screen raises (a second credit card of the same
        /// code) shows in the messages window and is reported to the error-report host of the settings.
        /// </summary>
        [Fact]
        public void UnErrorDeUnaPantallaSeMuestraYSeReporta()
        {
            using (ServidorLocal registros = new ServidorLocal(r => "{}"))
            {
                new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlRegistros", registros.Url);
                // The one worker is freed by a completion posted to the thread that started it, which
                // an earlier test's thread may never pump: the test starts with a fresh worker.
                typeof(Mensaje).GetField("bkgWorker", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new BackgroundWorker());
                MainForm main = Entrar();
                AbrirOpcion(main, "9023");
                Form tarjetas = Application.OpenForms.Cast<Form>().Single(f => f is Ixmezo.Winforms.Sistema.frmMaestroTarjetasCredito);
                string codigo = "T" + Environment.TickCount % 100000;
                for (int vez = 0; vez < 2; vez++)
                    SistemaSeguridadTests.Responder(() => Control<Button>(tarjetas, "btnNuevo").PerformClick(), (Action<Ixmezo.Winforms.Sistema.frmEdicionTarjetasCredito>)(tarjeta =>
                    {
                        ((TextBox)Campo(tarjeta, "txtCodigo")).Text = codigo;
                        ((TextBox)Campo(tarjeta, "txtNombre")).Text = "TARJETA " + codigo;
                        ((Button)Campo(tarjeta, "btnGuardar")).PerformClick();
                    }));

                string error = "Ya existe un registro guardado con el código " + codigo;
                Assert.Contains(((ListBox)Campo((Form)Campo(main, "m_errorWindow"), "lstMensajes")).Items.Cast<string>(), m => m.Contains(error));
                Assert.True(registros.Esperar());
                Assert.Contains(error, (string)JObject.Parse(registros.Cuerpo)["Mensaje"]);
            }
        }

        /// <summary>Exit, answered No, leaves the main window open with its session.</summary>
        [Fact]
        public void SalirRespondidoNoConservaLaSesion()
        {
            MainForm main = Entrar();
            using (Timer reloj = new Timer { Interval = 50 })
            {
                // The question is answered with its No button.
                reloj.Tick += (o, e) =>
                {
                    Form pregunta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (pregunta != null) pregunta.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "No").PerformClick();
                };
                reloj.Start();
                ((ToolStripItem)Campo(main, "menuItemExit")).PerformClick();
            }
            Assert.True(main.Visible);
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                Assert.NotEqual("C", new MySql.Data.MySqlClient.MySqlCommand("SELECT Estado FROM Sesion WHERE SesionId = " + Variables.Sesion.SesionId, conexion).ExecuteScalar());
        }

        /// <summary>
        /// Once the minute's update check of the main window, or of the consolidated window of the
        /// admin mode, has found a newer version at the update source of the settings (the stand-in of
        /// stubs/) and made its notice, Exit answered Yes, or a change of company answered Yes and ended
        /// by Cancelar in Empresa (the window hidden by the change keeps no tray icon for its finalizer),
        /// ends the program, started as a process and driven on the display as a user does, with exit code 0.
        /// </summary>
        [Theory]
        [InlineData(false, "^.9.0.0.0]", 191, false)]
        // The consolidated window's notice counts the pending revisions (9.0.0.0 over 0.0.0.0: 0); its Archivo menu is shorter.
        [InlineData(true, "^0.actualizaciones.disponibles", 171, false)]
        [InlineData(false, "^.9.0.0.0]", 135, true)]
        [InlineData(true, "^0.actualizaciones.disponibles", 141, true)]
        public void SalirTrasUnAvisoDeActualizacionTerminaSinError(bool modoAdmin, string nombreDelAviso, int alturaDeLaOpcion, bool cancelarElCambio)
        {
            string fuente = Path.Combine(Path.GetTempPath(), "t_aviso_" + Guid.NewGuid());
            Directory.CreateDirectory(fuente);
            File.WriteAllText(Path.Combine(fuente, "version.txt"), "9.0.0.0");
            Process programa = null;
            try
            {
                using (var servidor = new ServidorActualizacion.ServidorActualizacion(fuente, ServidorLocal.PuertoLibre()))
                {
                    new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlActualizacion", servidor.Url);
                    var (inicio, error, ventanas) = IniciarPrograma();
                    programa = inicio;
                    Ingresar(modoAdmin, ventanas);
                    // The notice of the check, a minute after the main window opened.
                    string[] aviso = Xdotool("search --sync --name " + nombreDelAviso);
                    // Archivo ▸ Salir or the change of company in the main window, the other window shown since Login, and the question answered Yes.
                    string principal = Xdotool("search --onlyvisible --maxdepth 1 --name .").Except(ventanas).Except(aviso).Single();
                    Xdotool("mousemove --window " + principal + " 47 15 click 1 sleep 1 mousemove --window " + principal + " 66 " + alturaDeLaOpcion + " click 1");
                    ClicEnElPrograma("^&?Yes$", ventanas);
                    if (cancelarElCambio) ClicEnElPrograma("^&Cancelar$", ventanas);
                    Assert.True(programa.WaitForExit(60000));
                    Assert.True(programa.ExitCode == 0, error.Result);
                }
            }
            finally
            {
                if (programa != null && !programa.HasExited) { programa.Kill(); programa.WaitForExit(); }
                Directory.Delete(fuente, true);
            }
        }

        /// <summary>
        /// Starts Ixmezo.exe as a process on the test databases and, on the display as a user does, types
        /// the password in Login and Enter; gives the process, what it writes to its error output, and the
        /// windows shown before with their controls, Login among them (and those the tests before left on the display).
        /// </summary>
        static (Process, System.Threading.Tasks.Task<string>, string[]) IniciarPrograma()
        {
            var conexion = new Configuracion.Xml("Torrono.xml");
            foreach (var (clave, valor) in new[] { ("ServidorBaseDatos", "localhost"), ("PuertoServidorBaseDatos", "3306"), ("Usuario", "admin"), ("BaseDatosSistema", Sistema) })
                conexion.SetValue("Conexion", clave, valor);
            Process programa = Process.Start(new ProcessStartInfo("mono", "Ixmezo.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardError = true });
            var error = programa.StandardError.ReadToEndAsync();
            // With no window manager the keys go to the window under the pointer, which the tests before
            // may have left anywhere: it is put on the login.
            Xdotool("search --sync --onlyvisible --name ^&Conectar$ mousemove --window %1 1 1");
            string[] ventanas = Xdotool("search --onlyvisible --name .");
            Xdotool("sleep 1 type admin");
            Xdotool("key Return");
            return (programa, error, ventanas);
        }

        /// <summary>In Empresa, the admin mode or not, and Ingresar.</summary>
        static void Ingresar(bool modoAdmin, string[] antes)
        {
            if (modoAdmin) ClicEnElPrograma("^Modo.Admin$", antes);
            ClicEnElPrograma("^&Ingresar$", antes);
        }

        /// <summary>
        /// A click on the control of the program of the name given, once shown: those of the windows shown
        /// before (a window of an earlier test left on the display may hold a control of that name) left aside.
        /// </summary>
        static void ClicEnElPrograma(string nombre, string[] antes)
        {
            for (Stopwatch espera = Stopwatch.StartNew(); espera.ElapsedMilliseconds < 60000; System.Threading.Thread.Sleep(200))
            {
                string control = Xdotool("search --sync --onlyvisible --name " + nombre).Except(antes).FirstOrDefault();
                if (control != null)
                {
                    Xdotool("mousemove --window " + control + " 8 8 click 1");
                    return;
                }
            }
            throw new TimeoutException();
        }

        /// <summary>The one window of the program shown, once the one given has gone (those shown before it started left aside).</summary>
        static string VentanaSiguiente(string[] antes, string anterior)
        {
            for (Stopwatch espera = Stopwatch.StartNew(); espera.ElapsedMilliseconds < 60000; System.Threading.Thread.Sleep(200))
            {
                string[] nuevas = Xdotool("search --sync --onlyvisible --maxdepth 1 --name .").Except(antes).ToArray();
                if (nuevas.Length == 1 && nuevas[0] != anterior)
                    return nuevas[0];
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// After a change of company (Archivo ▸ Cambiar Empresa/Establecimiento of the main window, Seleccionar
        /// Empresa of the consolidated window of the admin mode, answered Yes) and Ingresar, with the update source
        /// offering a newer version, the minute's check shows one notice, the window left hidden by the change
        /// showing none, and Exit answered Yes ends the program with exit code 0: the window left asks nothing as it closes.
        /// </summary>
        [Theory]
        [InlineData(false, 135, 191, "^.9.0.0.0]")]
        [InlineData(true, 141, 171, "^0.actualizaciones.disponibles")]
        public void SalirTrasUnCambioDeEmpresaTerminaSinError(bool modoAdmin, int alturaDelCambio, int alturaDeSalir, string nombreDelAviso)
        {
            string fuente = Path.Combine(Path.GetTempPath(), "t_cambio_" + Guid.NewGuid());
            Directory.CreateDirectory(fuente);
            File.WriteAllText(Path.Combine(fuente, "version.txt"), "9.0.0.0");
            using (var servidor = new ServidorActualizacion.ServidorActualizacion(fuente, ServidorLocal.PuertoLibre()))
            {
                new Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlActualizacion", servidor.Url);
                var (programa, error, ventanas) = IniciarPrograma();
                try
                {
                    string ventana = null;
                    foreach (int altura in new[] { alturaDelCambio, alturaDeSalir })
                    {
                        // Empresa, then the main window shown in its place: Archivo ▸ the option, and the question answered Yes.
                        Xdotool("search --sync --onlyvisible --name ^&Ingresar$");
                        string empresa = VentanaSiguiente(ventanas, ventana);
                        Ingresar(modoAdmin, ventanas);
                        ventana = VentanaSiguiente(ventanas, empresa);
                        if (altura == alturaDeSalir)
                        {
                            // The notices, the windows shown beside the main window, until 20 s after the first.
                            Xdotool("search --sync --onlyvisible --name " + nombreDelAviso);
                            var avisos = new System.Collections.Generic.HashSet<string>();
                            for (Stopwatch espera = Stopwatch.StartNew(); espera.ElapsedMilliseconds < 20000; System.Threading.Thread.Sleep(500))
                                avisos.UnionWith(Xdotool("search --onlyvisible --maxdepth 1 --name .").Except(ventanas).Except(new[] { ventana }));
                            Assert.Single(avisos);
                        }
                        Xdotool("mousemove --window " + ventana + " 47 15 click 1 sleep 1 mousemove --window " + ventana + " 66 " + altura + " click 1");
                        ClicEnElPrograma("^&?Yes$", ventanas);
                    }
                    Assert.True(programa.WaitForExit(60000));
                    Assert.True(programa.ExitCode == 0, error.Result);
                }
                finally
                {
                    if (!programa.HasExited) { programa.Kill(); programa.WaitForExit(); }
                    Directory.Delete(fuente, true);
                }
            }
        }

        /// <summary>
        /// With an order open (Ctrl+Shift+P) beside the dashboard, its quantity cell clicked before Ejecutar
        /// (Ctrl+R) cancelled and before the change of company (Ctrl+Shift+E) answered No, Exit answered Yes
        /// ends the program with exit code 0: the main window goes with its documents before the application's
        /// exit closes the other windows, so the order's cell is not checked during the exit.
        /// </summary>
        [Fact]
        public void SalirConUnPedidoAbiertoTerminaSinError()
        {
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                new MySql.Data.MySqlClient.MySqlCommand("REPLACE INTO Producto (ProductoId, Codigo, Nombre) VALUES (1, 'P001', 'PRODUCTO')", conexion).ExecuteNonQuery();
            var (programa, error, ventanas) = IniciarPrograma();
            try
            {
                Xdotool("search --sync --onlyvisible --name ^&Ingresar$");
                string empresa = VentanaSiguiente(ventanas, null);
                Ingresar(false, ventanas);
                string ventana = VentanaSiguiente(ventanas, empresa);
                Xdotool("mousemove --window " + ventana + " 600 400 click 1 sleep 1 key ctrl+shift+p");
                Xdotool("search --sync --onlyvisible --name ^Ingresar.Pedido$");
                foreach (var (teclas, boton) in new[] { ("ctrl+r", "^&Cancelar$"), ("ctrl+shift+e", "^&?No$") })
                {
                    Xdotool("sleep 1 mousemove --window " + ventana + " 319 298 click 1 sleep 1 key " + teclas);
                    ClicEnElPrograma(boton, ventanas);
                }
                Xdotool("sleep 1 mousemove --window " + ventana + " 47 15 click 1 sleep 1 mousemove --window " + ventana + " 66 191 click 1");
                ClicEnElPrograma("^&?Yes$", ventanas);
                Assert.True(programa.WaitForExit(60000));
                Assert.True(programa.ExitCode == 0, error.Result);
            }
            finally
            {
                if (!programa.HasExited) { programa.Kill(); programa.WaitForExit(); }
            }
        }

        /// <summary>
        /// With a sale invoice (Ctrl+F), an other-receipt (Ctrl+I) and a journal voucher (menu) open,
        /// in that order, a key runs the active document's command only: Ctrl+G in the sale's customer
        /// name asks for its customer, F12 on the receipt runs nothing, Ctrl+G on the receipt, once its
        /// tab is clicked and its line typed, stores it, and F12 on the journal voucher asks to save it.
        /// </summary>
        [Fact]
        public void LosAtajosDelTecladoActuanSobreElDocumentoActivo()
        {
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                new MySql.Data.MySqlClient.MySqlCommand("REPLACE INTO Producto (ProductoId, UnidadMedidaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, CostoPredeterminado, UnidadesBulto, Activo) " +
                    "VALUES (1, 1, 'P001', 'PRODUCTO', 'Fisico', 'N', 'N', 'P', 1, 'S'); REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Proveedor, Cliente, Activo) " +
                    "VALUES (1, 2, '1', '0912345678', 'PROVEEDOR DE PRUEBA', 'S', 'S', 'S')", conexion).ExecuteNonQuery();
            Func<long> ingresos = () =>
            {
                using (var conexion = BaseDatosTests.Abrir(Empresa))
                    return Convert.ToInt64(new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM OtrosIngresos WHERE TerceroId = 1 AND Total = 6", conexion).ExecuteScalar());
            };
            long antes = ingresos();
            MainForm main = Entrar();
            // Where the display of the tests shows the controls clicked.
            main.Location = System.Drawing.Point.Empty;
            Func<Form> activo = () => (Form)main.dockPanel.ActiveDocument;
            // The keys pressed and taken for a second and a half; the messages they show are closed, and so is the printing of a document saved.
            Func<string, System.Collections.Generic.List<string>> pulsar = teclas =>
            {
                var mensajes = new System.Collections.Generic.List<string>();
                using (var reloj = new Timer { Interval = 50 })
                {
                    reloj.Tick += (o, e) =>
                    {
                        foreach (Form ventana in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is Ixmezo.Reportes.frmImpresionComprobante)).ToList())
                        {
                            if (!(ventana is Ixmezo.Reportes.frmImpresionComprobante))
                                mensajes.Add((string)ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana));
                            ventana.Close();
                        }
                    };
                    reloj.Start();
                    Pulsar(teclas);
                }
                return mensajes;
            };
            Action<Form> pestana = documento =>
            {
                var pestanas = (TabControl)documento.Parent.Parent;
                System.Drawing.Point punto = pestanas.PointToScreen(pestanas.GetTabRect(pestanas.TabPages.IndexOf((TabPage)documento.Parent)).Location + new System.Drawing.Size(10, 5));
                Xdotool("mousemove " + punto.X + " " + punto.Y + " click 1");
                ComprasTests.Esperar(() => activo() == documento);
            };
            // With no window manager the keys go to the window under the pointer: it is put back where it stood for the tests after.
            string[] puntero = Xdotool("getmouselocation --shell");
            try
            {
                System.Drawing.Point centro = main.dockPanel.PointToScreen(new System.Drawing.Point(300, 300));
                Xdotool("mousemove " + centro.X + " " + centro.Y + " click 1");
                ComprasTests.Esperar(() => main.ContainsFocus);
                Assert.Empty(pulsar("ctrl+f"));
                Form venta = Assert.IsType<Ixmezo.Winforms.Ventas.frmEdicionVenta>(activo());
                Assert.Empty(pulsar("ctrl+i"));
                Form ingreso = Assert.IsType<Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos>(activo());
                Assert.Empty(SistemaSeguridadTests.Responder(() => AbrirOpcion(main, "14911")));
                Form diario = Assert.IsType<Ixmezo.Winforms.Contabilidad.frmEdicionComprobanteDiario>(activo());

                pestana(venta);
                ComprasTests.Clic(Control<System.Windows.Forms.Control>(venta, "txtNombreCliente"), new System.Drawing.Point(10, 10), "A");
                Assert.Equal(new[] { "Ingrese un cliente..." }, pulsar("ctrl+g"));

                pestana(ingreso);
                ComprasTests.Clic(Control<System.Windows.Forms.Control>(ingreso, "txtIdentificacion"), new System.Drawing.Point(10, 10), "0912345678");
                Assert.Empty(pulsar("Return"));
                var grilla = Control<DataGridView>(ingreso, "grdDetalle");
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcCodigo"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "P001");
                foreach (string texto in new[] { "3", "2" })
                {
                    Assert.Empty(pulsar("Return"));
                    Xdotool("type " + texto);
                }
                Assert.Empty(pulsar("Return"));
                Assert.Empty(pulsar("F12"));
                Assert.Equal("¿Desea guardar este documento?", pulsar("ctrl+g").First());
                Assert.Equal(antes + 1, ingresos());

                pestana(diario);
                Assert.Equal("¿Desea guardar este comprobante?", pulsar("F12").First());
            }
            finally
            {
                Xdotool("mousemove " + puntero[0].Substring(2) + " " + puntero[1].Substring(2));
            }
        }

        /// <summary>
        /// Presses the keys with xdotool, on the control given clicked first, and lets the program take
        /// them for a second and a half as its message loop does, which then goes idle (DoEvents doesn't).
        /// </summary>
        internal static void Pulsar(string teclas, System.Windows.Forms.Control control = null)
        {
            var bucle = new TeclasDelBucle();
            Application.AddMessageFilter(bucle);
            try
            {
                if (control != null)
                {
                    System.Drawing.Point punto = control.PointToScreen(new System.Drawing.Point(5, 5));
                    Xdotool("mousemove " + punto.X + " " + punto.Y + " click 1");
                    ComprasTests.Esperar(() => control.ContainsFocus);
                }
                Xdotool("key " + teclas);
                for (Stopwatch espera = Stopwatch.StartNew(); espera.ElapsedMilliseconds < 1500; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
                Application.RaiseIdle(EventArgs.Empty);
            }
            finally { Application.RemoveMessageFilter(bucle); }
        }

        /// <summary>Clicks the screen's Guardar or, where keys are given, presses them on its concept.</summary>
        internal static void Guardar(Form pantalla, string teclas)
        {
            if (teclas == null) ((ToolStripItem)Campo(pantalla, "mnuGuardar")).PerformClick();
            else Pulsar(teclas, Control<System.Windows.Forms.Control>(pantalla, "txtConcepto"));
        }

        /// <summary>
        /// What Mono's message loop does with a key pressed before it hands it on, and DoEvents leaves
        /// out: the control the key is for, and the controls and menus above it, may take it (a
        /// shortcut, Enter in a grid).
        /// </summary>
        class TeclasDelBucle : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                System.Windows.Forms.Control control = m.Msg == 0x100 || m.Msg == 0x104 ? System.Windows.Forms.Control.FromHandle(m.HWnd) : null;
                return control != null && control.PreProcessMessage(ref m);
            }
        }

        /// <summary>
        /// Runs xdotool on the display of the tests, for at most two minutes; gives the lines it wrote. A search
        /// that failed on a window gone while xdotool read it (BadWindow: a menu or notice of the program closing) runs again.
        /// </summary>
        internal static string[] Xdotool(string argumentos)
        {
            for (int intento = 1; ; intento++)
                using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
                {
                    var salida = xdotool.StandardOutput.ReadToEndAsync();
                    var errores = xdotool.StandardError.ReadToEndAsync();
                    bool termino = xdotool.WaitForExit(120000);
                    if (!termino) xdotool.Kill();
                    if (termino && xdotool.ExitCode != 0 && argumentos.StartsWith("search") && errores.Result.Contains("BadWindow") && intento < 5) continue;
                    Assert.True(termino && xdotool.ExitCode == 0, "xdotool " + argumentos + "\n" + errores.Result);
                    return salida.Result.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
        }

        /// <summary>The admin login on this machine takes the admin mode, which opens the consolidated main window.</summary>
        static Main_Consolidado EntrarComoAdmin()
        {
            Form empresa = ElegirEmpresa();
            RadioButton modoAdmin = Control<RadioButton>(empresa, "rbtModoAdmin");
            Assert.True(modoAdmin.Visible);
            modoAdmin.Checked = true;
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(empresa, "BtnLogin").PerformClick()));
            return Application.OpenForms.OfType<Main_Consolidado>().Single(f => f.Visible);
        }

        [Fact]
        public void ElModoAdminAbreLaVentanaConsolidada()
        {
            EntrarComoAdmin();
            Assert.True(Variables.Admin);
        }

        /// <summary>Each window of the consolidated window's Ver menu opens in it.</summary>
        [Fact]
        public void ElMenuVerDeLaVentanaConsolidadaAbreSusVentanas()
        {
            Main_Consolidado main = EntrarComoAdmin();
            foreach (var (opcion, ventana) in new[] { ("menuItemCommandWindow", "m_commandWindow"), ("ventanaDeErroresToolStripMenuItem", "m_errorWindow"), ("ventanaDeDisplayToolStripMenuItem", "m_display") })
            {
                ((ToolStripItem)Campo(main, opcion)).PerformClick();
                Assert.Equal(main.dockPanel, ((DockContent)Campo(main, ventana)).DockPanel);
            }
        }

        internal static object Campo(Form main, string nombre)
        {
            return main.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// The panels shown when the main window closes are kept beside the executable and laid out
        /// again by the next main window.
        /// </summary>
        [Fact]
        public void ElDisenoDeLaVentanaPrincipalSeGuardaYSeRestaura()
        {
            MainForm main = Entrar();
            ((ToolStripItem)Campo(main, "menuItemMainMenu")).PerformClick();
            ((ToolStripItem)Campo(main, "menuItemOutputWindow")).PerformClick();
            string diseno = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WinFormsUI.config");
            try
            {
                // What closing the window runs (its FormClosed would end the test run).
                MethodInfo cerrando = typeof(MainForm).GetMethod("MainForm_Closing", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal(new[] { "¿Desea cerrar la sesión de " + main.Text + "?" },
                    SistemaSeguridadTests.Responder(() => cerrando.Invoke(main, new object[] { main, new CancelEventArgs() })));
                var siguiente = new MainForm();
                siguiente.Show();
                Assert.Equal(siguiente.dockPanel, ((DockContent)Campo(siguiente, "m_menuPrincipal")).DockPanel);
                Assert.Equal(DockState.DockBottom, ((DockContent)Campo(siguiente, "m_outputWindow")).DockState);
                Assert.Null(((DockContent)Campo(siguiente, "m_commandWindow")).DockPanel);
            }
            finally { File.Delete(diseno); }
        }
    }
}
