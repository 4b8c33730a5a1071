/*
 * Gives the program a docked command line. Pressing Enter echoes the typed line into the list with
 * a "> " prefix. The line is then split into words and handed to the ComandosInternos.Ejecutar
 * overload that matches the word count. The answer, or the text of any exception, is added right
 * below the echo.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Comandos;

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
            this.txtComando.KeyDown += new KeyEventHandler(this.txtComando_KeyDown);
            this.lstResultados.Dock = DockStyle.Fill;
            this.lstResultados.IntegralHeight = false;
            this.Controls.Add(this.lstResultados);
            this.Controls.Add(this.txtComando);
            this.HideOnClose = true;
            this.ShowHint = WinFormsUI.Docking.DockState.DockBottom;
            this.Text = "Comandos";
        }

        private void txtComando_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter are ignored, and so are empty or whitespace-only lines, which
            // add nothing to the list.
            if (e.KeyCode != Keys.Enter || txtComando.Text.Trim().Length == 0)
                return;
            // Stops the TextBox from also handling the Enter key it has just acted on.
            e.SuppressKeyPress = true;
            lstResultados.Items.Add("> " + txtComando.Text);
            lstResultados.Items.Add(Ejecutar(txtComando.Text));
            txtComando.Clear();
        }

        /// <summary>
        /// Hands the command word and its parameters to the overload of ComandosInternos that takes
        /// as many; the answer is the command's message, or why it did not run.
        /// </summary>
        public string Ejecutar(string linea)
        {
            // Runs of spaces produce no empty words. For example, "calc  a b" gives 3 words and
            // goes to the three-argument overload.
            string[] p = linea.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            ComandosInternos comandos = new ComandosInternos();
            string mensaje = null;
            bool reconocido;
            try
            {
                // Only lines of 2 to 8 words reach a command. A single word, or more than eight,
                // falls to default and is answered "Comando no reconocido.".
                switch (p.Length)
                {
                    case 2: reconocido = comandos.Ejecutar(p[0], p[1], out mensaje); break;
                    case 3: reconocido = comandos.Ejecutar(p[0], p[1], p[2], out mensaje); break;
                    case 4: reconocido = comandos.Ejecutar(p[0], p[1], p[2], p[3], out mensaje); break;
                    case 5: reconocido = comandos.Ejecutar(p[0], p[1], p[2], p[3], p[4], out mensaje); break;
                    case 6: reconocido = comandos.Ejecutar(p[0], p[1], p[2], p[3], p[4], p[5], out mensaje); break;
                    case 7: reconocido = comandos.Ejecutar(p[0], p[1], p[2], p[3], p[4], p[5], p[6], out mensaje); break;
                    case 8: reconocido = comandos.Ejecutar(p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7], out mensaje); break;
                    default: reconocido = false; break;
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by the command becomes the answer shown in the list.
                return ex.Message;
            }
            // A recognized command that left mensaje null is answered with an empty line.
            return !reconocido ? "Comando no reconocido." : mensaje ?? "";
        }
    }
}
