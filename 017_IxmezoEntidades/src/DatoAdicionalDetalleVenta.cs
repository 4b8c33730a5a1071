/*
 * Extra data attached to one DetalleVenta: a description plus three free string fields, Campo1 to
 * Campo3, whose meaning is set by callers.
 */
namespace Ixmezo.Entidades
{
    public partial class DatoAdicionalDetalleVenta
    {
        public DatoAdicionalDetalleVenta()
        {
        }
    
        public int DatoAdicionalDetalleVentaId { get; set; }
        public int DetalleVentaId { get; set; }
        public string Descripcion { get; set; }
        public string Campo1 { get; set; }
        public string Campo2 { get; set; }
        public string Campo3 { get; set; }
    }
}
