/*
 * Links a RemisionId to an OtrosEgresos record; only the OtrosEgresos side has a reference
 * property.
 */
namespace Ixmezo.Entidades
{
    public class Remision_OtrosEgresos
    {
        public int Remision_OtrosEgresosId { get; set; }
        public int RemisionId { get; set; }
        public int OtrosEgresosId { get; set; }
    
        public virtual OtrosEgresos OtrosEgresos { get; set; }
    }
}
