using DateTime = System.DateTime;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// An income tax withholding the customer makes, with the number of its voucher.
    /// </summary>
    public class frmEdicionPagoRetencionRenta : frmEdicionPagoMetodo
    {
        public frmEdicionPagoRetencionRenta(DateTime fecha)
            : base("Retención en la fuente", "retencion_renta", fecha, true, false)
        {
        }

        public frmEdicionPagoRetencionRenta(Ixmezo.Clases.DetalleLibroCaja detalle)
            : base("Retención en la fuente", "retencion_renta", detalle, true, false)
        {
        }
    }
}
