using System;
using System.Windows.Forms;

namespace Ixmezo
{
    /// <summary>
    /// Ventana de Comandos: a line where a command is typed, above the list of the commands
    /// given and their answers.
    /// </summary>
    public class CommandWindow : WinFormsUI.Docking.ToolWindow
    {
        protected TextBox txtComando;
        protected ListBox lstResultados;

        public CommandWindow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtComando = new TextBox();
            this.lstResultados = new ListBox();
            this.txtComando.Dock = DockStyle.Top;
            this.lstResultados.Dock = DockStyle.Fill;
            this.lstResultados.IntegralHeight = false;
            this.Controls.Add(this.lstResultados);
            this.Controls.Add(this.txtComando);
            this.HideOnClose = true;
            this.ShowHint = WinFormsUI.Docking.DockState.DockBottom;
            this.Text = "Comandos";
        }
    }
}
