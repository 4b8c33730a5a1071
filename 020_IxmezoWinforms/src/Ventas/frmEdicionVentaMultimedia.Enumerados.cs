namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaMultimedia
    {
        /// <summary>
        /// The orders of the screen's look-ups (BuscarTercero, BuscarVendedor): by id, by code, and
        /// third the customer's identification or the seller's name.
        /// </summary>
        enum TipoBusqueda
        {
            ID = 0,
            CODIGO = 1,
            RUC = 2,
            NOMBRE = 2
        }

        /// <summary>
        /// Where the screen puts the focus (SettingFocus): the customer (1) and the seller (2) are its
        /// fields; the document and the line grid keep the focus where it is.
        /// </summary>
        enum TelaVenta
        {
            COMPROBANTE = 0,
            GRID = 3
        }
    }
}
