namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// How a seller is searched: the modes of BuscarVendedor (by id, by code, by name).
    /// </summary>
    public enum TipoBusquedaVendedor
    {
        Id = 0,
        Codigo = 1,
        Nombre = 2
    }
}
