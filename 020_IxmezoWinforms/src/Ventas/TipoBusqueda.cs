namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The orders of the multimedia sale screen's look-ups (BuscarTercero, BuscarVendedor): by id, by
    /// code, and third the customer's identification or the seller's name.
    /// </summary>
    public enum TipoBusqueda
    {
        ID = 0,
        CODIGO = 1,
        RUC = 2,
        NOMBRE = 2
    }
}
