namespace Ixmezo.Clases
{
    /// <summary>
    /// Stock of a product in one warehouse, as the stock queries return it, with the warehouse's name.
    /// </summary>
    public class StockBodegas : Ixmezo.Entidades.StockBodega
    {
        public string Nombre { get; set; }
    }
}
