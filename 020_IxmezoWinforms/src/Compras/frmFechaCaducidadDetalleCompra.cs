/*
 * Asks for the expiry date of one purchase line. The dialog's layout is built in code inside the
 * constructor. The box starts with the line's own date, or with the system date when the line has
 * none. Aceptar parses the text and returns the date in a new DetalleCompraEdicion through
 * ValReturn. The line passed in is never changed here, so the caller must copy the date onto it.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The expiry date of a purchase line; ValReturn is a line that carries the date entered.
    /// </summary>
    public class frmFechaCaducidadDetalleCompra : Modal
    {
        private Ixmezo.Winforms.Controles.DateBox txtFechaCaducidad;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmFechaCaducidadDetalleCompra(DetalleCompraEdicion detalle)
        {
            txtFechaCaducidad = new Ixmezo.Winforms.Controles.DateBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            // Layout is suspended while the controls are placed and resumed once at the end.
            SuspendLayout();
            Label label = new Label();
            label.Text = "Caducidad";
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(9, 15);
            txtFechaCaducidad.Location = new System.Drawing.Point(112, 12);
            txtFechaCaducidad.Size = new System.Drawing.Size(90, 21);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Location = new System.Drawing.Point(36, 44);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Location = new System.Drawing.Point(122, 44);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.AddRange(new Control[] { label, txtFechaCaducidad, btnAceptar, btnCancelar });
            // Pressing Esc triggers btnCancelar.
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(214, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Fecha de caducidad";
            ResumeLayout(false);
            // A null FechaCaducidad falls back to Negocio.Sistema.DateTime.Get().Fecha().
            txtFechaCaducidad.Text = (detalle.FechaCaducidad ?? Negocio.Sistema.DateTime.Get().Fecha()).ToShortDateString();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new object carrying only FechaCaducidad; none of its other members are set
                // from the line.
                DetalleCompraEdicion datos = new DetalleCompraEdicion();
                // Text that Convert.ToDateTime cannot parse throws, the message is shown, and the
                // dialog stays open.
                datos.FechaCaducidad = Convert.ToDateTime(txtFechaCaducidad.Text);
                ValReturn = datos;
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting OkReturn, so the caller can tell the user cancelled.
            Close();
        }
    }
}
