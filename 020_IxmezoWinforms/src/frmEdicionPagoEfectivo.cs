/*
 * Passes the "efectivo" method type, so the account defaults to that method's account. Both flags
 * are false, so there is no document number row and no card row.
 */
using DateTime = System.DateTime;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// A cash payment.
    /// </summary>
    public class frmEdicionPagoEfectivo : frmEdicionPagoMetodo
    {
        public frmEdicionPagoEfectivo(DateTime fecha)
            : base("Pago en efectivo", "efectivo", fecha, false, false)
        {
        }

        public frmEdicionPagoEfectivo(Ixmezo.Clases.DetalleLibroCaja detalle)
            : base("Pago en efectivo", "efectivo", detalle, false, false)
        {
        }
    }
}
