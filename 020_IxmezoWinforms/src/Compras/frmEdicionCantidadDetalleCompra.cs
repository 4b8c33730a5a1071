using System;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The quantity a saved purchase line entered stock with, corrected at its unit cost.
    /// </summary>
    public class frmEdicionCantidadDetalleCompra : Modal
    {
        private Clases.DetalleCompra _Detalle;
        private Controles.TextBox txtProducto = new Controles.TextBox { ReadOnly = true };
        private Controles.NumericBox txtCantidad = new Controles.NumericBox();

        public frmEdicionCantidadDetalleCompra(int detalleCompraId)
        {
            Dialogo.Disponer(this, "Cantidad del detalle", btnAceptar_Click, "Producto:", txtProducto, "Cantidad:", txtCantidad);
            try
            {
                _Detalle = Negocio.Compras.DetalleCompra.Get().ConsultarId(detalleCompraId)[0];
                txtProducto.Text = _Detalle.NombreProducto;
                txtCantidad.Text = _Detalle.Cantidad.ToString();
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Compras.Compras.Get().ModificarCantidadCosto(_Detalle.CompraId, _Detalle.DetalleCompraId, txtCantidad.Monto, _Detalle.CostoUnitario);
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }
    }
}
