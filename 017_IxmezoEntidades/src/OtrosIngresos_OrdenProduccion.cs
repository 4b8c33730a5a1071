/*
 * Join record linking an OtrosIngresos document to a production order, with ids and navigation
 * properties for both sides.
 */
namespace Ixmezo.Entidades
{
    public partial class OtrosIngresos_OrdenProduccion
    {
        public int OtrosIngresos_OrdenProduccionId { get; set; }
        public int OtrosIngresosId { get; set; }
        public int OrdenProduccionId { get; set; }
    
        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }
    }
}
