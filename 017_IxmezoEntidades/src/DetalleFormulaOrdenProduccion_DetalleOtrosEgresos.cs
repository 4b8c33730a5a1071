/*
 * Links a DetalleFormulaOrdenProduccion to a DetalleOtrosEgresos with a Porcentaje and a Cantidad
 * that are stored as set, neither derived from the other.
 */
namespace Ixmezo.Entidades
{
    public class DetalleFormulaOrdenProduccion_DetalleOtrosEgresos
    {
        public DetalleFormulaOrdenProduccion_DetalleOtrosEgresos() { }

        public int DetalleFormulaOrdenProduccion_DetalleOtrosEgresosId { get; set; }
        public int DetalleFormulaOrdenProduccionId { get; set; }
        public int DetalleOtrosEgresosId { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Cantidad { get; set; }
    }
}
