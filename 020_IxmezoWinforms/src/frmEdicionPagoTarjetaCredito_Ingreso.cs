using DateTime = System.DateTime;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// A payment received by credit card, with the card and the voucher number.
    /// </summary>
    public class frmEdicionPagoTarjetaCredito_Ingreso : frmEdicionPagoMetodo
    {
        public frmEdicionPagoTarjetaCredito_Ingreso(DateTime fecha)
            : base("Pago con tarjeta de crédito", "tarjeta_credito", fecha, true, true)
        {
        }
    }
}
