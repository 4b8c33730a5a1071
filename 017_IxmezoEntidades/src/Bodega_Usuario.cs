/*
 * Links one Usuario to one Bodega by id and by navigation object.
 */
namespace Ixmezo.Entidades
{
    public class Bodega_Usuario
    {
        public int Bodega_UsuarioId { get; set; }
        public int BodegaId { get; set; }
        public int UsuarioId { get; set; }
        
        /// <summary>
        /// Four further Bodega ids, one per document kind named, each an independent int that stays
        /// 0 when unset and is not tied to BodegaId.
        /// </summary>
        public int BodegaVentaFacturaId { get; set; }
        public int BodegaCompraFacturaId { get; set; }
        public int BodegaCompraLiquidacionId { get; set; }
        public int BodegaCompraNotaVentaId { get; set; }

        public virtual Bodega Bodega { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}
