/*
 * Links a RemisionId to a Venta; only the Venta side has a reference property.
 */
namespace Ixmezo.Entidades
{
    public class Remision_Venta
    {
        public int Remision_VentaId { get; set; }
        public int RemisionId { get; set; }
        public int VentaId { get; set; }
    
        public virtual Venta Venta { get; set; }
    }
}
