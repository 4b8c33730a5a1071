namespace Ixmezo.Clases
{
    /// <summary>
    /// Stock of a product in one warehouse, as the stock queries return it.
    /// </summary>
    public class StockBodegas : Ixmezo.Entidades.StockBodega
    {
    }
}
