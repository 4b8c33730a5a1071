using System;
using System.Windows.Forms;

namespace Ixmezo
{
    /// <summary>
    /// The licence terms of the program, shown from the link of Login and Empresa. The terms were
    /// not shipped: the box is left blank.
    /// </summary>
    internal class License : Form
    {
        private TextBox txtTerminos;
        private Button btnAceptar;

        public License()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtTerminos = new TextBox();
            this.btnAceptar = new Button();
            this.txtTerminos.Dock = DockStyle.Fill;
            this.txtTerminos.Multiline = true;
            this.txtTerminos.ReadOnly = true;
            this.txtTerminos.ScrollBars = ScrollBars.Vertical;
            this.btnAceptar.Dock = DockStyle.Bottom;
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Text = "Aceptar";
            this.Controls.Add(this.txtTerminos);
            this.Controls.Add(this.btnAceptar);
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Términos de licencia";
        }
    }
}
