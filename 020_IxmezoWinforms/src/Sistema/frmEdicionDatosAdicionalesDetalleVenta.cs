using System;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The extra data of a sale line: its description (which the line then shows as its product's
    /// name) and three free fields. Accepted, the data edited comes back in ValReturn.
    /// </summary>
    public class frmEdicionDatosAdicionalesDetalleVenta : Modal
    {
        private readonly Ixmezo.Entidades.DatoAdicionalDetalleVenta _Dato;
        private Controles.TextBox txtDescripcion = new Controles.TextBox { Name = "txtDescripcion", Width = 260 };
        private Controles.TextBox txtCampo1 = new Controles.TextBox { Name = "txtCampo1", Width = 260 };
        private Controles.TextBox txtCampo2 = new Controles.TextBox { Name = "txtCampo2", Width = 260 };
        private Controles.TextBox txtCampo3 = new Controles.TextBox { Name = "txtCampo3", Width = 260 };

        public frmEdicionDatosAdicionalesDetalleVenta(Ixmezo.Entidades.DatoAdicionalDetalleVenta dato)
        {
            _Dato = dato;
            Compras.Dialogo.Disponer(this, "Datos adicionales", btnAceptar_Click, "Descripción:", txtDescripcion, "Campo 1:", txtCampo1, "Campo 2:", txtCampo2, "Campo 3:", txtCampo3);
            txtDescripcion.Text = dato.Descripcion;
            // The screens give the line's name to the description before this opens, and the sale
            // stores a line's data once it has a description: none of its fields stays without text.
            txtCampo1.Text = _Dato.Campo1 = dato.Campo1 ?? "";
            txtCampo2.Text = _Dato.Campo2 = dato.Campo2 ?? "";
            txtCampo3.Text = _Dato.Campo3 = dato.Campo3 ?? "";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            _Dato.Descripcion = txtDescripcion.Text;
            _Dato.Campo1 = txtCampo1.Text;
            _Dato.Campo2 = txtCampo2.Text;
            _Dato.Campo3 = txtCampo3.Text;
            ValReturn = _Dato;
            OkReturn = true;
            Close();
        }
    }
}
