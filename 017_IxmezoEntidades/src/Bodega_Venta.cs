/*
 * Join record pairing a Bodega id with a Venta id; it holds only raw ids and no navigation
 * properties.
 */
namespace Ixmezo.Entidades
{
    public partial class Bodega_Venta
    {
        public Bodega_Venta()
        {
        }

        public int Bodega_VentaId { get; set; }
        public int BodegaId { get; set; }
        public int VentaId { get; set; }
    }
}
