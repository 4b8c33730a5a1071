/*
 * A fixed-size modal dialog that collects a free-text reason and hands it back through two public
 * fields instead of a return value. The constructor builds every control in code, and only the
 * accept button writes the fields, so cancelling or closing the window leaves OkReturn false and
 * ValReturn null.
 */
using System;
using System.Windows.Forms;

using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    /// <summary>
    /// Asks for the reason of a permission authorization request. OkReturn tells whether the user
    /// accepted, ValReturn holds the reason typed.
    /// </summary>
    public class frmEdicionMotivoAutorizacionPermiso : Form
    {
        public bool OkReturn = false;
        public object ValReturn = null;

        private TextBox txtMotivo = new TextBox();

        public frmEdicionMotivoAutorizacionPermiso()
        {
            Label lblMotivo = new Label() { Text = "Motivo:", Left = 12, Top = 12, AutoSize = true };
            Button btnAceptar = new Button() { Text = "Aceptar", Left = 216, Top = 120, Width = 80 };
            Button btnCancelar = new Button() { Text = "Cancelar", Left = 302, Top = 120, Width = 80, DialogResult = DialogResult.Cancel };

            // The text box and the right button both end at x = 382 (12 + 370 and 302 + 80), which
            // leaves a 12-pixel margin on each side of the 394-wide client area.
            txtMotivo.SetBounds(12, 32, 370, 80);
            txtMotivo.Multiline = true;
            btnAceptar.Click += btnAceptar_Click;

            Text = "Motivo de autorización - " + Variables.TituloAplicacion;
            ClientSize = new System.Drawing.Size(394, 155);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            Controls.AddRange(new Control[] { lblMotivo, txtMotivo, btnAceptar, btnCancelar });
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            OkReturn = true;
            // Trimmed, so a reason made only of spaces comes back as an empty string while
            // OkReturn is still true.
            ValReturn = txtMotivo.Text.Trim();
            Close();
        }
    }
}
