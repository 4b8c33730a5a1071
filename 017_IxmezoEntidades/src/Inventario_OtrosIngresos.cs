/*
 * Links one inventory movement to one OtrosIngresos record, holding both ids and both object
 * references.
 */
namespace Ixmezo.Entidades
{
    public class Inventario_OtrosIngresos
    {
        public int Inventario_OtrosIngresosId { get; set; }
        public int InventarioId { get; set; }
        public int OtrosIngresosId { get; set; }
    
        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual Inventario Inventario { get; set; }
    }
}
