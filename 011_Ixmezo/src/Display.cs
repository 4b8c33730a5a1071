using System;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Mensajes;

namespace Ixmezo
{
    /// <summary>
    /// Ventana de Display: shows in large type the last text the program sends to the display
    /// (Mensaje.EnviarDisplay), such as an amount to pay.
    /// </summary>
    public class Display : WinFormsUI.Docking.ToolWindow
    {
        private Label lblDisplay;

        public Display()
        {
            InitializeComponent();
            ToolStripLabel display = new ToolStripLabel();
            display.TextChanged += delegate { VentanaMensajes.EnHilo(this, () => lblDisplay.Text = display.Text); };
            Mensaje.AsignarObjectoDisplay(display);
        }

        private void InitializeComponent()
        {
            this.lblDisplay = new Label();
            this.lblDisplay.Dock = DockStyle.Fill;
            this.lblDisplay.Font = new Font("Microsoft Sans Serif", 28F, FontStyle.Bold);
            this.lblDisplay.TextAlign = ContentAlignment.MiddleRight;
            this.Controls.Add(this.lblDisplay);
            this.HideOnClose = true;
            this.ShowHint = WinFormsUI.Docking.DockState.DockRight;
            this.Text = "Display";
        }
    }
}
