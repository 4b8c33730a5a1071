/*
 * Join record linking an OtrosEgresos document to a production order, with ids and navigation
 * properties for both sides.
 */
namespace Ixmezo.Entidades
{
    public partial class OtrosEgresos_OrdenProduccion
    {
        public int OtrosEgresos_OrdenProduccionId { get; set; }
        public int OtrosEgresosId { get; set; }
        public int OrdenProduccionId { get; set; }
    
        public virtual OtrosEgresos OtrosEgresos { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }
    }
}
