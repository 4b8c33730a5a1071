/*
 * A discount row for one TerceroId at a given Cantidad that stores both a PorcentajeDescuento and
 * a ValorDescuento, neither derived from the other here.
 */
namespace Ixmezo.Entidades
{
    public class DescuentoPrecioTercero
    {
        public int DescuentoPrecioTerceroId { get; set; }
        public int TerceroId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ValorDescuento { get; set; }
    }
}
