using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Datos.Busquedas
{
    /// <summary>
    /// Relates a line of a purchase to a transformation of products by its number, with the quantity
    /// of the line it takes (the whole line at first).
    /// </summary>
    public class frmEdicionCantidadTransformacionDetalleEgreso : Ixmezo.Winforms.Formularios.Modal
    {
        private readonly int _DetalleCompraId;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroTransformacion;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Button btnAceptar;

        public frmEdicionCantidadTransformacionDetalleEgreso(int detalleCompraId, decimal cantidad)
        {
            _DetalleCompraId = detalleCompraId;
            txtNumeroTransformacion = new Ixmezo.Winforms.Controles.NumericBox { Location = new System.Drawing.Point(130, 12), Width = 100, NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 };
            txtCantidad = new Ixmezo.Winforms.Controles.NumericBox { Location = new System.Drawing.Point(130, 40), Width = 100, Text = cantidad.ToString("0.00") };
            btnAceptar = new Ixmezo.Winforms.Controles.Button { Location = new System.Drawing.Point(130, 70), Width = 100, Text = "&Aceptar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.Add(new Ixmezo.Winforms.Controles.Label { AutoSize = true, Text = "N° Transformación:", Location = new System.Drawing.Point(12, 15) });
            Controls.Add(new Ixmezo.Winforms.Controles.Label { AutoSize = true, Text = "Cantidad:", Location = new System.Drawing.Point(12, 43) });
            Controls.AddRange(new Control[] { txtNumeroTransformacion, txtCantidad, btnAceptar });
            AcceptButton = btnAceptar;
            ClientSize = new System.Drawing.Size(250, 105);
            Text = "Transformación";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Compras.DetalleCompraPorTransformacionProducto.Get().Agregar(_DetalleCompraId, Convert.ToInt32(txtNumeroTransformacion.Text), Convert.ToDecimal(txtCantidad.Text));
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
