using DateTime = System.DateTime;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// A VAT withholding the customer makes, with the number of its voucher.
    /// </summary>
    public class frmEdicionPagoRetencionIVA : frmEdicionPagoMetodo
    {
        public frmEdicionPagoRetencionIVA(DateTime fecha)
            : base("Retención de IVA", "retencion_iva", fecha, true, false)
        {
        }

        public frmEdicionPagoRetencionIVA(Ixmezo.Clases.DetalleLibroCaja detalle)
            : base("Retención de IVA", "retencion_iva", detalle, true, false)
        {
        }
    }
}
