/*
 * Join record linking one Bodega row to one Compra row by their integer ids.
 */
namespace Ixmezo.Entidades
{
    public partial class Bodega_Compra
    {
        public Bodega_Compra()
        {
        }

        public int Bodega_CompraId { get; set; }
        public int BodegaId { get; set; }
        public int CompraId { get; set; }
    }
}
