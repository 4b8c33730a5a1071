namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The refund lines of the purchase being entered, as the purchase screens open them: the
    /// list of frmConsultaDetalleReembolsoCompra for that purchase.
    /// </summary>
    public class frmDetalleReembolsoCompra : frmConsultaDetalleReembolsoCompra
    {
        public frmDetalleReembolsoCompra(Negocio.Compras.Compra compra) : base(compra.CompraId)
        {
        }
    }
}
