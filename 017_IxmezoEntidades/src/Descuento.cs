/*
 * Holds a discount as an id, a Cantidad and a Porcentaje.
 */
namespace Ixmezo.Entidades
{
    public class Descuento
    {
        public int DescuentoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Porcentaje { get; set; }
    }
}
