/*
 * Holds one product's stock in one warehouse for planning: current, available and reserved
 * quantities plus a selection flag, with no arithmetic among them.
 */
namespace Ixmezo.Clases
{
    public class PlaneacionOrdenProduccion
    {
        public int BodegaId { get; set; }

        public int ProductoId { get; set; }

        public string ProductoCodigo { get; set; }

        public string ProductoNombre { get; set; }

        public decimal StockActual { get; set; }

        public decimal StockDisponible { get; set; }

        public decimal StockReservado { get; set; }

        public bool Seleccionado { get; set; }
    }
}
