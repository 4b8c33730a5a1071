using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The run dialog of the main window (Archivo ▸ Ejecutar, profile 1): opens the screen typed by
    /// its type name from the library file named beside it, in the application folder, as the main
    /// menu opens an option: a dockable screen in the main window's dock panel, a dialog modally.
    /// </summary>
    public class Ejecutar : Modal
    {
        private readonly WinFormsUI.Docking.DockPanel MainDockPanel;
        private Controles.TextBox txtArchivo = new Controles.TextBox { Name = "txtArchivo", Text = "IxmezoWinforms.dll" };
        private Controles.TextBox txtFormulario = new Controles.TextBox { Name = "txtFormulario" };

        public Ejecutar(WinFormsUI.Docking.DockPanel dockPanel)
        {
            MainDockPanel = dockPanel;
            Compras.Dialogo.Disponer(this, "Ejecutar", btnAceptar_Click, "Archivo:", txtArchivo, "Formulario:", txtFormulario);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Assembly oAssembly = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, txtArchivo.Text.Trim()));
                Type type = oAssembly.GetType(txtFormulario.Text.Trim());
                if (type == null)
                    throw new Exception("El formulario " + txtFormulario.Text + " no existe en " + txtArchivo.Text + ".");
                object formulario = Activator.CreateInstance(type);
                Close();
                WinFormsUI.Docking.DockContent dock = formulario as WinFormsUI.Docking.DockContent;
                if (dock != null)
                {
                    if (dock.Valid) dock.Show(MainDockPanel);
                }
                else
                {
                    ((Form)formulario).ShowDialog();
                    ((Form)formulario).Dispose();
                }
            }
            catch (Exception ex)
            {
                Compras.Dialogo.Error(ex);
            }
        }
    }
}
