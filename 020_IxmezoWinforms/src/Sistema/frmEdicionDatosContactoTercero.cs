using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The contact data of a third party, shown when a purchase by weight takes its supplier:
    /// its phones and email, kept up to date with what the supplier tells at the scale.
    /// </summary>
    public class frmEdicionDatosContactoTercero : Formularios.Modal
    {
        private readonly int _TerceroId;
        private Ixmezo.Winforms.Controles.TextBox txtTelefonos = new Ixmezo.Winforms.Controles.TextBox { Location = new System.Drawing.Point(80, 40), Width = 300 };
        private Ixmezo.Winforms.Controles.TextBox txtEmail = new Ixmezo.Winforms.Controles.TextBox { Location = new System.Drawing.Point(80, 68), Width = 300 };
        private Ixmezo.Winforms.Controles.Button btnGuardar = new Ixmezo.Winforms.Controles.Button { Text = "Guardar", Location = new System.Drawing.Point(214, 100), Width = 80 };
        private Ixmezo.Winforms.Controles.Button btnCancelar = new Ixmezo.Winforms.Controles.Button { Text = "Cancelar", Location = new System.Drawing.Point(300, 100), Width = 80 };

        public frmEdicionDatosContactoTercero(int terceroId)
        {
            _TerceroId = terceroId;
            Text = "Datos de contacto";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            var lblNombre = new Ixmezo.Winforms.Controles.Label { AutoSize = true, Location = new System.Drawing.Point(12, 14) };
            Controls.AddRange(new Control[] { lblNombre, txtTelefonos, txtEmail, btnGuardar, btnCancelar,
                new Ixmezo.Winforms.Controles.Label { AutoSize = true, Text = "Teléfonos:", Location = new System.Drawing.Point(12, 43) },
                new Ixmezo.Winforms.Controles.Label { AutoSize = true, Text = "Email:", Location = new System.Drawing.Point(12, 71) } });
            btnGuardar.Click += new EventHandler(btnGuardar_Click);
            btnCancelar.Click += (s, e) => Close();
            AcceptButton = btnGuardar; CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(394, 136);
            var terceros = Negocio.Sistema.Terceros.Get().Consultar(terceroId);
            if (terceros.Count > 0)
            {
                lblNombre.Text = terceros[0].Identificacion + " - " + terceros[0].Nombre;
                txtTelefonos.Text = terceros[0].Telefonos;
                txtEmail.Text = terceros[0].Email;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Sistema.Terceros.Get().Modificar(_TerceroId, txtTelefonos.Text, txtEmail.Text);
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
