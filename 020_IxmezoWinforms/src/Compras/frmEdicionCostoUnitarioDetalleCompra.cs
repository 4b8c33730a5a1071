/*
 * Shows one saved purchase line's product and unit cost, and saves an edited cost through the
 * purchase-level quantity and cost update. The line is loaded once in the constructor, and the
 * accept handler reuses it for its keys and its stored quantity.
 */
using System;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The unit cost a saved purchase line entered stock with, corrected for its quantity.
    /// </summary>
    public class frmEdicionCostoUnitarioDetalleCompra : Modal
    {
        /// <summary>
        /// Set only by the constructor's query. When that query fails, this stays null and
        /// accepting also ends in the error dialog.
        /// </summary>
        private Clases.DetalleCompra _Detalle;
        private Controles.TextBox txtProducto = new Controles.TextBox { ReadOnly = true };
        private Controles.NumericBox txtCostoUnitario = new Controles.NumericBox();

        public frmEdicionCostoUnitarioDetalleCompra(int detalleCompraId)
        {
            Dialogo.Disponer(this, "Costo unitario del detalle", btnAceptar_Click, "Producto:", txtProducto, "Costo unitario:", txtCostoUnitario);
            try
            {
                // Only the first row is used. An empty result throws on [0], and the catch shows
                // it.
                _Detalle = Negocio.Compras.DetalleCompra.Get().ConsultarId(detalleCompraId)[0];
                txtProducto.Text = _Detalle.NombreProducto;
                txtCostoUnitario.Text = _Detalle.CostoUnitario.ToString();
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
                // The quantity is sent back exactly as it was loaded, so the user can change only
                // the cost.
                Negocio.Compras.Compras.Get().ModificarCantidadCosto(_Detalle.CompraId, _Detalle.DetalleCompraId, _Detalle.Cantidad, txtCostoUnitario.Monto);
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
