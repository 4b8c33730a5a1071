using Ixmezo.Negocio.Contabilidad;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// The payments of the disbursement of a purchase: the purchase saves the voucher with itself,
    /// so this screen only hands it back (OkReturn).
    /// </summary>
    public class frmEdicionComprobanteEgresoCaja_Compra : frmEdicionComprobanteEgresoCaja
    {
        public frmEdicionComprobanteEgresoCaja_Compra(Modo modo, ComprobanteEgreso egreso, bool contabilizar)
            : base(modo, egreso, contabilizar)
        {
        }
    }
}
