namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The withholding voucher of a presumptive purchase before it is saved: that of a purchase of
    /// cost or expense (frmEdicionRetencionImpuestoCompra).
    /// </summary>
    public class frmEdicionRetencionImpuestoPresuntiva : frmEdicionRetencionImpuestoCompra
    {
        public frmEdicionRetencionImpuestoPresuntiva(Negocio.Compras.Compra compra, Negocio.Sistema.Modo modo) : base(compra, modo)
        {
        }
    }
}
