namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The numeric values are fixed, so callers storing them as numbers keep working only if they
    /// stay unchanged.
    /// </summary>
    public enum Modo
    {
        Agregar = 1,
        Modificar = 2,
        Consultar = 3,


    };

    

    public enum OrigenDescuentoDetalleCompra
    {
        Porcentaje = 1,
        Subtotal=2
    };

}
