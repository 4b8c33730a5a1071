namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// How the sale screens look up a product: by code or by name.
    /// </summary>
    public enum OrdenProducto
    {
        Codigo = 1,
        Nombre = 2
    }
}
