/*
 * Lists errors, warnings and information texts as timestamped rows in one list, in the order they
 * arrive. It does this by giving Mensaje three separate labels, each feeding the same ListBox.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Mensajes;

namespace Ixmezo
{
    /// <summary>
    /// Ventana de Mensajes: lists the errors, warnings and information texts the program sends
    /// (Mensaje.EnviarError, EnviarAdvertencia, EnviarMensaje).
    /// </summary>
    public class MessageWindow : WinFormsUI.Docking.ToolWindow
    {
        private ListBox lstMensajes;

        public MessageWindow()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lstMensajes.
            Mensaje.AsignarObjectoError(VentanaMensajes.Registrar(this, lstMensajes));
            Mensaje.AsignarObjectoAdvertencia(VentanaMensajes.Registrar(this, lstMensajes));
            Mensaje.AsignarObjectoInfo(VentanaMensajes.Registrar(this, lstMensajes));
        }

        private void InitializeComponent()
        {
            this.lstMensajes = new ListBox();
            this.lstMensajes.Dock = DockStyle.Fill;
            this.lstMensajes.IntegralHeight = false;
            this.Controls.Add(this.lstMensajes);
            this.HideOnClose = true;
            this.ShowHint = WinFormsUI.Docking.DockState.DockBottom;
            this.Text = "Mensajes";
        }
    }
}
