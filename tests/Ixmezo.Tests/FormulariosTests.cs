/*
 * Checks the window classes on the WinFormsUI docking panel: the MDI form's title and icon, which
 * document is active as forms are shown and closed, and a saved layout read back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using WinFormsUI.Docking;
using Xunit;

namespace Ixmezo.Tests
{
    public class FormulariosTests
    {
        [Fact]
        public void MdiFormularioSeConstruyeConSusRecursos()
        {
            // The title is the application title followed by the version text, which is 6.0 for
            // new Version(6, 0).
            Variables.VersionAplicacion = new Version(6, 0);
            using (MdiFormulario formulario = new MdiFormulario())
            {
                Assert.NotNull(formulario.Icon);
                Assert.Equal(Variables.TituloAplicacion + "6.0", formulario.Text);
            }
        }

        [Fact]
        public void FormularioMostradoEnElPanelEsSuDocumentoActivo()
        {
            using (Form principal = new Form())
            {
                DockPanel panel = new DockPanel { Dock = DockStyle.Fill };
                principal.Controls.Add(panel);
                principal.Show();
                Edicion edicion = new Edicion { TabText = "Factura" };
                Consulta consulta = new Consulta { Text = "Consulta" };
                ToolWindow menu = new ToolWindow { ShowHint = DockState.DockRight, HideOnClose = true };

                edicion.Show(panel);
                consulta.Show(panel);
                menu.Show(panel);
                // The last document shown is the active one, and the tool window docks to its
                // ShowHint side.
                Assert.Same(consulta, panel.ActiveDocument);
                Assert.Equal(DockState.DockRight, menu.DockState);
                // Showing an already-shown document activates it without moving it, so the list
                // keeps the order in which the documents were first shown.
                edicion.Show(panel);
                Assert.True(edicion.DockHandler.IsActivated);
                Assert.Equal(new IDockContent[] { edicion, consulta }, panel.DocumentsToArray());

                // A closed document is disposed; the HideOnClose tool window stays alive but
                // leaves the panel.
                edicion.DockHandler.Close();
                menu.DockHandler.Close();
                Assert.Same(consulta, panel.Documents.Single());
                Assert.True(edicion.IsDisposed);
                Assert.False(menu.IsDisposed);
                Assert.Null(menu.DockPanel);
            }
        }

        [Fact]
        public void DisposicionGuardadaSeVuelveACargar()
        {
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            try
            {
                DockPanel panel = new DockPanel();
                new Maestro().Show(panel);
                new ToolWindow { ShowHint = DockState.DockLeft }.Show(panel);
                new Modal().Show(panel);
                // Saves Maestro, the left tool window and Modal.
                panel.SaveAsXml(archivo);

                // Type names under Ixmezo are resolved in the forms assembly, and all others in
                // the docking library.
                DockPanel cargado = new DockPanel();
                // Like the main window's callback: the known types, and null for any other.
                cargado.LoadFromXml(archivo, persistString => persistString == typeof(Modal).ToString() ? null
                    : (IDockContent)Activator.CreateInstance(Type.GetType(persistString + ", " + (persistString.StartsWith("Ixmezo") ? "IxmezoWinformsFormularios" : "WinFormsUI.Docking"))));

                // Only Maestro comes back as a document, since Modal was skipped.
                Assert.IsType<Maestro>(cargado.Documents.Single());
                // The tool window is found as the content held in the Tag of the first page of the
                // panel's left-docked TabControl.
                Assert.Equal(DockState.DockLeft, ((DockContent)cargado.Controls.OfType<TabControl>().Single(area => area.Dock == DockStyle.Left).TabPages[0].Tag).DockState);
            }
            finally { File.Delete(archivo); }
        }
    }
}
