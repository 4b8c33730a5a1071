/*
 * Builds a small fixed-size dialog in code, with a masked text box and an Aceptar button. Pressing
 * the button or Enter copies the typed text into ValReturn and sets OkReturn before closing. If
 * the window is closed any other way, neither value is set here.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// Asks the administrator's password, which goes back in ValReturn for the caller to check.
    /// </summary>
    public class frmPasswordAdmin : Modal
    {
        private Ixmezo.Winforms.Controles.TextBox txtPassword;
        private Ixmezo.Winforms.Controles.Button btnAceptar;

        public frmPasswordAdmin()
        {
            txtPassword = new Ixmezo.Winforms.Controles.TextBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            txtPassword.Location = new System.Drawing.Point(12, 12);
            txtPassword.Size = new System.Drawing.Size(180, 21);
            // Masks the typed characters. The Text property still holds the plain password that is
            // handed back.
            txtPassword.UseSystemPasswordChar = true;
            btnAceptar.Location = new System.Drawing.Point(198, 10);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.Add(txtPassword);
            Controls.Add(btnAceptar);
            // Makes Enter in the text box run the same click handler as the button.
            AcceptButton = btnAceptar;
            ClientSize = new System.Drawing.Size(290, 46);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Contraseña de administrador";
            ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The text is passed back as typed, with no check here, so an empty password also
            // comes back with OkReturn true.
            ValReturn = txtPassword.Text;
            OkReturn = true;
            Close();
        }
    }
}
