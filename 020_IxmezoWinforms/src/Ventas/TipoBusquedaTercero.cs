namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// How a customer is searched: the modes of NotaCreditoVenta.BuscarTercero (by id, by code, by
    /// identification, by name).
    /// </summary>
    public enum TipoBusquedaTercero
    {
        Id = 0,
        Codigo = 1,
        Identificacion = 2,
        Nombre = 3
    }
}
