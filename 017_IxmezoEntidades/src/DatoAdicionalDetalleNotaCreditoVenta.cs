/*
 * Additional description text attached to one sales credit note detail through
 * DetalleNotaCreditoVentaId.
 */
namespace Ixmezo.Entidades
{
    public partial class DatoAdicionalDetalleNotaCreditoVenta
    {
        public DatoAdicionalDetalleNotaCreditoVenta()
        {
        }
        public int DatoAdicionalDetalleNotaCreditoVentaId { get; set; }
        public int DetalleNotaCreditoVentaId { get; set; }
        public string Descripcion { get; set; }
    }
}
