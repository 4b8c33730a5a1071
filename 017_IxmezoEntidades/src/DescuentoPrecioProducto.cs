/*
 * A discount tier for one PrecioProducto at a given Cantidad, carrying both a percentage and a
 * fixed discount value. Which of the two applies is not decided here.
 */
namespace Ixmezo.Entidades
{
    public class DescuentoPrecioProducto
    {
        public int DescuentoPrecioProductoId { get; set; }
        public int PrecioProductoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ValorDescuento { get; set; }


    }
}
