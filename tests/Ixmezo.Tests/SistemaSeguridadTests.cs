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

namespace Ixmezo.Tests
{
    /// <summary>
    /// The jobs of Sistema, security and tools, on a system and a company database of their own made
    /// by database/create.sh, in a session of the seeded user started through 018.
    /// </summary>
    public class SistemaSeguridadTests : IClassFixture<SistemaSeguridadTests.Bases>, IDisposable
    {
        const string Sistema = "t_m10_root";
        const string Empresa = "t_m10_db";

        public class Bases
        {
            public Bases()
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "database", "create.sh"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
                var inicio = new ProcessStartInfo("bash", "database/create.sh " + Sistema + " " + Empresa)
                { WorkingDirectory = raiz, RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
                using (Process proceso = Process.Start(inicio))
                {
                    proceso.StandardOutput.ReadToEnd();
                    string error = proceso.StandardError.ReadToEnd();
                    proceso.WaitForExit();
                    Assert.True(proceso.ExitCode == 0, error);
                }
            }
        }

        public SistemaSeguridadTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, false, false, false);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
        }

        static T Control<T>(Form formulario, string nombre) where T : Control
        {
            return (T)formulario.Controls.Find(nombre, true).Single();
        }

        /// <summary>
        /// Runs an action of a screen; each window it opens meanwhile is handed to the answers, and each
        /// message box is closed and its text kept in the list returned. A window the answers leave open
        /// is closed; a failure of theirs is thrown when the action returns.
        /// </summary>
        static List<string> Responder(Action accion, params Action<Form>[] respuestas)
        {
            var mensajes = new List<string>();
            var abiertas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception falla = null;
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form ventana in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!ventana.Visible || !abiertas.Add(ventana)) continue;
                    if (ventana.GetType().Name == "MessageBoxForm")
                    {
                        mensajes.Add((string)ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana));
                        ventana.Close();
                        continue;
                    }
                    // After this tick, so that the timer goes on closing what the answer opens.
                    ventana.BeginInvoke((Action)(() =>
                    {
                        try { foreach (Action<Form> respuesta in respuestas) respuesta(ventana); }
                        catch (Exception ex) { falla = falla ?? ex; }
                        if (!ventana.IsDisposed) ventana.Close();
                    }));
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); }
            if (falla != null) throw new Exception(falla.Message, falla);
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
                maestro.Show();
                Control<ComboBox>(maestro, "cboModulos").SelectedValue = 4;
                var mensajes = Responder(() => Control<Button>(maestro, "btnAgregarGrupoOpciones").PerformClick(), ventana =>
                {
                    Control<TextBox>(ventana, "txtNombre").Text = "PRUEBAS";
                    Control<Button>(ventana, "btnGuardar").PerformClick();
                });
                Assert.Equal(new string[0], mensajes);
                TreeView arbol = Control<TreeView>(maestro, "otrv");
                arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().Single(n => n.Text == "PRUEBAS");
                Responder(() => arbol.ContextMenuStrip.Items["mnuAgregar"].PerformClick(), ventana =>
                {
                    Control<TextBox>(ventana, "txtNombre").Text = "Menú principal";
                    Control<TextBox>(ventana, "txtFormulario").Text = "Ixmezo.Winforms.Sistema.frmMaestroMenu";
                    Control<ComboBox>(ventana, "cboPermisos").Text = "sistema_menus_gestionar";
                    Control<Button>(ventana, "btnGuardar").PerformClick();
                });
                Control<CheckBox>(maestro, "chkPermisos").Checked = true;
                TreeNode grupo = arbol.Nodes.Cast<TreeNode>().Single(n => n.Text == "PRUEBAS");
                Assert.Equal("Menú principal P--> sistema_menus_gestionar", grupo.Nodes.Cast<TreeNode>().Single().Text);
            }
        }
    }
}
