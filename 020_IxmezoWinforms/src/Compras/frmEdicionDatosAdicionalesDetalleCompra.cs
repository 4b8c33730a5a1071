/*
 * Shows a saved purchase line's lot, supplier lot, elaboration date and expiry date, and saves
 * edits to them. The constructor loads the line once to fill the boxes and to add the product name
 * to the title. The accept handler works from the stored id alone, turns the date boxes back into
 * dates, and sends all four values in one call.
 */
using System;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The lot data of a saved purchase line: its lot, the supplier's lot, the dates it was made
    /// and expires.
    /// </summary>
    public class frmEdicionDatosAdicionalesDetalleCompra : Modal
    {
        /// <summary>
        /// Kept apart from the loaded line, so the accept handler never depends on whether that
        /// load succeeded.
        /// </summary>
        private readonly int DetalleCompraId;
        private Controles.TextBox txtLote = new Controles.TextBox();
        private Controles.TextBox txtLoteCompra = new Controles.TextBox();
        private Controles.DateBox txtFechaElaboracion = new Controles.DateBox();
        private Controles.DateBox txtFechaCaducidad = new Controles.DateBox();

        public frmEdicionDatosAdicionalesDetalleCompra(int detalleCompraId)
        {
            DetalleCompraId = detalleCompraId;
            Dialogo.Disponer(this, "Datos adicionales del detalle", btnAceptar_Click, "Lote:", txtLote, "Lote proveedor:", txtLoteCompra, "Elaboración:", txtFechaElaboracion, "Caducidad:", txtFechaCaducidad);
            try
            {
                Clases.DetalleCompra detalle = Negocio.Compras.DetalleCompra.Get().ConsultarId(detalleCompraId)[0];
                Text += ": " + detalle.NombreProducto;
                txtLote.Text = detalle.Lote;
                txtLoteCompra.Text = detalle.LoteCompra;
                // ToShortDateString uses the current culture, and the accept handler parses the
                // text back with Convert.ToDateTime under that same culture.
                txtFechaElaboracion.Text = detalle.FechaElaboracion.ToShortDateString();
                txtFechaCaducidad.Text = detalle.FechaCaducidad.ToShortDateString();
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
                // A blank or incomplete date makes Convert.ToDateTime throw. The catch shows the
                // error before Close is reached, so the dialog stays open.
                Negocio.Compras.DetalleCompra.Get().ModificarDatosAdicionales(DetalleCompraId, txtLote.Text, txtLoteCompra.Text, Convert.ToDateTime(txtFechaElaboracion.Text), Convert.ToDateTime(txtFechaCaducidad.Text));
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
