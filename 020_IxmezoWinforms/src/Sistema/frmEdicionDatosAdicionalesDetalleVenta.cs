using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Edits the extra description of a sale line (which the line then shows as its product's
    /// name); the data edited goes back in ValReturn.
    /// </summary>
    public class frmEdicionDatosAdicionalesDetalleVenta : Modal
    {
        private readonly Ixmezo.Entidades.DatoAdicionalDetalleVenta _Dato;
        private Ixmezo.Winforms.Controles.TextBox txtDescripcion;
        private Ixmezo.Winforms.Controles.Button btnAceptar;

        public frmEdicionDatosAdicionalesDetalleVenta(Ixmezo.Entidades.DatoAdicionalDetalleVenta dato)
        {
            _Dato = dato;
            txtDescripcion = new Ixmezo.Winforms.Controles.TextBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            txtDescripcion.Multiline = true;
            txtDescripcion.Location = new System.Drawing.Point(12, 12);
            txtDescripcion.Size = new System.Drawing.Size(400, 120);
            txtDescripcion.Text = dato.Descripcion;
            btnAceptar.Location = new System.Drawing.Point(332, 140);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.Add(txtDescripcion);
            Controls.Add(btnAceptar);
            ClientSize = new System.Drawing.Size(424, 176);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datos adicionales";
            ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            _Dato.Descripcion = txtDescripcion.Text;
            ValReturn = _Dato;
            OkReturn = true;
            Close();
        }
    }
}
