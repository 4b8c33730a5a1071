namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// How a customer or seller is looked up (the orden of BuscarTercero and BuscarVendedor): by code.
    /// </summary>
    public enum OrdenTercero
    {
        Codigo = 1
    }
}
