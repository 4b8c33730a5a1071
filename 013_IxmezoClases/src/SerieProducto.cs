namespace Ixmezo.Clases
{
    /// <summary>
    /// A serial number of a product, as the series queries return it.
    /// </summary>
    public class SerieProducto : Ixmezo.Entidades.SerieProducto
    {
    }
}
