using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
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
            // Disposed, not closed: closing Empresa or MainForm ends the application.
            foreach (Form ventana in Application.OpenForms.Cast<Form>().ToList())
                ventana.Dispose();
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static T Control<T>(Form formulario, string nombre) where T : Control
        {
            return (T)formulario.Controls.Find(nombre, true).Single();
        }

        /// <summary>Login (internal to the executable) with the server, port, user and password typed.</summary>
        static Form Login(string password)
        {
            var login = (Form)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("Ixmezo.Login"), true);
            login.Show();
            Control<TextBox>(login, "txtServer").Text = "localhost";
            Control<TextBox>(login, "txtPuerto").Text = "3306";
            Control<TextBox>(login, "txtUsuario").Text = "admin";
            Control<TextBox>(login, "txtPassword").Text = password;
            return login;
        }

        static MainForm Entrar()
        {
            Form login = Login("admin");
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(login, "btnAceptar").PerformClick()));
            Form empresa = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "Empresa" && f.Visible);
            Assert.False(login.Visible);
            Assert.Equal("EMPRESA DE PRUEBA", Control<ComboBox>(empresa, "cboEmpresas").Text);
            Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Button>(empresa, "BtnLogin").PerformClick()));
            Assert.False(empresa.Visible);
            return Application.OpenForms.OfType<MainForm>().Single(f => f.Visible);
        }

        static TreeView Menu(MainForm main)
        {
            var menu = (Form)typeof(MainForm).GetField("m_menuPrincipal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            return Control<TreeView>(menu, "trvMain");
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
    }
}
