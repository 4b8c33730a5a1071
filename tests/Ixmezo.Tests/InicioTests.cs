using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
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
            SistemaSeguridadTests.Responder(() =>
            {
                foreach (Form ventana in Application.OpenForms.Cast<Form>().ToList())
                    ventana.Dispose();
            }, (Action<Form>)(ventana => { }));
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
            Variables.Admin = false;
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
            return Application.OpenForms.OfType<MainForm>().Single(f => f.Visible);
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

        /// <summary>A double click on an option of the menu opens its screen in the main window.</summary>
        [Fact]
        public void UnaOpcionDelMenuAbreSuPantalla()
        {
            MainForm main = Entrar();
            TreeNode opcion = Menu(main).Nodes.Cast<TreeNode>().SelectMany(m => m.Nodes.Cast<TreeNode>()).SelectMany(g => g.Nodes.Cast<TreeNode>())
                .Single(n => n.Tag.ToString() == "9021");
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(opcion.TreeView, new object[] { new TreeNodeMouseClickEventArgs(opcion, MouseButtons.Left, 2, 0, 0) });
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().FullName == "Ixmezo.Winforms.Sistema.frmMaestroEstablecimiento");
        }

        /// <summary>The admin login on this machine may take the admin mode, which opens the consolidated main window.</summary>
        [Fact]
        public void ElModoAdminAbreLaVentanaConsolidada()
        {
            Form empresa = ElegirEmpresa();
            RadioButton modoAdmin = Control<RadioButton>(empresa, "rbtModoAdmin");
            Assert.True(modoAdmin.Visible);
            modoAdmin.Checked = true;
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(empresa, "BtnLogin").PerformClick()));
            Assert.Single(Application.OpenForms.OfType<Main_Consolidado>(), f => f.Visible);
            Assert.True(Variables.Admin);
        }

        static object Campo(MainForm main, string nombre)
        {
            return typeof(MainForm).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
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
