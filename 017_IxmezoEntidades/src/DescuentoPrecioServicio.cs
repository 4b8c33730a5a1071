/*
 * A discount tier for one PrecioServicio at a given Cantidad, carrying both a percentage and a
 * fixed discount value. Which of the two applies is not decided here.
 */
namespace Ixmezo.Entidades
{
    public class DescuentoPrecioServicio
    {
        public int DescuentoPrecioServicioId { get; set; }
        public int PrecioServicioId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ValorDescuento { get; set; }

    }
}
