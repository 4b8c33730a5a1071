namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// Where the multimedia sale screen puts the focus (SettingFocus): the customer (1) and the seller
    /// (2) are its fields; the document and the line grid keep the focus where it is.
    /// </summary>
    public enum TelaVenta
    {
        COMPROBANTE = 0,
        GRID = 3
    }
}
