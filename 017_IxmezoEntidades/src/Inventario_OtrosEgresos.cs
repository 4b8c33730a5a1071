/*
 * Links one inventory movement to one OtrosEgresos record, holding both ids and both object
 * references.
 */
namespace Ixmezo.Entidades
{
    public class Inventario_OtrosEgresos
    {
        public int Inventario_OtrosEgresosId { get; set; }
        public int InventarioId { get; set; }
        public int OtrosEgresosId { get; set; }
    
        public virtual OtrosEgresos OtrosEgresos { get; set; }
        public virtual Inventario Inventario { get; set; }
    }
}
