/*
 * Purchase-type catalog row with a code and name, referenced by Compra.TipoCompraId.
 */
namespace Ixmezo.Entidades
{
    public partial class TipoCompra
    {
        public TipoCompra()
        {
        }
    
        public int TipoCompraId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
