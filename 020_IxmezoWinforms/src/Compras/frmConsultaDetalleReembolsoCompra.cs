/*
 * Shows the reimbursement lines of one purchase, loaded once in the constructor: voucher type,
 * supplier identification, number, date, taxed and untaxed bases, and IVA. A failed query shows
 * the error and leaves the grid without rows.
 */
using System;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The documents a purchase reimburses: each supplier's voucher with its amounts.
    /// </summary>
    public class frmConsultaDetalleReembolsoCompra : Modal
    {
        public frmConsultaDetalleReembolsoCompra(int compraId)
        {
            Controles.DataGridView grdDetalle = Dialogo.Lista(this, "Detalle de reembolso", "TipoComprobanteNombre", "Comprobante", "Identificacion", "Identificación", "SerieNumero", "Número", "FechaEmision", "Emisión", "Gravados", "Gravados", "NoGravados", "No gravados", "IVA", "IVA");
            try
            {
                grdDetalle.DataSource = Negocio.Compras.DetalleReembolsoCompra.Get().Consultar(compraId);
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }
    }
}
