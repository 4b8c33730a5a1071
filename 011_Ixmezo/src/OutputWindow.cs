/*
 * Lists output texts: the label that Registrar returns is stored in Mensaje.Salida, so each text
 * set on it is added to lstSalida with its time.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Mensajes;

namespace Ixmezo
{
    /// <summary>
    /// Ventana de Salida: lists the output texts the program sends (Mensaje.EnviarSalida).
    /// </summary>
    public class OutputWindow : WinFormsUI.Docking.ToolWindow
    {
        private ListBox lstSalida;

        public OutputWindow()
        {
            InitializeComponent();
            Mensaje.Salida = VentanaMensajes.Registrar(this, lstSalida);
        }

        private void InitializeComponent()
        {
            this.lstSalida = new ListBox();
            this.lstSalida.Dock = DockStyle.Fill;
            this.lstSalida.IntegralHeight = false;
            this.Controls.Add(this.lstSalida);
            this.HideOnClose = true;
            this.ShowHint = WinFormsUI.Docking.DockState.DockBottom;
            this.Text = "Salida";
        }
    }
}
