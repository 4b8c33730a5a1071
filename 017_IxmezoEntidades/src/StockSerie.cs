/*
 * Row pointing at one product serial number, with an int Seleccionado value and no other data.
 */
namespace Ixmezo.Entidades
{
    public class StockSerie
    {
        public int StockSerieId { get; set; }
        public int SerieProductoId { get; set; }
        public int Seleccionado { get; set; }

        public virtual SerieProducto SerieProducto { get; set; }
    }
}
