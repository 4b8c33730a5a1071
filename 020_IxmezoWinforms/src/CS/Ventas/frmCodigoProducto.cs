using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Ventas
{
    /// <summary>
    /// Asks the code of the product to look up on the sale line (F11); the code goes back in ValReturn.
    /// </summary>
    public class frmCodigoProducto : Modal
    {
        private Ixmezo.Winforms.Controles.TextBox txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
        private Ixmezo.Winforms.Controles.Button btnBuscar = new Ixmezo.Winforms.Controles.Button();

        public frmCodigoProducto()
        {
            txtCodigo.SetBounds(12, 12, 180, 21);
            btnBuscar.SetBounds(198, 10, 80, 25);
            btnBuscar.Text = "Buscar";
            btnBuscar.Click += (sender, e) => { ValReturn = txtCodigo.Text; OkReturn = true; Close(); };
            Controls.AddRange(new Control[] { txtCodigo, btnBuscar });
            AcceptButton = btnBuscar;
            ClientSize = new System.Drawing.Size(290, 46);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Código de producto";
        }
    }
}
